/*
 * Shows one chapter of text at a time, read from a pair of line-per-verse .dat files, in one text,
 * the other, or both interleaved. Three combo boxes drive it: book_gb1's index is the mode, where
 * 0, 2 and 4 use the 39-book list and 1, 3 and 5 the 27-book list, while 0 and 1 read the han
 * file, 2 and 3 the eng file, and 4 and 5 both. book_gb2 picks the book and book_gb3 the chapter,
 * and each SelectedIndexChanged handler rebuilds the list below it. load_book turns the selection
 * into search prefixes and an absolute chapter number, seeks to an offset taken from a .inx file,
 * and keeps the lines carrying the chapter's "book:chapter:" prefix. The previous and next menu
 * items, also bound to the arrow keys, move the three selections and reload; font size, colours
 * and file names persist in the current-user registry.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace PritaBex
{
    public partial class Form1 : Form
    {
        const string RegRoot = "pritabex";
        /// <summary>
        /// Form1_Load reads and Reg_setting writes all settings under HKEY_CURRENT_USER at this one
        /// path, so a value saved by one is found by the other.
        /// </summary>
        const string setting = RegRoot + @"\\setting";

        /// <summary>
        /// Folder of the running assembly; load_book looks for the .dat and .inx files here before
        /// trying its fixed fallback folder.
        /// </summary>
        public string apppath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Chapter counts of the 39 books in the first list, in book_gb2 order. They sum to 929,
        /// the number of chapters that come before the second list in the absolute chapter
        /// numbering. These counts fill book_gb3 with 1..n and mark book ends for load_book and the
        /// previous/next handlers.
        /// </summary>
        int[] Book_Old_MaxNo = { 50, 40, 27, 36, 34, 24, 21, 4, 31, 24, 22, 25, 29, 36, 10, 13, 10, 42, 150, 31, 12, 8, 66, 52, 5, 48, 12, 14,
                                 3, 9, 1, 4, 7, 3, 3, 3, 2, 14, 4 };

        /// <summary>
        /// Chapter counts of the 27 books in the second list, summing to 260; the last entry, 22,
        /// is the chapter that menuItem19_Click treats as the end of the whole text.
        /// </summary>
        int[] Book_New_MaxNo = { 28, 16, 24, 21, 28, 16, 16, 13, 6, 6, 4, 4, 5, 3, 6, 4, 3, 
                                1, 13, 5, 5, 3, 5, 1, 1, 1, 22 };

        /// <summary>
        /// Korean book names shown in book_gb2 for modes 0, 2 and 4. Their order must match
        /// Book_Old_MaxNo, since the same book_gb2 index reads both arrays.
        /// </summary>
        string[] Book_Old_HanNm = {"창세기","출애굽기","레위기","민수기","신명기","여호수아","사사기","룻기","사무엘상","사무엘하",
                                   "열왕기상","열왕기하","역대상","역대하","에스라","느헤미야","에스더","욥기","시편","잠언",
                                   "전도서","아가","이사야","예레미야","예레미야 애가","에스겔","다니엘","호세아","요엘","아모스",
                                   "오바댜","요나","미가","나훔","하박국","스바냐","학개","스가랴","말라기"};

        /// <summary>
        /// Names shown for modes 1, 3 and 5, index-aligned with Book_New_MaxNo; in the data files
        /// these books are numbered 40 to 66, so load_book adds 39 to the one-based index.
        /// </summary>
        string[] Book_New_HanNm = { "마태복음", "마가복음", "누가복음", "요한복음", "사도행전", "로마서", "고린도전서", 
                                  "고린도후서", "갈라디아서", "에베소서", "빌립보서", "골로새서", "데살로니가전서",
                                  "데살로니가후서", "디모데전서", "디모데후서", "디도서", "빌레몬서", "히브리서", 
                                  "야고보서", "베드로전서", "베드로후서", "요한1서", "요한2서", "요한3서", "유다서", "요한계시록" };

        /// <summary>
        /// Each array holds one .dat offset per chapter, 929 + 260 = 1189 slots, indexed by
        /// chapter_line_num - 1. They are reloaded from the .inx files on every load_book call.
        /// </summary>
        long[] Book_han_index = new long[1189];
        long[] Book_eng_index = new long[1189];

        /// <summary>
        /// Absolute one-based chapter number set by load_book: the chapters of all earlier books
        /// plus the chosen chapter, plus 929 in the second list. For example, the third chapter of
        /// the second book gives 50 + 3 = 53.
        /// </summary>
        int chapter_line_num = 0;
        /// <summary>
        /// Running sum of the chapter counts of the books before the selected one; load_book
        /// rebuilds it from zero on each call.
        /// </summary>
        int chapter_line_tmp = 0;

        /// <summary>
        /// Byte offsets where the current chapter scan starts in each .dat file; a negative index
        /// entry is raised to 0 before use.
        /// </summary>
        long start_han_inx = 0;
        long start_eng_inx = 0;

        /// <summary>
        /// One-based book number across both lists, from 1 to 66, set by load_book together with
        /// the search prefixes.
        /// </summary>
        int cur_book_no = 1;

        /// <summary>
        /// Last seen index of each combo box. book_gb1_selected is updated only at the end of its
        /// own handler, so book_gb2's handler, when triggered from inside it, still compares
        /// against the old mode.
        /// </summary>
        int book_gb1_selected = 0;
        int book_gb2_selected = 0;
        int book_gb3_selected = 0;

        /// <summary>
        /// Target selections that menuItem18_Click computes before writing them to the combo boxes;
        /// as fields they keep their values between calls.
        /// </summary>
        int pre_book_gb1 = 0;
        int pre_book_gb2 = 0;
        int pre_book_gb3 = 0;

        /// <summary>
        /// Target selections for the next-chapter step in menuItem19_Click, kept between calls in
        /// the same way.
        /// </summary>
        int next_book_gb1 = 0;
        int next_book_gb2 = 0;
        int next_book_gb3 = 0;

        /// <summary>
        /// Formatted chapter text for each language. In modes 4 and 5 both are kept until load_book
        /// interleaves them; in the other modes each is set to null once copied for display.
        /// </summary>
        string read_data_han = "";
        string read_data_eng = "";

        /// <summary>
        /// Holds "YES" when book_gb1 has moved to the other book group and book_gb2 must be
        /// refilled, and "NO" otherwise.
        /// </summary>
        string book_gb1_change_gb = "";

        /// <summary>
        /// Base file names, without extension, of the two data sets. Form1_Load reads them from the
        /// registry, and load_book falls back to kbible and niv when either is null or empty.
        /// </summary>
        public string reg_bible_hname;
        public string reg_bible_ename;

        public Form1()
        {
            InitializeComponent();

            // The designer leaves book_gb2 empty, so it starts with the first list's names to
            // match book_gb1 index 0.
            book_gb2.Items.Clear();

            for (int i = 0; i < Book_Old_HanNm.Length; i++)
            {
                book_gb2.Items.Add(Book_Old_HanNm[i]);
            }

            // Setting book_gb1 raises its handler. Because book_gb2 has no selection yet, that
            // handler selects book 0, whose own handler fills book_gb3 with 50 chapters and
            // selects the first. No text is shown until btn_go or a previous/next step runs.
            book_gb1.SelectedIndex = 0;
            // Already 0 after the chain above, so this assignment changes nothing.
            book_gb2.SelectedIndex = 0;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Size frmSize;

            // On 320x320 and 240x320 screens the text box gets a fixed size. Form1_Resize returns
            // early on exactly these two sizes, so this size stays.
            if (Screen.PrimaryScreen.Bounds.Width == 320)
            {
                if (Screen.PrimaryScreen.Bounds.Height == 320)
                {
                    txt_book.Width = 320;
                    txt_book.Height = 246;

                    frmSize = new Size(320, 246);
                    this.txt_book.Size = frmSize;
                }

            }
            if (Screen.PrimaryScreen.Bounds.Width == 240)
            {
                if (Screen.PrimaryScreen.Bounds.Height == 320)
                {
                    txt_book.Width = 240;
                    txt_book.Height = 272;

                    frmSize = new Size(240, 272);
                    this.txt_book.Size = frmSize;
                }

            }

            #region setting
            // Without a stored settings key the method returns here, keeping the designer's font
            // and colours. Both file names are then left null, and load_book replaces them with
            // its defaults.
            RegistryKey theKey = Registry.CurrentUser.OpenSubKey(setting);
            if (theKey == null) return;

            // Reg_setting stores the size as a string, and "10" is used when it is absent. Only
            // the font menu handlers keep it between 8 and 16; this read applies any stored value.
            float iFontSize = Convert.ToSingle((string)theKey.GetValue("font_size", "10"));
            this.txt_book.Font = new Font(this.txt_book.Font.Name, iFontSize, this.txt_book.Font.Style); //성경글자크기

            // A missing value comes back null without an exception and is left for load_book's
            // defaults; the catch applies only when a stored value is not a string.
            try
            {
                reg_bible_hname = (string)theKey.GetValue("bible_hname");
                reg_bible_ename = (string)theKey.GetValue("bible_ename");
            }
            catch (Exception )
            {
                reg_bible_hname = "kbible";
                reg_bible_ename = "niv";
            }

            int[] forecolor = new int[3];
            int[] backcolor = new int[3];
            // A text colour never stored comes back null, which Convert makes 0 (black); the
            // background's is given "255" (white). The catch covers non-numeric or non-string
            // values. Each component must lie in 0 to 255, or Color.FromArgb below throws.
            try
            {
                forecolor[0] = Convert.ToInt32((string)theKey.GetValue("font_color_r"));
                forecolor[1] = Convert.ToInt32((string)theKey.GetValue("font_color_g"));
                forecolor[2] = Convert.ToInt32((string)theKey.GetValue("font_color_b"));
            }
            catch (Exception )
            {
                forecolor[0] = 0;
                forecolor[1] = 0;
                forecolor[2] = 0;
            }

            try
            {
                backcolor[0] = Convert.ToInt32((string)theKey.GetValue("font_backcolor_r", "255"));
                backcolor[1] = Convert.ToInt32((string)theKey.GetValue("font_backcolor_g", "255"));
                backcolor[2] = Convert.ToInt32((string)theKey.GetValue("font_backcolor_b", "255"));
            }
            catch (Exception )
            {
                backcolor[0] = 255;
                backcolor[1] = 255;
                backcolor[2] = 255;
            }

            this.txt_book.ForeColor = Color.FromArgb(forecolor[0], forecolor[1], forecolor[2]);
            this.txt_book.BackColor = Color.FromArgb(backcolor[0], backcolor[1], backcolor[2]);

            theKey.Close();
            #endregion
        }

        private void book_gb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //구약,신약 구문을 바꿀경우 도서명 구문을 수정한다.
            if (book_gb1.SelectedIndex == book_gb1_selected)
            {
                // The same index, or a move within 0/2/4 or within 1/3/5, keeps the book list and
                // book_gb2's selection; only a move across the two groups refills it. For example,
                // 0 to 4 keeps the list, while 0 to 3 replaces it.
                book_gb1_change_gb = "NO";
            }
            else if ((book_gb1.SelectedIndex == 0 && book_gb1_selected == 2) ||
                (book_gb1.SelectedIndex == 0 && book_gb1_selected == 4) ||
                (book_gb1.SelectedIndex == 2 && book_gb1_selected == 0) ||
                (book_gb1.SelectedIndex == 2 && book_gb1_selected == 4) ||
                (book_gb1.SelectedIndex == 4 && book_gb1_selected == 0) ||
                (book_gb1.SelectedIndex == 4 && book_gb1_selected == 2))
            {
                book_gb1_change_gb = "NO";
            }
            else if ((book_gb1.SelectedIndex == 1 && book_gb1_selected == 3) ||
                (book_gb1.SelectedIndex == 1 && book_gb1_selected == 5) ||
                (book_gb1.SelectedIndex == 3 && book_gb1_selected == 1) ||
                (book_gb1.SelectedIndex == 3 && book_gb1_selected == 5) ||
                (book_gb1.SelectedIndex == 5 && book_gb1_selected == 1) ||
                (book_gb1.SelectedIndex == 5 && book_gb1_selected == 3))
            {
                book_gb1_change_gb = "NO";
            }
            else
            {
                // Clearing drops book_gb2's selection to -1, which the check further down uses to
                // reselect the first book.
                book_gb2.Items.Clear();
                book_gb1_change_gb = "YES";
            }

            if (book_gb1_change_gb.Equals("YES"))
            {
                if (book_gb1.SelectedIndex == 0 || book_gb1.SelectedIndex == 2 || book_gb1.SelectedIndex == 4)
                {
                    book_gb2.Items.Clear();
                    for (int i = 0; i < Book_Old_HanNm.Length; i++)
                    {
                        book_gb2.Items.Add(Book_Old_HanNm[i]);
                    }
                }
                else if (book_gb1.SelectedIndex == 1 || book_gb1.SelectedIndex == 3 || book_gb1.SelectedIndex == 5)
                {
                    book_gb2.Items.Clear();
                    for (int i = 0; i < Book_New_HanNm.Length; i++)
                    {
                        book_gb2.Items.Add(Book_New_HanNm[i]);
                    }
                }
            }

            // After a refill this selects book 0, raising book_gb2's handler to rebuild the
            // chapter list. At that point book_gb1_selected still holds the old index, so that
            // handler takes its cross-group branch.
            if (book_gb2.SelectedIndex == -1)
            {
                book_gb2.SelectedIndex = 0;
            }

            // Recorded last, after book_gb2's handler has already run against the previous value.
            book_gb1_selected = book_gb1.SelectedIndex;
        }

        private void book_gb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the mode is unchanged and a different book is chosen, the old chapter list is
            // cleared before the refill below.
            if (book_gb1.SelectedIndex == book_gb1_selected)
            {
                if (book_gb2.SelectedIndex != book_gb2_selected && book_gb1.SelectedIndex == book_gb1_selected)
                {
                    book_gb3.Items.Clear();
                }
            }
            else if ((book_gb1.SelectedIndex == 0 && book_gb1_selected == 2) ||
                (book_gb1.SelectedIndex == 0 && book_gb1_selected == 4) ||
                (book_gb1.SelectedIndex == 2 && book_gb1_selected == 0) ||
                (book_gb1.SelectedIndex == 2 && book_gb1_selected == 4) ||
                (book_gb1.SelectedIndex == 4 && book_gb1_selected == 0) ||
                (book_gb1.SelectedIndex == 4 && book_gb1_selected == 2))
            {
                if (book_gb2.SelectedIndex != book_gb2_selected && book_gb1.SelectedIndex == book_gb1_selected)
                {
                    book_gb3.Items.Clear();
                }
            }
            else if ((book_gb1.SelectedIndex == 1 && book_gb1_selected == 3) ||
                (book_gb1.SelectedIndex == 1 && book_gb1_selected == 5) ||
                (book_gb1.SelectedIndex == 3 && book_gb1_selected == 1) ||
                (book_gb1.SelectedIndex == 3 && book_gb1_selected == 5) ||
                (book_gb1.SelectedIndex == 5 && book_gb1_selected == 1) ||
                (book_gb1.SelectedIndex == 5 && book_gb1_selected == 3))
            {
                if (book_gb2.SelectedIndex != book_gb2_selected && book_gb1.SelectedIndex == book_gb1_selected)
                {
                    book_gb3.Items.Clear();
                    for (int i = 0; i < Book_Old_MaxNo[book_gb2.SelectedIndex]; i++)
                    {
                        book_gb3.Items.Add(i + 1);
                    }
                }
            }
            else
            {
                // This branch is reached during a group change made in book_gb1's handler: the
                // chapter list is cleared, then filled below from the new group's counts.
                book_gb3.Items.Clear();
            }

            // Adds 1..n for the selected book, with n taken from the current group's table; for
            // example, book index 18 of the first list gives 150 entries. A selection of -1, as
            // right after a Clear, adds nothing.
            if (book_gb1.SelectedIndex == 0 || book_gb1.SelectedIndex == 2 || book_gb1.SelectedIndex == 4)
            {
                if (book_gb2.SelectedIndex >= 0)
                {
                    for (int i = 0; i < Book_Old_MaxNo[book_gb2.SelectedIndex]; i++)
                    {
                        book_gb3.Items.Add(i + 1);
                    }
                }
            }
            else if (book_gb1.SelectedIndex == 1 || book_gb1.SelectedIndex == 3 || book_gb1.SelectedIndex == 5)
            {
                if (book_gb2.SelectedIndex >= 0)
                {
                    for (int i = 0; i < Book_New_MaxNo[book_gb2.SelectedIndex]; i++)
                    {
                        book_gb3.Items.Add(i + 1);
                    }
                }
            }

            // Selects the first chapter after a refill, so load_book finds a chapter index.
            if (book_gb3.SelectedIndex == -1)
            {
                book_gb3.SelectedIndex = 0;
            }
            book_gb2_selected = book_gb2.SelectedIndex;
        }

        private void book_gb3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only recorded here; nothing is reloaded until btn_go or a previous/next step runs.
            book_gb3_selected = book_gb3.SelectedIndex;
        }

        private void btn_go_Click(object sender, EventArgs e)
        {
            // Reads and shows the chapter currently selected in the three combo boxes.
            load_book();
        }

        /// <summary>
        /// Works in four stages: resolve the file paths, turn the selection into search prefixes
        /// and an absolute chapter number, read the matching lines from each needed .dat file, then
        /// reformat and display them. Read errors are swallowed, and display goes ahead with
        /// whatever lines were collected, possibly none.
        /// </summary>
        private void load_book()
        {
            StringBuilder book_han = new StringBuilder();
            StringBuilder book_eng = new StringBuilder();

            string kbible_dat = "";
            string niv_dat = "";
            string kbible_inx = "";
            string niv_inx = "";
            string SearchChapter = "";

            if (reg_bible_hname == null || reg_bible_hname.Equals(""))
            {
                reg_bible_hname = "kbible";
            }
            if (reg_bible_ename == null || reg_bible_ename.Equals(""))
            {
                reg_bible_ename = "niv";
            }

            kbible_dat = apppath + @"\" + reg_bible_hname + ".dat";
            niv_dat = apppath + @"\" + reg_bible_ename + ".dat";
            kbible_inx = apppath + @"\" + reg_bible_hname + ".inx";
            niv_inx = apppath + @"\" + reg_bible_ename + ".inx";

            // Only the eng .dat is checked. If it is not beside the assembly, all four paths
            // switch to the fixed storage-card folder, and that folder is not checked either.
            if (!File.Exists(niv_dat))
            {
                kbible_dat = @"\Storage Card\Program Files\PritaBex\" + reg_bible_hname + ".dat";
                niv_dat = @"\Storage Card\Program Files\PritaBex\" + reg_bible_ename + ".dat";
                kbible_inx = @"\Storage Card\Program Files\PritaBex\" + reg_bible_hname + ".inx";
                niv_inx = @"\Storage Card\Program Files\PritaBex\" + reg_bible_ename + ".inx";
            }

            int book_selected = 0;
            int chapter_selected = 0;
            string SearchBook = "";
            string SearchNextChapter = "";

            // Here book_selected holds the book index from book_gb2, and chapter_selected holds
            // the 1-based chapter from book_gb3. Lines are matched on a "book:chapter:" prefix in
            // SearchChapter, and SearchNextChapter, the prefix of the following chapter, stops
            // the scan.
            if (book_gb1.SelectedIndex == 0 || book_gb1.SelectedIndex == 2 || book_gb1.SelectedIndex == 4)
            {
                book_selected = book_gb2.SelectedIndex;
                chapter_selected = book_gb3.SelectedIndex + 1;
                SearchBook = (book_selected + 1).ToString() + ":" + chapter_selected.ToString();

                // For example, book index 2 with the fifth chapter gives 50 + 40 = 90, so
                // chapter_line_num is 95.
                chapter_line_tmp = 0;
                for (int i = 0; i < book_selected; i++)
                {
                    chapter_line_tmp = chapter_line_tmp + Book_Old_MaxNo[i];
                }

                chapter_line_num = chapter_line_tmp + chapter_selected;

                // Before a book's last chapter, the stop prefix is the next chapter of the same
                // book. At the last chapter it is chapter 1 of the next book, so 1:50: stops at
                // 2:1:. For the final book of the first list this gives 40:1:, the first book of
                // the second list.
                if (chapter_selected < Book_Old_MaxNo[book_selected])
                {
                    cur_book_no = book_selected + 1;
                    SearchChapter = (book_selected + 1).ToString() + ":" + chapter_selected.ToString() + ":";
                    SearchNextChapter = (book_selected + 1).ToString() + ":" + (chapter_selected + 1).ToString() + ":";
                }
                else
                {
                    cur_book_no = book_selected + 1;
                    SearchChapter = (book_selected + 1).ToString() + ":" + chapter_selected.ToString() + ":";
                    SearchNextChapter = (book_selected + 2).ToString() + ":1:";
                }
            }
            else
            {
                book_selected = book_gb2.SelectedIndex;
                chapter_selected = book_gb3.SelectedIndex + 1;
                // Second-list books are numbered 40 to 66 in the files, so book index 0 searches
                // for 40:chapter.
                SearchBook = (book_selected + 1 + 39).ToString() + ":" + chapter_selected.ToString();

                chapter_line_tmp = 0;
                for (int i = 0; i < book_selected; i++)
                {
                    chapter_line_tmp = chapter_line_tmp + Book_New_MaxNo[i];
                }

                // Offset by the 929 chapters of the first list; for example, the first book's
                // fifth chapter gives 934.
                chapter_line_num = 929 + chapter_line_tmp + chapter_selected;

                // The last chapter of the last book has no following chapter, so EndOfBook becomes
                // the stop text, and the scan ends at a line starting with it or at the end of the
                // file.
                if ((book_selected + 1) == 27 && chapter_selected == 22)
                {
                    cur_book_no = 66;
                    SearchChapter = "66:22:";
                    SearchNextChapter = "EndOfBook";
                }
                else
                {
                    if (chapter_selected < Book_New_MaxNo[book_selected])
                    {
                        cur_book_no = book_selected + 39 + 1;
                        SearchChapter = (book_selected + 39 + 1).ToString() + ":" + chapter_selected.ToString() + ":";
                        SearchNextChapter = (book_selected + 39 + 1).ToString() + ":" + (chapter_selected + 1).ToString() + ":";
                    }
                    else
                    {
                        cur_book_no = book_selected + 39 + 1;
                        SearchChapter = (book_selected + 39 + 1).ToString() + ":" + chapter_selected.ToString() + ":";
                        SearchNextChapter = (book_selected + 39 + 2).ToString() + ":1:";
                    }
                }
            }

            if (book_gb1.SelectedIndex == 0 || book_gb1.SelectedIndex == 1 || book_gb1.SelectedIndex == 4 || book_gb1.SelectedIndex == 5)
            {
                #region
                try
                {
                    int han_idx;

                    // Each non-empty line of the .inx file is one offset, stored in order. An
                    // unreadable or unparsable file, or more than 1189 entries, ends the load
                    // silently; entries not overwritten keep their values from earlier calls, 0 at
                    // first.
                    try
                    {
                        StreamReader INX_READER = new StreamReader(kbible_inx);

                        string INX_BUFFER;
                        han_idx = 0;
                        while ((INX_BUFFER = INX_READER.ReadLine()) != null)
                        {
                            if (INX_BUFFER != "")
                            {
                                Book_han_index[han_idx] = long.Parse(INX_BUFFER);
                                han_idx = han_idx + 1;
                            }
                        }
                        INX_READER.Close();
                    }
                    catch (Exception )
                    {
                    }

                    // Encoding.Default decodes the data with the system's ANSI code page, and the
                    // index values are byte positions in the underlying stream.
                    using (StreamReader objReader1 = new StreamReader(kbible_dat, Encoding.Default))
                    {
                        // The seek happens before the first ReadLine, while the reader has nothing
                        // buffered, so reading starts at the offset. The offset only sets where
                        // scanning begins: lines that match neither prefix are passed over, so an
                        // offset of 0 still reaches the chapter by scanning from the start.
                        start_han_inx = Book_han_index[chapter_line_num - 1];
                        if (start_han_inx < 0)
                            start_han_inx = 0;
                        objReader1.BaseStream.Seek(start_han_inx, SeekOrigin.Begin);

                        string sLine1 = "";
                        while ((sLine1 = objReader1.ReadLine()) != null)
                        {
                            // Matching lines are collected, and the first line with the next
                            // chapter's prefix ends the loop. A line shorter than a prefix it is
                            // compared with makes Substring throw, and the outer catch then keeps
                            // the lines gathered so far.
                            if (sLine1.Substring(0, SearchChapter.Length).Equals(SearchChapter))
                                book_han.AppendLine(sLine1);
                            else if (sLine1.Substring(0, SearchNextChapter.Length).Equals(SearchNextChapter))
                                break;
                        }
                        objReader1.Close();
                    }
                }
                catch (Exception )
                {
                }

                #endregion
            }
            // Same steps as the han block for the eng index and data files, filling Book_eng_index
            // and book_eng.
            if (book_gb1.SelectedIndex == 2 || book_gb1.SelectedIndex == 3 || book_gb1.SelectedIndex == 4 || book_gb1.SelectedIndex == 5)
            {
                #region
                try
                {
                    try
                    {
                        StreamReader INX_READER = new StreamReader(niv_inx);

                        int eng_idx;
                        string INX_BUFFER;
                        eng_idx = 0;
                        while ((INX_BUFFER = INX_READER.ReadLine()) != null)
                        {
                            if (INX_BUFFER != "")
                            {
                                Book_eng_index[eng_idx] = long.Parse(INX_BUFFER);
                                eng_idx = eng_idx + 1;
                            }
                        }
                        INX_READER.Close();
                    }
                    catch (Exception )
                    {
                    }

                    using (StreamReader objReader1 = new StreamReader(niv_dat, Encoding.Default))
                    {
                        start_eng_inx = Book_eng_index[chapter_line_num - 1];
                        if (start_eng_inx < 0)
                            start_eng_inx = 0;
                        objReader1.BaseStream.Seek(start_eng_inx, SeekOrigin.Begin);

                        string sLine2 = "";
                        while ((sLine2 = objReader1.ReadLine()) != null)
                        {
                            if (sLine2.Substring(0, SearchChapter.Length).Equals(SearchChapter))
                                book_eng.AppendLine(sLine2);
                            else if (sLine2.Substring(0, SearchNextChapter.Length).Equals(SearchNextChapter))
                                break;
                        }
                        objReader1.Close();
                    }
                }
                catch (Exception )
                {
                }

                #endregion
            }
            if (book_gb1.SelectedIndex == 0 || book_gb1.SelectedIndex == 1 || book_gb1.SelectedIndex == 4 || book_gb1.SelectedIndex == 5)
            {
                #region
                // This strips "book:chapter" from each line and leaves ":verse text". The loop
                // then rewrites ":5 " as "[5] ", so "1:3:5 text" becomes "[5] text". Verse markers
                // above 176 keep the ":n " form. Because each match needs the trailing space,
                // ":1 " never alters ":11 ".
                read_data_han = book_han.ToString().Replace(SearchBook, "");
                for (int i = 1; i <= 176; i++)
                {
                    read_data_han = read_data_han.Replace(":" + i.ToString() + " ", "[" + i.ToString() + "] ");
                }

                // From here on, SearchChapter is reused as the text shown in txt_book.
                // Single-language modes drop read_data_han, while modes 4 and 5 keep it for the
                // interleaving below.
                SearchChapter = read_data_han;
                if (book_gb1.SelectedIndex != 4 && book_gb1.SelectedIndex != 5)
                {
                    read_data_han = null;
                }
                #endregion
            }
            if (book_gb1.SelectedIndex == 2 || book_gb1.SelectedIndex == 3 || book_gb1.SelectedIndex == 4 || book_gb1.SelectedIndex == 5)
            {
                #region
                // Same marker rewrite for the eng text; in modes 2 and 3 it becomes the displayed
                // text, and in modes 4 and 5 the interleaving below takes its place.
                read_data_eng = book_eng.ToString().Replace(SearchBook, "");
                for (int i = 1; i <= 176; i++)
                {
                    read_data_eng = read_data_eng.Replace(":" + i.ToString() + " ", "[" + i.ToString() + "] ");
                }

                SearchChapter = read_data_eng;
                if (book_gb1.SelectedIndex != 4 && book_gb1.SelectedIndex != 5)
                {
                    read_data_eng = null;
                }
                #endregion
            }

            #region
            /*한글,영문동시에 보기*/
            if (book_gb1.SelectedIndex == 4 || book_gb1.SelectedIndex == 5)
            {
                string[] arr_read_data_han = null;
                string[] arr_read_data_eng = null;

                // Splitting on '\n' pairs line i of each text. AppendLine ends lines with "\r\n",
                // so each piece keeps a trailing '\r', and the piece after the final break is
                // empty.
                arr_read_data_han = read_data_han.Split('\n');
                arr_read_data_eng = read_data_eng.Split('\n');

                SearchChapter = "";
                // The han text sets the number of rows, and each han line is followed by the eng
                // line with the same index. Extra eng lines are dropped; when the eng text is
                // shorter, indexing past its end throws and the catch adds only the han line.
                for (int i = 0; i < arr_read_data_han.Length; i++)
                {
                    SearchChapter = SearchChapter + arr_read_data_han[i];
                    SearchChapter = SearchChapter + "\r\n";

                    try
                    {
                        // Removes the eng verse marker on the assumption that line i is verse i +
                        // 1. For example, a pair shows "[3] han text" and then the eng text
                        // without "[3] ".
                        arr_read_data_eng[i] = arr_read_data_eng[i].Replace("[" + (i + 1) + "] ", "");
                        SearchChapter = SearchChapter + arr_read_data_eng[i];
                        SearchChapter = SearchChapter + "\r\n";
                    }
                    catch
                    {
                        //Exception체크 반드시 해주어야함!
                    }
                }
                this.txt_book.Text = SearchChapter;
                SearchChapter = null;
                arr_read_data_han = null;
                arr_read_data_eng = null;
            }
            else
            {
                // In modes 0 to 3, SearchChapter already holds the single formatted text.
                this.txt_book.Text = SearchChapter;
                SearchChapter = null;
            }
            #endregion
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // On the two small screen sizes handled in Form1_Load the fixed text box size stays.
            // Otherwise the box takes the form's width and the form's height less 45.
            if (Screen.PrimaryScreen.Bounds.Width == 320)
            {
                if (Screen.PrimaryScreen.Bounds.Height == 320)
                {
                    return;
                }
            }
            if (Screen.PrimaryScreen.Bounds.Width == 240)
            {
                if (Screen.PrimaryScreen.Bounds.Height == 320)
                {
                    return;
                }
            }

            Size frmSize;

            frmSize = this.Size;
            frmSize = new Size(frmSize.Width, frmSize.Height - 45);

            this.txt_book.Size = frmSize;
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // InitializeComponent sets KeyPreview, so these keys reach the form before the focused
            // control. Left steps to the previous chapter and right to the next, as the matching
            // menu items do.
            switch (e.KeyCode)
            {
                case Keys.Left:
                    menuItem18_Click(null, EventArgs.Empty);
                    break;
                case Keys.Right:
                    menuItem19_Click(null, EventArgs.Empty);
                    break;
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            Form_about frm_set = new Form_about();
            // Each of these menu handlers opens its window with Show, not ShowDialog, so the main
            // form stays usable and repeated clicks open more windows.
            frm_set.Show();
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // This window receives this form instance, as do Form_setting and Form_set_bible
            // further down.
            Form_search frm_set = new Form_search(this);
            frm_set.Show();
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // Form_song and Form_appendix each receive an integer literal chosen per menu item.
            Form_song f = new Form_song(1);
            f.Show();
        }

        private void menuItem12_Click_1(object sender, EventArgs e)
        {
            Form_365 f = new Form_365();
            f.Show();
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            Form_song f = new Form_song(3);
            f.Show();
        }

        private void menuItem14_Click(object sender, EventArgs e)
        {
            Form_appendix f = new Form_appendix(0);
            f.Show();
        }

        private void menuItem15_Click(object sender, EventArgs e)
        {
            Form_appendix f = new Form_appendix(1);
            f.Show();
        }

        private void menuItem16_Click(object sender, EventArgs e)
        {
            Form_appendix f = new Form_appendix(2);
            f.Show();
        }

        private void menuItem17_Click(object sender, EventArgs e)
        {
            Form_appendix f = new Form_appendix(6);
            f.Show();
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {

        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
            Form_setting frm_set = new Form_setting(this);
            frm_set.Show();
        }

        private void menuItem10_Click_1(object sender, EventArgs e)
        {
            Form_set_bible frm_set = new Form_set_bible(this);
            frm_set.Show();
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            float iFontSize;

            iFontSize = this.txt_book.Font.Size;

            // Lowers the text size by one point, down to a floor of 8, and stores it; for example,
            // 10 becomes 9. The size is saved as a whole-number string, which Form1_Load converts
            // back at the next start.
            if (iFontSize > 8)
            {
                iFontSize = iFontSize - 1;
                this.txt_book.Font = new Font(this.txt_book.Font.Name, iFontSize, this.txt_book.Font.Style);
                Reg_setting("font_size", Convert.ToString(Convert.ToInt16(iFontSize)));
            }
        }

        public void menuItem6_Click(object sender, EventArgs e)
        {
            float iFontSize;

            iFontSize = this.txt_book.Font.Size;

            // Raises the text size by one point, up to a ceiling of 16, and stores it the same
            // way.
            if (iFontSize < 16)
            {
                iFontSize = iFontSize + 1;
                this.txt_book.Font = new Font(this.txt_book.Font.Name, iFontSize, this.txt_book.Font.Style);
                Reg_setting("font_size", Convert.ToString(Convert.ToInt16(iFontSize)));
            }
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {
            // Copying happens as soon as the context menu opens, using the text selected at that
            // moment; menuItem11 itself has no Click handler in InitializeComponent.
            if (this.txt_book.SelectionLength > 0)
                Clipboard.SetDataObject(this.txt_book.SelectedText);
        }

        public void Reg_setting(string SubKey_nm, string SubKey_value)
        {
            // Opens the settings key for writing, creating it on first use, and stores every value
            // as a string, which matches the string casts in Form1_Load.
            RegistryKey theKey = Registry.CurrentUser.OpenSubKey(setting, true);
            if (theKey == null)
            {
                theKey = Registry.CurrentUser.CreateSubKey(setting);
            }
            theKey.SetValue(SubKey_nm, SubKey_value);
            theKey.Close();
        }

        private void menuItem10_Click(object sender, EventArgs e)
        {

        }

        private void menuItem12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Computes the previous chapter into pre_book_gb1..3, then applies it and reloads. At the
        /// first chapter of the first book of the first list the target equals the current chapter,
        /// so the same text is reloaded.
        /// </summary>
        private void menuItem18_Click(object sender, EventArgs e)
        {
            if (book_gb1.SelectedIndex == 0 || book_gb1.SelectedIndex == 2 || book_gb1.SelectedIndex == 4)
            {
                if (book_gb2.SelectedIndex >= 0)
                {
                    if (book_gb2.SelectedIndex == 0 && book_gb3.SelectedIndex == 0)
                    {
                        pre_book_gb1 = book_gb1.SelectedIndex;
                        pre_book_gb2 = book_gb2.SelectedIndex;
                        pre_book_gb3 = book_gb3.SelectedIndex;
                    }
                    else if (book_gb3.SelectedIndex == 0)
                    {
                        // Chapter index 0 of a later book steps to the last chapter of the book
                        // before it: from book 1 at index 0 to book 0 at index 50 - 1 = 49.
                        pre_book_gb1 = book_gb1.SelectedIndex;
                        pre_book_gb2 = book_gb2.SelectedIndex - 1;
                        pre_book_gb3 = Book_Old_MaxNo[pre_book_gb2] - 1;
                    }
                    else
                    {
                        pre_book_gb1 = book_gb1.SelectedIndex;
                        pre_book_gb2 = book_gb2.SelectedIndex;
                        pre_book_gb3 = book_gb3.SelectedIndex - 1;
                    }
                }
            }
            else if (book_gb1.SelectedIndex == 1 || book_gb1.SelectedIndex == 3 || book_gb1.SelectedIndex == 5)
            {
                if (book_gb2.SelectedIndex >= 0)
                {
                    if (book_gb2.SelectedIndex == 0 && book_gb3.SelectedIndex == 0)
                    {
                        // From the first chapter of the second list, step to the matching
                        // first-list mode (1 to 0, 3 to 2, 5 to 4), keeping the language choice,
                        // at book 38 with chapter index 3, the last of its 4 chapters.
                        if (book_gb1.SelectedIndex == 1)
                        {
                            pre_book_gb1 = 0;
                        }
                        else if (book_gb1.SelectedIndex == 3)
                        {
                            pre_book_gb1 = 2;
                        }
                        else if (book_gb1.SelectedIndex == 5)
                        {
                            pre_book_gb1 = 4;
                        }

                        pre_book_gb2 = 38;
                        pre_book_gb3 = 3;
                    }
                    else if (book_gb3.SelectedIndex == 0)
                    {
                        pre_book_gb1 = book_gb1.SelectedIndex;
                        pre_book_gb2 = book_gb2.SelectedIndex - 1;
                        pre_book_gb3 = Book_New_MaxNo[pre_book_gb2] - 1;

                        book_gb3.Items.Clear();
                        for (int i = 0; i < Book_Old_MaxNo[pre_book_gb2]; i++)
                        {
                            book_gb3.Items.Add(i + 1);
                        }
                    }
                    else
                    {
                        pre_book_gb1 = book_gb1.SelectedIndex;
                        pre_book_gb2 = book_gb2.SelectedIndex;
                        pre_book_gb3 = book_gb3.SelectedIndex - 1;
                    }
                }
            }

            // Order matters. Setting book_gb1 can replace book_gb2's list, and setting book_gb2
            // rebuilds book_gb3's list through their handlers, so the chapter index is set last,
            // once its list exists.
            book_gb1.SelectedIndex = pre_book_gb1;
            book_gb2.SelectedIndex = pre_book_gb2;
            book_gb3.SelectedIndex = pre_book_gb3;

            load_book();
        }

        /// <summary>
        /// Next-chapter counterpart of menuItem18_Click, computing next_book_gb1..3 before applying
        /// them and reloading.
        /// </summary>
        private void menuItem19_Click(object sender, EventArgs e)
        {
            if (book_gb1.SelectedIndex == 0 || book_gb1.SelectedIndex == 2 || book_gb1.SelectedIndex == 4)
            {
                if (book_gb2.SelectedIndex >= 0)
                {
                    // From the last chapter of the last first-list book, move to the matching
                    // second-list mode (0 to 1, 2 to 3, 4 to 5), at its first book and first
                    // chapter.
                    if (book_gb2.SelectedIndex == 38 && book_gb3.SelectedIndex == 3)
                    {
                        if (book_gb1.SelectedIndex == 0)
                        {
                            next_book_gb1 = 1;
                        }
                        else if (book_gb1.SelectedIndex == 2)
                        {
                            next_book_gb1 = 3;
                        }
                        else if (book_gb1.SelectedIndex == 4)
                        {
                            next_book_gb1 = 5;
                        }

                        next_book_gb2 = 0;
                        next_book_gb3 = 0;
                    }
                    else if (book_gb3.SelectedIndex == (Book_Old_MaxNo[book_gb2.SelectedIndex] - 1))
                    {
                        // At a book's last chapter, move to chapter index 0 of the next book; for
                        // example, book 0 at index 49 gives book 1 at index 0.
                        next_book_gb1 = book_gb1.SelectedIndex;
                        next_book_gb2 = book_gb2.SelectedIndex + 1;
                        next_book_gb3 = 0;
                    }
                    else
                    {
                        next_book_gb1 = book_gb1.SelectedIndex;
                        next_book_gb2 = book_gb2.SelectedIndex;
                        next_book_gb3 = book_gb3.SelectedIndex + 1;
                    }
                }
            }
            else if (book_gb1.SelectedIndex == 1 || book_gb1.SelectedIndex == 3 || book_gb1.SelectedIndex == 5)
            {
                if (book_gb2.SelectedIndex >= 0)
                {
                    // At the final chapter of the last second-list book, index 26 with chapter
                    // index 21, the target equals the current chapter, and that chapter is
                    // reloaded.
                    if (book_gb2.SelectedIndex == 26 && book_gb3.SelectedIndex == 21)
                    {
                        next_book_gb1 = book_gb1.SelectedIndex;
                        next_book_gb2 = book_gb2.SelectedIndex;
                        next_book_gb3 = book_gb3.SelectedIndex;
                    }
                    else if (book_gb3.SelectedIndex == (Book_New_MaxNo[book_gb2.SelectedIndex] - 1))
                    {
                        next_book_gb1 = book_gb1.SelectedIndex;
                        next_book_gb2 = book_gb2.SelectedIndex + 1;
                        next_book_gb3 = 0;
                    }
                    else
                    {
                        next_book_gb1 = book_gb1.SelectedIndex;
                        next_book_gb2 = book_gb2.SelectedIndex;
                        next_book_gb3 = book_gb3.SelectedIndex + 1;
                    }
                }
            }

            // Applied in the same order as in menuItem18_Click, because each assignment can
            // rebuild the list below it.
            book_gb1.SelectedIndex = next_book_gb1;
            book_gb2.SelectedIndex = next_book_gb2;
            book_gb3.SelectedIndex = next_book_gb3;

            load_book();
        }
    }
}
