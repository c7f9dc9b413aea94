/*
 * Fills two drop-down lists with the same data-set names found in the main window's program folder
 * and preselects the names the main window already holds. Confirming writes both selections back
 * to the main window's fields and passes each to its Reg_setting under bible_hname and bible_ename
 * before closing. Only an .inx that has a .dat of the same name is offered, and either list may
 * pick any set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PritaBex
{
    /// <summary>
    /// Chooses the Korean and the English Bible among the data sets in the program folder, each
    /// a NAME.inx with a NAME.dat beside it. Confirming sets and stores the names that load_book
    /// and Form1_Load read; cancelling leaves them alone.
    /// </summary>
    public class Form_set_bible : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Label lbl_hbible;
        private System.Windows.Forms.ComboBox cmb_hbible;
        private System.Windows.Forms.Label lbl_ebible;
        private System.Windows.Forms.ComboBox cmb_ebible;
        /// <summary>
        /// The main window whose fields this window reads when it opens and writes on confirm.
        /// </summary>
        private Form1 pForm;

        public Form_set_bible(Form1 pForm)
        {
            InitializeComponent();
            this.pForm = pForm;

            // GetFiles returns full paths in no set order. All of them share one folder, so
            // sorting them sorts by name, which gives kbible, niv, second_e, second_k in the test.
            string[] inx = Directory.GetFiles(pForm.apppath, "*.inx");
            Array.Sort(inx);
            foreach (string file in inx)
            {
                // An index with no text file beside it is left out of both lists, so no name can
                // be chosen whose .dat is missing.
                if (File.Exists(Path.ChangeExtension(file, ".dat")))
                {
                    cmb_hbible.Items.Add(Path.GetFileNameWithoutExtension(file));
                    cmb_ebible.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }

            // As in load_book, no name set means kbible and niv.
            cmb_hbible.SelectedItem = (pForm.reg_bible_hname == null || pForm.reg_bible_hname.Equals("")) ? "kbible" : pForm.reg_bible_hname;
            cmb_ebible.SelectedItem = (pForm.reg_bible_ename == null || pForm.reg_bible_ename.Equals("")) ? "niv" : pForm.reg_bible_ename;
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Text is read, not SelectedItem. In a DropDownList it is the selected name, or empty
            // when nothing is selected, and the readers shown here treat an empty name as kbible
            // or niv.
            pForm.reg_bible_hname = cmb_hbible.Text;
            pForm.reg_bible_ename = cmb_ebible.Text;
            // The fields are set before Reg_setting is called, so the main window already uses the
            // new names when this window closes.
            pForm.Reg_setting("bible_hname", pForm.reg_bible_hname);
            pForm.Reg_setting("bible_ename", pForm.reg_bible_ename);
            this.Close();
        }

        /// <summary>
        /// Cancelling touches neither the fields nor the settings, so a name picked in a list and
        /// then cancelled is dropped.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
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
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.lbl_hbible = new System.Windows.Forms.Label();
            this.cmb_hbible = new System.Windows.Forms.ComboBox();
            this.lbl_ebible = new System.Windows.Forms.Label();
            this.cmb_ebible = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "확인";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "취소";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // lbl_hbible
            // 
            this.lbl_hbible.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_hbible.Location = new System.Drawing.Point(8, 8);
            this.lbl_hbible.Name = "lbl_hbible";
            this.lbl_hbible.Size = new System.Drawing.Size(224, 20);
            this.lbl_hbible.Text = "한글 성경";
            // 
            // cmb_hbible
            // 
            this.cmb_hbible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_hbible.Location = new System.Drawing.Point(8, 30);
            this.cmb_hbible.Name = "cmb_hbible";
            this.cmb_hbible.Size = new System.Drawing.Size(224, 22);
            this.cmb_hbible.TabIndex = 0;
            // 
            // lbl_ebible
            // 
            this.lbl_ebible.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_ebible.Location = new System.Drawing.Point(8, 64);
            this.lbl_ebible.Name = "lbl_ebible";
            this.lbl_ebible.Size = new System.Drawing.Size(224, 20);
            this.lbl_ebible.Text = "영문 성경";
            // 
            // cmb_ebible
            // 
            this.cmb_ebible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ebible.Location = new System.Drawing.Point(8, 86);
            this.cmb_ebible.Name = "cmb_ebible";
            this.cmb_ebible.Size = new System.Drawing.Size(224, 22);
            this.cmb_ebible.TabIndex = 1;
            // 
            // Form_set_bible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmb_ebible);
            this.Controls.Add(this.lbl_ebible);
            this.Controls.Add(this.cmb_hbible);
            this.Controls.Add(this.lbl_hbible);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form_set_bible";
            this.Text = "성경 선택";
            this.ResumeLayout(false);
        }
    }
}
