/*
 * Shows one of seven fixed texts, picked from a drop-down list, in a multiline text box. On load
 * it reads appendix.dat, where each line splits on '=' into a title (field 1) and a text (field
 * 2), stored by line order so line n matches list index n. The list index is passed to
 * appendix_view as a 1-based number. Menu items step the font size between 8 and 16 points, and
 * opening the context menu copies any selected text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;

namespace PritaBex
{
    public class Form_appendix : System.Windows.Forms.Form
    {
        /// <summary>
        /// Zero-based list index shown when the form first loads.
        /// </summary>
        int default_append_gb;
        string[] split;
        string fileName_appendix;
        string apppath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Seven slots, one per list item, filled in file line order.
        /// </summary>
        string[] data_title = new string[7];
        string[] data_text = new string[7];

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ComboBox appendix_gb;
        private System.Windows.Forms.TextBox txt_appendix;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem3;

        public Form_appendix(int append_gb)
        {
            InitializeComponent();
            // A negative index falls back to 3, the fourth list item.
            if (append_gb < 0) { append_gb = 3; }
            default_append_gb = append_gb;
        }

        private void Form_appendix_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex here fires SelectedIndexChanged before the file is read, so
            // the text is still null at that point; the appendix_view call at the end shows it
            // again once the data is loaded.
            if (appendix_gb.SelectedIndex < 0)
            { appendix_gb.SelectedIndex = default_append_gb; }

            // The file next to the executable is tried first, then a fixed storage-card path.
            fileName_appendix = apppath + "\\appendix.dat";
            if (!System.IO.File.Exists(fileName_appendix))
            { fileName_appendix = "\\Storage Card\\Program Files\\PritaBex\\appendix.dat"; }
            // Any read error ends loading quietly and closes the file; entries not yet read stay
            // null.
            try
            {
                using (StreamReader fs = new StreamReader(fileName_appendix, Encoding.Default))
                {
                    string line;
                    int i = 0;
                    // An eighth line would overflow the seven slots and throw, ending the read
                    // with the first seven entries kept.
                    while ((line = fs.ReadLine()) != null)
                    {
                        split = line.Split(new Char[] { '=' });
                        split[2] = split[2].Replace("CrLf", "\r\n");
                        data_title[i] = split[1];
                        data_text[i] = split[2];
                        i += 1;
                    }
                }
            }
            catch (System.Exception)
            {

            }
            appendix_view(default_append_gb + 1);
        }

        private void appendix_view(int appendix_num)
        {
            if (appendix_num < 0)
            {
                appendix_num = 1;
            }
            // For example, list index 2 gives number 3 and shows data_text[2].
            txt_appendix.Text = data_text[appendix_num - 1];
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            float cur_font = txt_appendix.Font.Size;
            // Each click lowers the size by one point, for example 9 to 8, and it goes no lower.
            if (cur_font > 8)
            {
                cur_font = cur_font - 1;
                txt_appendix.Font = new Font(txt_appendix.Font.Name, cur_font, txt_appendix.Font.Style);
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            float cur_font = txt_appendix.Font.Size;
            if (cur_font < 16)
            {
                cur_font = cur_font + 1;
                txt_appendix.Font = new Font(txt_appendix.Font.Name, cur_font, txt_appendix.Font.Style);
            }
        }

        private void appendix_gb_SelectedIndexChanged(object sender, EventArgs e)
        {
            appendix_view(appendix_gb.SelectedIndex + 1);
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {
            // The copy happens when the menu opens, not when its item is clicked.
            if (txt_appendix.SelectionLength > 0)    // 선택한 문자열이 있을 경우만
                Clipboard.SetDataObject(txt_appendix.SelectedText);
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
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.appendix_gb = new System.Windows.Forms.ComboBox();
            this.txt_appendix = new System.Windows.Forms.TextBox();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "글자 작게";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "글자 크게";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // appendix_gb
            // 
            this.appendix_gb.Dock = System.Windows.Forms.DockStyle.Top;
            this.appendix_gb.Items.Add("주기도문 (개역)");
            this.appendix_gb.Items.Add("사도신경 (개역)");
            this.appendix_gb.Items.Add("십계명 (개역)");
            this.appendix_gb.Items.Add("주기도문 (개역개정)");
            this.appendix_gb.Items.Add("사도신경 (개역개정)");
            this.appendix_gb.Items.Add("십계명 (개역개정)");
            this.appendix_gb.Items.Add("사랑의교회 공동체고백");
            this.appendix_gb.Location = new System.Drawing.Point(0, 0);
            this.appendix_gb.Name = "appendix_gb";
            this.appendix_gb.Size = new System.Drawing.Size(240, 22);
            this.appendix_gb.TabIndex = 0;
            this.appendix_gb.SelectedIndexChanged += new System.EventHandler(this.appendix_gb_SelectedIndexChanged);
            // 
            // txt_appendix
            // 
            this.txt_appendix.ContextMenu = this.contextMenu1;
            this.txt_appendix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txt_appendix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_appendix.Location = new System.Drawing.Point(0, 22);
            this.txt_appendix.Multiline = true;
            this.txt_appendix.Name = "txt_appendix";
            this.txt_appendix.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_appendix.Size = new System.Drawing.Size(240, 246);
            this.txt_appendix.TabIndex = 1;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem3);
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "복사";
            // 
            // Form_appendix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txt_appendix);
            this.Controls.Add(this.appendix_gb);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form_appendix";
            this.Text = "부록";
            this.Load += new System.EventHandler(this.Form_appendix_Load);
            this.ResumeLayout(false);
        }
    }
}
