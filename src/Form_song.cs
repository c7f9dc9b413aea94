/*
 * Shows one numbered entry from one of four line-per-entry data files. The combo box picks the
 * book, the user types a number, and the go button checks it against that book's upper bound
 * before song_view reads the matching line and splits it into a title and a body. The combo index
 * selects the range check, the file and the parsing layout, so the combo order and every index
 * branch must stay aligned. Focus handlers switch the on-screen input panel, the menu items step
 * the body font between 8 and 16 points, and the context menu copies the selection.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace PritaBex
{
    public partial class Form_song : Form
    {
        /// <summary>
        /// Applied to the combo box on Load; the constructor turns any negative value into 1.
        /// </summary>
        int default_song_gb;
        string fileName_song;
        /// <summary>
        /// Holds the fields of the last entry shown; only song_view writes it.
        /// </summary>
        string[] split;
        /// <summary>
        /// Folder of the running assembly, tried first for each data file before the storage-card
        /// path.
        /// </summary>
        private string apppath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        public Form_song(int song_gb)
        {
            InitializeComponent();
            if (song_gb < 0) { song_gb = 1; }
            default_song_gb = song_gb;
        }

        private void Form_song_Load(object sender, EventArgs e)
        {
            // Only exact 320x320 and 240x320 screens get a fixed 220-pixel-high text box; other
            // sizes are set by the Resize handler instead.
            if (Screen.PrimaryScreen.Bounds.Width == 320
            && Screen.PrimaryScreen.Bounds.Height == 320)
            {
                txt_song.Width = 320;
                txt_song.Height = 220;
                Size size = new Size(320, 220);
                txt_song.Size = size;
            }
            else if (Screen.PrimaryScreen.Bounds.Width == 240
           && Screen.PrimaryScreen.Bounds.Height == 320)
            {
                txt_song.Width = 240;
                txt_song.Height = 220;
                Size size = new Size(240, 220);
                txt_song.Size = size;
            }

            // Changing the index raises song_gb_SelectedIndexChanged, which clears the number box
            // and the body.
            song_gb.SelectedIndex = default_song_gb;
        }

        private void btn_song_go_Click(object sender, EventArgs e)
        {
            string chk_cnt = "";
            string s_num;
            int num = 0;
            var song_err = "";

            if (song_num.Text == null) { s_num = null; num = 0; }
            else { s_num = song_num.Text; }

            Regex regex = new Regex("[1-9]");
            // A number made only of zeros, such as "000", fails the [1-9] match and counts as no
            // input, while "007" passes and parses to 7; the placeholder text also fails here.
            if (regex.IsMatch(song_num.Text) == false) { s_num = null; num = 0; }

            if (s_num == null || s_num.Equals("번호입력") || s_num.Equals("")) { num = 0; }
            else { num = Int32.Parse(s_num); }

            if (num == 0)
            {
                song_title.Text = "찬송가(교독문) 번호를 입력해주세요";
                song_num.Text = "";

                return;
            }

            // Upper bounds per combo index are 558, 645, 76 and 137, so 600 is rejected for index
            // 0 but opens entry 600 for index 1; an index outside 0-3 leaves both strings empty
            // and blanks the title.
            if (song_gb.SelectedIndex == 0)
            {
                if (num > 0 && num <= 558) { chk_cnt = "OK"; }
                else { chk_cnt = ""; song_err = "찬송가(구)은 1번~558번중에 입력하세요"; }
            }
            else if (song_gb.SelectedIndex == 1)
            {
                if (num > 0 && num <= 645) { chk_cnt = "OK"; }
                else { chk_cnt = ""; song_err = "찬송가(신)은 1번~645번중에 입력하세요"; }
            }
            else if (song_gb.SelectedIndex == 2)
            {
                if (num > 0 && num <= 76) { chk_cnt = "OK"; }
                else { chk_cnt = ""; song_err = "교독문(구)은 1번~76번중에 입력하세요"; }
            }
            else if (song_gb.SelectedIndex == 3)
            {
                if (num > 0 && num <= 137) { chk_cnt = "OK"; }
                else { chk_cnt = ""; song_err = "교독문(신)은 1번~137번중에 입력하세요"; }
            }

            if (chk_cnt.Equals("OK")) { song_view(); }
            else { song_title.Text = song_err; }
        }

        private void song_view()
        {
            StringBuilder sb = new StringBuilder();
            string buffer;
            int lineCnt = 0;
            // Parses the box text again rather than taking the number from the caller, so this
            // depends on the go handler's checks having passed.
            int num = Int32.Parse(song_num.Text);

            if (song_gb.SelectedIndex == 0)
            {
                // Each book is looked up next to the executable first, then at a fixed
                // storage-card path that is not checked; a missing file surfaces as an exception
                // caught below.
                fileName_song = apppath + "\\hymn_old.dat";
                if (!File.Exists(fileName_song))
                {
                    fileName_song = @"\Storage Card\Program Files\PritaBex\hymn_old.dat";
                }
            }
            else if (song_gb.SelectedIndex == 1)
            {
                fileName_song = apppath + "\\hymn_new.dat";
                if (!File.Exists(fileName_song))
                {
                    fileName_song = @"\Storage Card\Program Files\PritaBex\hymn_new.dat";
                }
            }
            else if (song_gb.SelectedIndex == 2)
            {
                fileName_song = apppath + "\\versicle_old.dat";
                if (!File.Exists(fileName_song))
                {
                    fileName_song = @"\Storage Card\Program Files\PritaBex\versicle_old.dat";
                }
            }
            else if (song_gb.SelectedIndex == 3)
            {
                fileName_song = apppath + "\\versicle_new.dat";
                if (!File.Exists(fileName_song))
                {
                    fileName_song = @"\Storage Card\Program Files\PritaBex\versicle_new.dat";
                }
            }

            try
            {
                StreamReader sr = new StreamReader(fileName_song, System.Text.Encoding.Default);
                // Entry n is line n of the file: for num 3, two lines are skipped and the third is
                // kept. If the file is shorter, sb stays empty, Split returns a single part, and
                // the indexing below throws into the catch.
                while ((buffer = sr.ReadLine()) != null)
                {
                    if (lineCnt + 1 == num)
                    {
                        sb.AppendLine(buffer);
                        break;
                    }
                    lineCnt++;
                }
                sr.Close();

                String text = sb.ToString();
                if (song_gb.SelectedIndex == 0 || song_gb.SelectedIndex == 1)
                {
                    // Hymnal entries split into at least four parts on ':' or '='; the title is
                    // the third part and the text the fourth, so an entry with fewer separators
                    // throws and the catch below says that the number could not be read.
                    split = text.Split(':', '=');

                    song_title.Text = song_num.Text + "장. " + split[2];

                    // The "CrLf " marker in the data becomes a blank line, and the chorus tag is
                    // followed by a line break.
                    split[3] = split[3].Replace("CrLf ", "\r\n\r\n");
                    split[3] = split[3].Replace("<후렴>", "<후렴>\r\n");

                    txt_song.Text = split[3];
                }
                else if (song_gb.SelectedIndex == 2 || song_gb.SelectedIndex == 3)
                {
                    // Readings put the title one field earlier than hymns, at index 1, with the
                    // text at index 2; the two speaker tags each get their own line.
                    split = text.Split(':', '=');

                    song_title.Text = song_num.Text + "번. " + split[1];

                    split[2] = split[2].Replace("CrLf ", "\r\n\r\n");
                    split[2] = split[2].Replace("[집례] ", "[집례]\r\n");
                    split[2] = split[2].Replace("[회중] ", "[회중]\r\n");

                    txt_song.Text = split[2];
                }
            }
            catch (Exception)
            {
                // Any failure, including a missing file, a short file or an entry with too few
                // separators, ends here and clears the body.
                song_title.Text = song_num.Text + "번을 읽을 수 없습니다";
                txt_song.Text = "";
            }
        }

        private void Form_song_Resize(object sender, EventArgs e)
        {
            if (Screen.PrimaryScreen.Bounds.Width == 320
            && Screen.PrimaryScreen.Bounds.Height == 320)
            {
                return;
            }
            else if (Screen.PrimaryScreen.Bounds.Width == 240
            && Screen.PrimaryScreen.Bounds.Height == 320)
            {
                return;
            }

            // On other screens the text box takes the form's width and its height less 95 pixels,
            // leaving room for the controls above it.
            Size size = base.Size;
            size = new Size(size.Width, size.Height - 95);
            txt_song.Size = size;
        }

        private void song_num_GotFocus(object sender, EventArgs e)
        {
            // Focusing clears the box, removing the placeholder or the previous number.
            song_num.Text = "";
            inputPanel1.Enabled = true;
        }

        private void song_num_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void song_num_TextChanged(object sender, EventArgs e)
        {
            Regex regex = new Regex("[1-9]");
            // Only sets the prompt when no digit 1-9 is present; typing digits later does not
            // clear it.
            if (regex.IsMatch(song_num.Text) == false)
            {
                song_title.Text = "찬송가(교독문) 번호를 입력해주세요";
            }
        }

        private void song_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is backspace; any other non-digit key is swallowed.
            if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == 8))
                e.Handled = true;
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            float size = txt_song.Font.Size;
            // Each click moves the font by one point within 8 to 16, e.g. 9 becomes 8, and a
            // further shrink does nothing.
            if (size > 8)
            {
                size -= 1;
                txt_song.Font = new Font(txt_song.Font.Name, size, txt_song.Font.Style);
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            float size = txt_song.Font.Size;
            if (size < 16)
            {
                size += 1;
                txt_song.Font = new Font(txt_song.Font.Name, size, txt_song.Font.Style);
            }
        }

        private void song_gb_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_song.Text = "";
            // Clearing the number also raises TextChanged, which puts the input prompt in the
            // title because the empty text has no digit.
            song_num.Text = "";
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {
            // The copy happens as the menu pops up, not when its item is clicked, and only when
            // some text is selected.
            if (txt_song.SelectionLength > 0)
            {
                System.Windows.Forms.Clipboard.SetDataObject(txt_song.SelectedText);
            }
        }
    }
}
