/*
 * Drives the reader window through its controls the way a user would, then checks the chapter
 * text, the navigation, and the text size and colours it shows and stores under the current user's
 * registry. Read picks mode, book and chapter from three combo boxes and clicks go. Where reads
 * the three selections back as one string, and Stored reads a value from the key the form writes.
 * Each test runs its body through OnUiThread and builds forms with Start, disposing each one
 * before the next, so a second form shows what the first one stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static PritaBex.Tests.Helpers;

namespace PritaBex.Tests
{
    public class ReaderTests : SettingsCleared
    {
        /// <summary>
        /// Sets mode, then book, then chapter, clicks go and returns the text box contents. Chapter
        /// is 1-based for callers and shifted to the 0-based index, so chapter 2 selects index 1.
        /// Book is an index into whichever list the chosen mode leaves in book_gb2.
        /// </summary>
        static string Read(Form1 form, int mode, int book, int chapter)
        {
            Get<ComboBox>(form, "book_gb1").SelectedIndex = mode;
            Get<ComboBox>(form, "book_gb2").SelectedIndex = book;
            Get<ComboBox>(form, "book_gb3").SelectedIndex = chapter - 1;
            Get<Button>(form, "btn_go").PerformClick();
            return form.txt_book.Text;
        }

        /// <summary>
        /// Joins the visible texts of the three combos with single spaces, giving mode, book name
        /// and chapter number in the form the tests compare against.
        /// </summary>
        static string Where(Form1 form)
        {
            return Get<ComboBox>(form, "book_gb1").Text + " " + Get<ComboBox>(form, "book_gb2").Text + " " + Get<ComboBox>(form, "book_gb3").Text;
        }

        /// <summary>
        /// Opens the subkey read-only and casts the value to string, so stored numbers are compared
        /// as text, for example "16" for the font size.
        /// </summary>
        static string Stored(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"pritabex\\setting"))
                return (string)key.GetValue(name);
        }

        [Fact]
        public void Job1_StartShowsMenuModesAndBooks()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // Six modes are offered, and the start position is the first mode, the first
                    // book and chapter 1, whose book list holds 39 entries and chapter list 50.
                    Assert.Equal(6, Get<ComboBox>(form, "book_gb1").Items.Count);
                    Assert.Equal("한글구약 창세기 1", Where(form));
                    Assert.Equal(39, Get<ComboBox>(form, "book_gb2").Items.Count);
                    Assert.Equal(50, Get<ComboBox>(form, "book_gb3").Items.Count);
                    // Menu captions are checked by position, so their order in the main menu
                    // matters as much as their text.
                    string[] menu = { "메뉴", "작게", "크게", "◀", "▶" };
                    for (int i = 0; i < menu.Length; i++)
                        Assert.Equal(menu[i], form.Menu.MenuItems[i].Text);
                    Assert.True(form.txt_book.Multiline && form.txt_book.ReadOnly);
                }
            });
        }

        [Fact]
        public void Job2_ReadsAChapterInKoreanEnglishAndBoth()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // Mode 0, book index 0, chapter 2: the text must start at verse 1 of chapter 2
                    // and must not carry the opening of chapter 1.
                    string korean = Read(form, 0, 0, 2);
                    Assert.StartsWith("[1] 천지와 만물이 다 이루니라", korean);
                    Assert.Contains("[3] 하나님이 일곱째 날을 복 주사", korean);
                    Assert.DoesNotContain("태초에", korean);
                    // Mode 2 yields English text with the same bracketed verse prefix.
                    Assert.StartsWith("[1] Thus the heavens and the earth were finished", Read(form, 2, 0, 2));
                    // Mode 5 puts each Korean verse on one line and its English line after it,
                    // separated by CRLF, before the next verse number.
                    Assert.StartsWith("[1] 아브라함과 다윗의 자손 예수 그리스도의 세계라\r\nThe book of the generation of Jesus Christ, the son of David, the son of Abraham.\r\n[2] 아브라함이",
                        Read(form, 5, 0, 1));
                }
            });
        }

        [Fact]
        public void Job3_PagesAcrossBooksAndTestaments()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // Book index 38 is the last of the 39 books counted at start. Going forward
                    // from its chapter 4 crosses into chapter 1 of the first book of the other
                    // testament, and going back returns to the last chapter of the previous book.
                    Read(form, 0, 38, 4);
                    Click(form, "menuItem19");
                    Assert.Equal("한글신약 마태복음 1", Where(form));
                    Assert.StartsWith("[1] 아브라함과 다윗의 자손", form.txt_book.Text);
                    Click(form, "menuItem18");
                    Assert.Equal("한글구약 말라기 4", Where(form));
                    Assert.StartsWith("[1] 만군의 여호와가 이르노라", form.txt_book.Text);

                    // Chapter 50 is the last of the first book. A Right key press, sent straight
                    // to the form's OnKeyDown, moves on to chapter 1 of the next book.
                    Read(form, 0, 0, 50);
                    Invoke(form, "OnKeyDown", new KeyEventArgs(Keys.Right));
                    Assert.Equal("한글구약 출애굽기 1", Where(form));
                    Assert.StartsWith("[1] 야곱과 함께", form.txt_book.Text);

                    // Going back from the very first chapter leaves the position where it is, and
                    // going forward from the last chapter of the last book does the same.
                    Read(form, 0, 0, 1);
                    Click(form, "menuItem18");
                    Assert.Equal("한글구약 창세기 1", Where(form));
                    Read(form, 1, 26, 22);
                    Click(form, "menuItem19");
                    Assert.Equal("한글신약 요한계시록 22", Where(form));
                }
            });
        }

        [Fact]
        public void Job4_TextSizeIsStoredAndRestoredReadably()
        {
            OnUiThread(() =>
            {
                string stored;
                using (Form1 form = Start())
                {
                    // menuItem6 enlarges the text. The stored value is the current size converted
                    // through Int16 and written as a string.
                    Click(form, "menuItem6");
                    stored = Stored("font_size");
                    Assert.Equal(Convert.ToString(Convert.ToInt16(form.txt_book.Font.Size)), stored);
                }
                // A new form must load the stored size and the black-on-white defaults, since no
                // colour has been saved.
                using (Form1 form = Start())
                {
                    Assert.Equal(float.Parse(stored), form.txt_book.Font.Size);
                    Assert.Equal(Color.Black.ToArgb(), form.txt_book.ForeColor.ToArgb());
                    Assert.Equal(Color.White.ToArgb(), form.txt_book.BackColor.ToArgb());
                    // After ten clicks on menuItem5 the size must read 8, and after ten on
                    // menuItem6 it must read 16, with "16" being the last value stored.
                    for (int i = 0; i < 10; i++)
                        Click(form, "menuItem5");
                    Assert.Equal(8, form.txt_book.Font.Size);
                    for (int i = 0; i < 10; i++)
                        Click(form, "menuItem6");
                    Assert.Equal(16, form.txt_book.Font.Size);
                    Assert.Equal("16", Stored("font_size"));
                }
            });
        }

        [Fact]
        public void ValuesNeverStoredKeepBlackOnWhiteAndASize()
        {
            OnUiThread(() =>
            {
                // Only an unrelated value is written, so the next form finds no size or colour
                // stored and must fall back to 10 point black on white. The settings dialog's
                // preview box shows the same defaults.
                using (Form1 form = Start())
                    form.Reg_setting("bible_hname", "kbible");
                using (Form1 form = Start())
                {
                    Assert.Equal(10, form.txt_book.Font.Size);
                    Assert.Equal(Color.Black.ToArgb(), form.txt_book.ForeColor.ToArgb());
                    Assert.Equal(Color.White.ToArgb(), form.txt_book.BackColor.ToArgb());
                    using (Form_setting setting = new Form_setting(form))
                    {
                        setting.Show();
                        Assert.Equal(10, Get<TextBox>(setting, "txt_color_ex").Font.Size);
                        Assert.Equal(Color.White.ToArgb(), Get<TextBox>(setting, "txt_color_ex").BackColor.ToArgb());
                    }
                }
            });
        }

        [Fact]
        public void Job5_SettingsConfirmStoresAndAppliesCancelStoresNothing()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // menuItem1 confirms the dialog. The new size and colours apply to the reader
                    // at once and are stored as integer strings, navy as 0 0 128 and yellow as 255
                    // 255 0.
                    using (Form_setting setting = new Form_setting(form))
                    {
                        setting.Show();
                        Get<ComboBox>(setting, "cmb_font_size").SelectedItem = "12";
                        Get<Button>(setting, "f_color_navy").PerformClick();
                        Get<Button>(setting, "b_color_yellow").PerformClick();
                        Click(setting, "menuItem1");
                    }
                    Assert.Equal(12, form.txt_book.Font.Size);
                    Assert.Equal(Color.Navy.ToArgb(), form.txt_book.ForeColor.ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), form.txt_book.BackColor.ToArgb());
                    Assert.Equal("12 0 0 128 255 255 0", string.Join(" ", Array.ConvertAll(new[] { "font_size",
                        "font_color_r", "font_color_g", "font_color_b", "font_backcolor_r", "font_backcolor_g", "font_backcolor_b" }, Stored)));

                    // On reopening, the dialog selects the stored size. menuItem2 cancels, so
                    // neither the new size nor red is stored.
                    using (Form_setting setting = new Form_setting(form))
                    {
                        setting.Show();
                        Assert.Equal("12", Get<ComboBox>(setting, "cmb_font_size").SelectedItem);
                        Get<ComboBox>(setting, "cmb_font_size").SelectedItem = "14";
                        Get<Button>(setting, "f_color_red").PerformClick();
                        Click(setting, "menuItem2");
                    }
                    Assert.Equal("12", Stored("font_size"));
                    Assert.Equal("0", Stored("font_color_r"));

                    // Confirming with only the size changed must keep navy on yellow, and a fresh
                    // form then loads size 14 with those colours.
                    using (Form_setting setting = new Form_setting(form))
                    {
                        setting.Show();
                        Get<ComboBox>(setting, "cmb_font_size").SelectedItem = "14";
                        Click(setting, "menuItem1");
                    }
                    Assert.Equal(Color.Navy.ToArgb(), form.txt_book.ForeColor.ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), form.txt_book.BackColor.ToArgb());
                }
                using (Form1 form = Start())
                {
                    Assert.Equal(14, form.txt_book.Font.Size);
                    Assert.Equal(Color.Navy.ToArgb(), form.txt_book.ForeColor.ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), form.txt_book.BackColor.ToArgb());
                }
            });
        }

        [Fact]
        public void Job12_ContextMenuCopiesTheSelection()
        {
            OnUiThread(() =>
            {
                using (Form1 form = Start())
                {
                    // Mode 2, first book, chapter 1. Selecting 16 characters from offset 4 skips
                    // the verse prefix, and popping up contextMenu1 must copy exactly that
                    // selection to the clipboard.
                    Read(form, 2, 0, 1);
                    form.txt_book.Select(4, 16);
                    Popup(form, "contextMenu1");
                    Assert.Equal("In the beginning", Clipboard.GetText());
                }
            });
        }
    }
}
