/*
 * Drives the Bible chooser, the search window and the about window through the main window's
 * menus. Each test runs on the one UI thread from Helpers and starts with no settings key. A test
 * starts a Form1, clicks a menu item by its field name, picks up the window that click opened with
 * Opened, then sets that window's private controls and checks their text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static PritaBex.Tests.Helpers;

namespace PritaBex.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so SettingsCleared
    /// deletes the settings key both before and after every test here.
    /// </summary>
    public class MenuFormsTests : SettingsCleared
    {
        [Fact]
        public void Job6_ChosenBibleVersionsAreReadAndStored()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    string folder = form.apppath + Path.DirectorySeparatorChar;
                    // Same-length words keep the copied .inx offsets right.
                    File.WriteAllText(folder + "second_k.dat", File.ReadAllText(folder + "kbible.dat").Replace("태초에", "처음에"));
                    File.Copy(folder + "kbible.inx", folder + "second_k.inx", true);
                    File.WriteAllText(folder + "second_e.dat", File.ReadAllText(folder + "niv.dat").Replace("In the beginning", "At the beginning"));
                    File.Copy(folder + "niv.inx", folder + "second_e.inx", true);
                    // The finally block deletes the copied second_* sets even when an assertion
                    // fails, so other tests only see the data sets shipped with the program.
                    try
                    {
                        Click(form, "menuItem10");
                        using (Form_set_bible choose = Opened<Form_set_bible>())
                        {
                            ComboBox korean = Get<ComboBox>(choose, "cmb_hbible");
                            // Both copies are listed because each .inx has a .dat beside it, and
                            // the sorted order puts second_e before second_k.
                            Assert.Equal(new object[] { "kbible", "niv", "second_e", "second_k" }, System.Linq.Enumerable.Cast<object>(korean.Items));
                            // With no settings key, the chooser preselects the defaults kbible and
                            // niv.
                            Assert.Equal("kbible niv", korean.Text + " " + Get<ComboBox>(choose, "cmb_ebible").Text);
                            korean.SelectedItem = "second_k";
                            Get<ComboBox>(choose, "cmb_ebible").SelectedItem = "second_e";
                            // menuItem1 is the confirm item. It stores both names and closes the
                            // chooser.
                            Click(choose, "menuItem1");
                        }
                        // The assertion below expects this choice and the go button to show the
                        // first verse of the chosen Korean set, followed by the English one. Both
                        // replaced openings appearing proves the page was read from the two new
                        // sets.
                        Get<ComboBox>(form, "book_gb1").SelectedIndex = 4;
                        Get<Button>(form, "btn_go").PerformClick();
                        Assert.StartsWith("[1] 처음에 하나님이 천지를 창조하시니라\r\nAt the beginning God", form.txt_book.Text);

                        // Reopening the chooser checks that it now preselects the stored name and
                        // no longer the default.
                        Click(form, "menuItem10");
                        using (Form_set_bible choose = Opened<Form_set_bible>())
                        {
                            Assert.Equal("second_k", Get<ComboBox>(choose, "cmb_hbible").Text);
                            Get<ComboBox>(choose, "cmb_hbible").SelectedItem = "kbible";
                            // menuItem2 cancels, so the main window keeps second_k even though the
                            // list showed kbible.
                            Click(choose, "menuItem2");
                        }
                        Assert.Equal("second_k", form.reg_bible_hname);
                    }
                    finally
                    {
                        // The copies are deleted before the second Start, so the next window can
                        // only get the names from the stored settings and not from the files.
                        foreach (string file in Directory.GetFiles(folder, "second_*"))
                            File.Delete(file);
                    }
                }
                // A new Form1 is expected to read both names back from the settings key. This
                // proves they were stored, not only kept in the first window's fields.
                using (Form1 form = Start())
                    Assert.Equal("second_k second_e", form.reg_bible_hname + " " + form.reg_bible_ename);
            });
        }

        [Fact]
        public void Job7_SearchListsTheLinesHoldingTheWord()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // The test expects menuItem3 to open the search window with Show.
                    Click(form, "menuItem3");
                    using (Form_search search = Opened<Form_search>())
                    {
                        TextBox word = Get<TextBox>(search, "txt_word");
                        TextBox result = Get<TextBox>(search, "txt_result");
                        Label message = Get<Label>(search, "lbl_search");
                        Button go = Get<Button>(search, "btn_search");

                        // The word is found in two Korean lines and in no English line. Matching
                        // lines come back exactly as stored in the .dat file, and the trailing
                        // empty entry comes from the CRLF after the last line.
                        word.Text = "창조";
                        go.PerformClick();
                        Assert.Equal(new[] { "1:1:1 태초에 하나님이 천지를 창조하시니라", "1:2:3 하나님이 일곱째 날을 복 주사 거룩하게 하셨으니 이는 하나님이 그 창조하시며 만드시던 모든 일을 마치시고 이 날에 안식하셨음이더라", "" },
                            result.Text.Split(new[] { "\r\n" }, StringSplitOptions.None));
                        // A line holding "begat" several times appears once, and every match here
                        // comes from the English file.
                        word.Text = "begat";
                        go.PerformClick();
                        Assert.Equal(new[] { "40:1:2 Abraham begat Isaac; and Isaac begat Jacob; and Jacob begat Judas and his brethren;",
                            "40:1:3 And Judas begat Phares and Zara of Thamar; and Phares begat Esrom; and Esrom begat Aram;", "" },
                            result.Text.Split(new[] { "\r\n" }, StringSplitOptions.None));
                        // When lines are found, the message label stays empty.
                        Assert.Equal("", message.Text);

                        // An empty word shows the prompt and also wipes the previous result.
                        word.Text = "";
                        go.PerformClick();
                        Assert.Equal("검색어를 입력해주세요", message.Text);
                        Assert.Equal("", result.Text);
                        // A word that appears in neither file gives the no-results message.
                        word.Text = "없는말";
                        go.PerformClick();
                        Assert.Equal("검색 결과가 없습니다", message.Text);
                    }
                }
            });
        }

        [Fact]
        public void Job8_AboutNamesTheProgramAndVersion()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // The test expects menuItem2 to open the about window with Show, which is why
                    // it is Visible.
                    Click(form, "menuItem2");
                    using (Form_about about = Opened<Form_about>())
                    {
                        Assert.True(about.Visible);
                        Assert.Equal("PritaBex", Get<Label>(about, "lbl_name").Text);
                        // Form_about reads the version of the assembly running its constructor.
                        // The test expects that to be Form1's assembly.
                        Assert.Equal("버전 " + typeof(Form1).Assembly.GetName().Version, Get<Label>(about, "lbl_version").Text);
                    }
                }
            });
        }
    }
}
