namespace PritaBex
{
    partial class Form_song
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.song_gb = new System.Windows.Forms.ComboBox();
            this.btn_song_go = new System.Windows.Forms.Button();
            this.song_num = new System.Windows.Forms.TextBox();
            this.txt_song = new System.Windows.Forms.TextBox();
            this.song_title = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();

            this.SuspendLayout();

            // mainMenu1
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);

            // menuItem1
            this.menuItem1.Text = "글자 작게";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);

            // menuItem2
            this.menuItem2.Text = "글자 크게";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);

            // song_gb
            this.song_gb.Items.Add("찬송가(구)");
            this.song_gb.Items.Add("21세기 찬송가 ");
            this.song_gb.Items.Add("교독문(구)");
            this.song_gb.Items.Add("교독문(신)");
            this.song_gb.Location = new System.Drawing.Point(2, 3);
            this.song_gb.Name = "song_gb";
            this.song_gb.Size = new System.Drawing.Size(123, 22);
            this.song_gb.TabIndex = 0;
            this.song_gb.SelectedIndexChanged += new System.EventHandler(this.song_gb_SelectedIndexChanged);

            // btn_song_go
            this.btn_song_go.Location = new System.Drawing.Point(200, 3);
            this.btn_song_go.Name = "btn_song_go";
            this.btn_song_go.Size = new System.Drawing.Size(35, 21);
            this.btn_song_go.TabIndex = 2;
            this.btn_song_go.Text = "go";
            this.btn_song_go.Click += new System.EventHandler(this.btn_song_go_Click);

            // song_num
            this.song_num.Location = new System.Drawing.Point(131, 3);
            this.song_num.MaxLength = 3;
            this.song_num.Name = "song_num";
            this.song_num.Size = new System.Drawing.Size(63, 21);
            this.song_num.TabIndex = 3;
            this.song_num.Text = "번호입력";
            this.song_num.TextChanged += new System.EventHandler(this.song_num_TextChanged);
            this.song_num.GotFocus += new System.EventHandler(this.song_num_GotFocus);
            this.song_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.song_num_KeyPress);
            this.song_num.LostFocus += new System.EventHandler(this.song_num_LostFocus);

            // txt_song
            this.txt_song.ContextMenu = this.contextMenu1;
            this.txt_song.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txt_song.Location = new System.Drawing.Point(0, 49);
            this.txt_song.Multiline = true;
            this.txt_song.Name = "txt_song";
            this.txt_song.ReadOnly = true;
            this.txt_song.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_song.Size = new System.Drawing.Size(240, 230);
            this.txt_song.TabIndex = 4;

            // song_title
            this.song_title.Location = new System.Drawing.Point(5, 28);
            this.song_title.Name = "song_title";
            this.song_title.Size = new System.Drawing.Size(230, 18);

            // contextMenu1
            this.contextMenu1.MenuItems.Add(this.menuItem3);
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);

            // menuItem3
            this.menuItem3.Text = "복사";

            // Form_song
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.song_title);
            this.Controls.Add(this.txt_song);
            this.Controls.Add(this.song_num);            
            this.Controls.Add(this.btn_song_go);
            this.Controls.Add(this.song_gb);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form_song";
            this.Text = "찬송가&교독문";
            this.Load += new System.EventHandler(this.Form_song_Load);
            this.Resize += new System.EventHandler(this.Form_song_Resize);

            this.ResumeLayout(false);           
        }


        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ComboBox song_gb;
        private System.Windows.Forms.Button btn_song_go;
        private System.Windows.Forms.TextBox song_num;
        private System.Windows.Forms.TextBox txt_song;
        private System.Windows.Forms.Label song_title;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem3;
    }
}
