/*
 * Checks the hymn and reading window, the memory-verse window and the appendix window against the
 * data files in the program folder. Fields reads the expected values from the same files the
 * windows read, so the tests hold no copies of the texts. Each test opens a window by clicking a
 * main-window menu item, picks it up with Opened, and drives its private controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static PritaBex.Tests.Helpers;

namespace PritaBex.Tests
{
    public class OtherWindowsTests : SettingsCleared
    {
        /// <summary>
        /// line counts from 1 and the line is split at every '='. Fields(form, "memory365.dat",
        /// 60)[1] is the second field of the sixtieth line. An '=' inside a text would shift the
        /// later fields.
        /// </summary>
        static string[] Fields(Form1 form, string file, int line)
        {
            return File.ReadAllLines(Path.Combine(form.apppath, file))[line - 1].Split('=');
        }

        [Fact]
        public void Job9_HymnsAndReadingsShowAnEntryOrTheirMessage()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // The test expects menuItem4 to open Form_song with the hymnal chosen. The
                    // expected list text includes a trailing space.
                    Click(form, "menuItem4");
                    using (Form_song song = Opened<Form_song>())
                    {
                        TextBox number = Get<TextBox>(song, "song_num");
                        Label title = Get<Label>(song, "song_title");
                        Button go = Get<Button>(song, "btn_song_go");
                        Assert.Equal("21세기 찬송가 ", Get<ComboBox>(song, "song_gb").Text);

                        number.Text = "3";
                        go.PerformClick();
                        // The title is the number followed by 장 and the hymn's name.
                        Assert.Equal("3장. 주님의 길", title.Text);
                        // TrimEnd drops whatever line breaks follow the last verse. Verses and the
                        // refrain are separated by blank lines.
                        Assert.Equal("주님이 가신 길을 나도 따라가리\r\n\r\n사랑과 섬김으로 그 길을 걸으리\r\n\r\n<후렴>\r\n주님과 함께 주님과 함께 그 길을 걸으리",
                            Get<TextBox>(song, "txt_song").Text.TrimEnd());

                        // Both an empty box and 0 give the prompt for a number, so zero counts as
                        // no number.
                        foreach (string empty in new[] { "", "0" })
                        {
                            number.Text = empty;
                            go.PerformClick();
                            Assert.Equal("찬송가(교독문) 번호를 입력해주세요", title.Text);
                        }
                        // 646 is one past the last hymn, 645, and gives the range message in the
                        // title label.
                        number.Text = "646";
                        go.PerformClick();
                        Assert.Equal("찬송가(신)은 1번~645번중에 입력하세요", title.Text);
                    }

                    // The test expects menuItem7 to open the same Form_song class with the
                    // readings chosen.
                    Click(form, "menuItem7");
                    using (Form_song reading = Opened<Form_song>())
                    {
                        Assert.Equal("교독문(신)", Get<ComboBox>(reading, "song_gb").Text);
                        Get<TextBox>(reading, "song_num").Text = "2";
                        Get<Button>(reading, "btn_song_go").PerformClick();
                        Assert.Equal("2번. 시편 121편", Get<Label>(reading, "song_title").Text);
                        Assert.StartsWith("[집례]\r\n내가 산을 향하여 눈을 들리라 나의 도움이 어디서 올꼬\r\n\r\n[회중]\r\n나의 도움이", Get<TextBox>(reading, "txt_song").Text);
                        // 138 is one past the last reading, 137.
                        Get<TextBox>(reading, "song_num").Text = "138";
                        Get<Button>(reading, "btn_song_go").PerformClick();
                        Assert.Equal("교독문(신)은 1번~137번중에 입력하세요", Get<Label>(reading, "song_title").Text);
                    }
                }
            });
        }

        [Fact]
        public void Job10_MemoryVerseOfTheDayAndOfAPickedDate()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // The test expects menuItem12 to open the memory-verse window already showing
                    // today's entry.
                    Click(form, "menuItem12");
                    using (Form_365 memory = Opened<Form_365>())
                    {
                        TextBox text = Get<TextBox>(memory, "txt_memory365");
                        DateTimePicker picker = Get<DateTimePicker>(memory, "dateTimePicker1");
                        DateTime today = DateTime.Today;
                        int day = today.DayOfYear - (DateTime.IsLeapYear(today.Year) && today.DayOfYear >= 60 ? 1 : 0);
                        // Contains is used because a heading and a source line surround the entry.
                        // A CrLf marker inside the text becomes a blank line.
                        Assert.Contains(Fields(form, "memory365.dat", day)[1] + "\r\n\r\n" + Fields(form, "memory365.dat", day)[2].Replace("CrLf", "\r\n\r\n"), text.Text);

                        // Setting the picker's Value updates the text with no button. The expected
                        // layout is the heading, the two fields, and the source line, all
                        // separated by blank lines.
                        picker.Value = new DateTime(2025, 3, 1);
                        Assert.Equal("심비(心碑)에 새기는 365 구절\r\n\r\n" + Fields(form, "memory365.dat", 60)[1] + "\r\n\r\n" + Fields(form, "memory365.dat", 60)[2]
                            + "\r\n\r\n\r\n\r\n출처 : 사랑의교회 365일 성경암송 가이드북\r\n", text.Text);
                        string march = text.Text;
                        // 1 March of a leap year must show the same entry as 1 March of a common
                        // year.
                        picker.Value = new DateTime(2024, 3, 1);
                        Assert.Equal(march, text.Text);
                        picker.Value = new DateTime(2024, 2, 29);
                        string leapDay = text.Text;
                        picker.Value = new DateTime(2024, 2, 28);
                        Assert.Equal(text.Text, leapDay);
                        Assert.Contains(Fields(form, "memory365.dat", 59)[1], leapDay);
                        picker.Value = new DateTime(2024, 12, 31);
                        Assert.Contains(Fields(form, "memory365.dat", 365)[1], text.Text);
                    }
                }
            });
        }

        [Fact]
        public void Job11_AppendixOpensEachTextAndSwitches()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    string[] menu = { "menuItem14", "menuItem15", "menuItem16", "menuItem17" };
                    int[] line = { 1, 2, 3, 7 };
                    for (int i = 0; i < menu.Length; i++)
                    {
                        Click(form, menu[i]);
                        using (Form_appendix appendix = Opened<Form_appendix>())
                        {
                            Assert.Equal(Fields(form, "appendix.dat", line[i])[1], Get<ComboBox>(appendix, "appendix_gb").Text);
                            // Unlike memory365.dat, a CrLf marker here becomes a single line
                            // break.
                            Assert.Equal(Fields(form, "appendix.dat", line[i])[2].Replace("CrLf", "\r\n"), Get<TextBox>(appendix, "txt_appendix").Text);
                            // Changing the list switches the text in the open window without
                            // reopening it. Index 3 leads to the same text whichever item opened
                            // the window.
                            Get<ComboBox>(appendix, "appendix_gb").SelectedIndex = 3;
                            Assert.StartsWith("하늘에 계신 우리 아버지,\r\n아버지의 이름을", Get<TextBox>(appendix, "txt_appendix").Text);
                        }
                    }
                }
            });
        }

        [Fact]
        public void Jobs12And13_CopyAndTextSizeInTheOtherWindows()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    Click(form, "menuItem14");
                    using (Form_appendix appendix = Opened<Form_appendix>())
                    {
                        TextBox text = Get<TextBox>(appendix, "txt_appendix");
                        // The six selected characters are the first two words, "하늘에 계신", which the
                        // assertion below reads back.
                        text.Select(0, 6);
                        // The copy happens when the context menu opens, not when an item in it is
                        // clicked. The clipboard needs the single-threaded apartment that
                        // OnUiThread provides.
                        Popup(appendix, "contextMenu1");
                        Assert.Equal("하늘에 계신", Clipboard.GetText());

                        float size = text.Font.Size;
                        // The test expects menuItem2 to enlarge the text by exactly one point.
                        Click(appendix, "menuItem2");
                        Assert.Equal(size + 1, text.Font.Size);
                        // Ten clicks of menuItem1 are more than the size can drop, so the test
                        // expects it to stop at 8.
                        for (int i = 0; i < 10; i++)
                            Click(appendix, "menuItem1");
                        Assert.Equal(8, text.Font.Size);
                        // Ten clicks up from 8 would reach 18, so the test expects the size to
                        // stop at 16.
                        for (int i = 0; i < 10; i++)
                            Click(appendix, "menuItem2");
                        Assert.Equal(16, text.Font.Size);
                    }
                }
            });
        }
    }
}
