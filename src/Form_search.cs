/*
 * Takes the word from the text box, reads the Korean and then the English data file line by line,
 * and puts each matching line in a read-only result box. The main window passed to the constructor
 * supplies the program folder and the chosen data-set names, and these are read again on every
 * click. Each click rebuilds the result from scratch. The label under the box reports an empty
 * word or a search that found nothing.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PritaBex
{
    /// <summary>
    /// Lists every line of the current Korean and English data files, the ones load_book reads,
    /// that holds the word typed in.
    /// </summary>
    public class Form_search : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.TextBox txt_word;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Label lbl_search;
        private System.Windows.Forms.TextBox txt_result;
        /// <summary>
        /// The main window whose folder and Bible names every search reads, so a choice made later
        /// in the Bible chooser applies to the next search without reopening this window.
        /// </summary>
        private Form1 pForm;

        public Form_search(Form1 pForm)
        {
            InitializeComponent();
            this.pForm = pForm;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            string word = txt_word.Text;
            // The result and the message are both cleared before any check. This way an empty
            // word, or a word with no matches, never leaves the previous search on screen.
            txt_result.Text = "";
            lbl_search.Text = "";
            // Only a truly empty box is refused. A word made of spaces is searched as typed and
            // matches every line that holds a space.
            if (word.Equals(""))
            {
                lbl_search.Text = "검색어를 입력해주세요";
                return;
            }

            // The same names and folders as load_book: kbible and niv when no name is set, and
            // the storage card folder when the program folder has no English .dat.
            string hname = (pForm.reg_bible_hname == null || pForm.reg_bible_hname.Equals("")) ? "kbible" : pForm.reg_bible_hname;
            string ename = (pForm.reg_bible_ename == null || pForm.reg_bible_ename.Equals("")) ? "niv" : pForm.reg_bible_ename;
            string folder = pForm.apppath + @"\";
            // The English file alone decides the folder. If it is absent here, both files are read
            // from the storage card folder, even when the Korean one sits in the program folder.
            if (!File.Exists(folder + ename + ".dat"))
            {
                folder = @"\Storage Card\Program Files\PritaBex\";
            }

            StringBuilder found = new StringBuilder();
            // The Korean set is read first, so its matches always come before the English ones in
            // the result.
            foreach (string name in new string[] { hname, ename })
            {
                // A missing file gives no lines, as in load_book.
                try
                {
                    // Encoding.Default decodes with the system's default code page, so the typed
                    // word is compared with the text as decoded that way.
                    using (StreamReader reader = new StreamReader(folder + name + ".dat", Encoding.Default))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // string.Contains is ordinal and case-sensitive, so "begat" does not
                            // match "Begat". A line holding the word three times is still added
                            // once. Each added line ends in CRLF, so the result always ends with a
                            // line break.
                            if (line.Contains(word))
                                found.Append(line + "\r\n");
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // The result box is still set below, to an empty string, so the box and the message
            // agree.
            if (found.Length == 0)
            {
                lbl_search.Text = "검색 결과가 없습니다";
            }
            txt_result.Text = found.ToString();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.txt_word = new System.Windows.Forms.TextBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_result = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "닫기";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // txt_word
            // 
            this.txt_word.Location = new System.Drawing.Point(2, 3);
            this.txt_word.Name = "txt_word";
            this.txt_word.Size = new System.Drawing.Size(192, 21);
            this.txt_word.TabIndex = 0;
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(200, 3);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(35, 22);
            this.btn_search.TabIndex = 1;
            this.btn_search.Text = "go";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // lbl_search
            // 
            this.lbl_search.Location = new System.Drawing.Point(5, 28);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(230, 18);
            // 
            // txt_result
            // 
            this.txt_result.Location = new System.Drawing.Point(0, 49);
            this.txt_result.Multiline = true;
            this.txt_result.Name = "txt_result";
            this.txt_result.ReadOnly = true;
            this.txt_result.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_result.Size = new System.Drawing.Size(240, 219);
            this.txt_result.TabIndex = 2;
            // 
            // Form_search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txt_result);
            this.Controls.Add(this.lbl_search);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.txt_word);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form_search";
            this.Text = "성경 검색";
            this.ResumeLayout(false);
        }
    }
}
