/*
 * Shows the program's name and the version of the assembly running its constructor, in a small
 * window with one menu item that closes it. The version label is filled once, right after
 * InitializeComponent has built the labels.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PritaBex
{
    /// <summary>
    /// Names the program and shows the version of its assembly.
    /// </summary>
    public class Form_about : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_version;

        public Form_about()
        {
            InitializeComponent();
            lbl_version.Text = "버전 " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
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
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "확인";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // lbl_name
            // 
            this.lbl_name.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_name.Location = new System.Drawing.Point(16, 80);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(208, 24);
            this.lbl_name.Text = "PritaBex";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_version
            // 
            this.lbl_version.Location = new System.Drawing.Point(16, 112);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(208, 20);
            this.lbl_version.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form_about
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.lbl_name);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form_about";
            this.Text = "프로그램 정보";
            this.ResumeLayout(false);
        }
    }
}
