/*
 * Lets the user choose the text size, text colour and background colour for the main form's
 * txt_book control, previews the choice, and stores it under a current-user registry key. On load
 * the form reads the stored size and r/g/b components. It shows them in the sample text box and
 * the two indicator buttons, and copies them into the set_ string fields. The size list and the
 * thirty-two colour swatches each update the preview and overwrite the matching fields. Confirming
 * writes every field to the registry through Reg_setting, then converts the same strings to apply
 * colours and size to the main form, and closes; cancelling closes with nothing written or
 * applied.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PritaBex
{
	/// <summary>
	/// Holds every choice in string fields until the confirm menu item runs; nothing is saved or
	/// applied to the main form before that.
	/// </summary>
	public class Form_setting : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Base of the key name under HKEY_CURRENT_USER; Form_setting_Load reads and Reg_setting
		/// writes the same setting path built from it, so both depend on this one constant.
		/// </summary>
		private const string RegRoot = "pritabex";
		private const string setting = RegRoot + @"\\setting";
		
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label lbl_font_size;
		private System.Windows.Forms.ComboBox cmb_font_size;
		private System.Windows.Forms.Label lbl_font_color;
		private System.Windows.Forms.Button f_color_white;
		private System.Windows.Forms.Button f_color_lightGray;
		private System.Windows.Forms.Button f_color_yellow;
		private System.Windows.Forms.Button f_color_lime;
		private System.Windows.Forms.Button f_color_cyan;
		private System.Windows.Forms.Button f_color_blue;
		private System.Windows.Forms.Button f_color_fuchsia;
		private System.Windows.Forms.Button f_color_red;
		private System.Windows.Forms.Button f_color_black;
		private System.Windows.Forms.Button f_color_gray;
		private System.Windows.Forms.Button f_color_olive;
		private System.Windows.Forms.Button f_color_green;
		private System.Windows.Forms.Button f_color_teal;
		private System.Windows.Forms.Button f_color_navy;
		private System.Windows.Forms.Button f_color_purple;
		private System.Windows.Forms.Button f_color_maroon;
		private System.Windows.Forms.Label lbl_font_backcolor;
		private System.Windows.Forms.Button b_color_maroon;
		private System.Windows.Forms.Button b_color_purple;
		private System.Windows.Forms.Button b_color_navy;
		private System.Windows.Forms.Button b_color_teal;
		private System.Windows.Forms.Button b_color_green;
		private System.Windows.Forms.Button b_color_olive;
		private System.Windows.Forms.Button b_color_gray;
		private System.Windows.Forms.Button b_color_black;
		private System.Windows.Forms.Button b_color_red;
		private System.Windows.Forms.Button b_color_fuchsia;
		private System.Windows.Forms.Button b_color_blue;
		private System.Windows.Forms.Button b_color_cyan;
		private System.Windows.Forms.Button b_color_lime;
		private System.Windows.Forms.Button b_color_yellow;
		private System.Windows.Forms.Button b_color_lightGray;
		private System.Windows.Forms.Button b_color_white;
		private System.Windows.Forms.TextBox txt_color_ex;
		private System.Windows.Forms.Button btn_font_color;
		private System.Windows.Forms.Button btn_font_backcolor;
        /// <summary>
        /// menuItem1 confirms through menuItem1_Click and menuItem2 cancels; both are added to
        /// mainMenu1, which becomes the form's menu.
        /// </summary>
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        /// <summary>
        /// Main form whose txt_book control receives the confirmed colours and size; set once by
        /// the constructor and read only in menuItem1_Click.
        /// </summary>
        private Form1 pForm;

		/// <summary>
		/// Releases components only when disposing explicitly rather than from a finalizer, then
		/// hands over to the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Builds a size list, two 8-by-2 grids of 20-pixel swatches (text colour at y 61 and 84,
		/// background at y 135 and 158, columns about 26 pixels apart), a sample text box and two
		/// disabled buttons whose BackColor only shows the current choice. Layout is suspended
		/// while properties are set and resumed once at the end. Every swatch's Click goes to its
		/// own handler, so adding a colour needs a button, a handler and a Controls.Add.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.lbl_font_size = new System.Windows.Forms.Label();
            this.cmb_font_size = new System.Windows.Forms.ComboBox();
            this.lbl_font_color = new System.Windows.Forms.Label();
            this.f_color_white = new System.Windows.Forms.Button();
            this.f_color_lightGray = new System.Windows.Forms.Button();
            this.f_color_yellow = new System.Windows.Forms.Button();
            this.f_color_lime = new System.Windows.Forms.Button();
            this.f_color_cyan = new System.Windows.Forms.Button();
            this.f_color_blue = new System.Windows.Forms.Button();
            this.f_color_fuchsia = new System.Windows.Forms.Button();
            this.f_color_red = new System.Windows.Forms.Button();
            this.f_color_black = new System.Windows.Forms.Button();
            this.f_color_gray = new System.Windows.Forms.Button();
            this.f_color_olive = new System.Windows.Forms.Button();
            this.f_color_green = new System.Windows.Forms.Button();
            this.f_color_teal = new System.Windows.Forms.Button();
            this.f_color_navy = new System.Windows.Forms.Button();
            this.f_color_purple = new System.Windows.Forms.Button();
            this.f_color_maroon = new System.Windows.Forms.Button();
            this.lbl_font_backcolor = new System.Windows.Forms.Label();
            this.b_color_maroon = new System.Windows.Forms.Button();
            this.b_color_purple = new System.Windows.Forms.Button();
            this.b_color_navy = new System.Windows.Forms.Button();
            this.b_color_teal = new System.Windows.Forms.Button();
            this.b_color_green = new System.Windows.Forms.Button();
            this.b_color_olive = new System.Windows.Forms.Button();
            this.b_color_gray = new System.Windows.Forms.Button();
            this.b_color_black = new System.Windows.Forms.Button();
            this.b_color_red = new System.Windows.Forms.Button();
            this.b_color_fuchsia = new System.Windows.Forms.Button();
            this.b_color_blue = new System.Windows.Forms.Button();
            this.b_color_cyan = new System.Windows.Forms.Button();
            this.b_color_lime = new System.Windows.Forms.Button();
            this.b_color_yellow = new System.Windows.Forms.Button();
            this.b_color_lightGray = new System.Windows.Forms.Button();
            this.b_color_white = new System.Windows.Forms.Button();
            this.txt_color_ex = new System.Windows.Forms.TextBox();
            this.btn_font_color = new System.Windows.Forms.Button();
            this.btn_font_backcolor = new System.Windows.Forms.Button();

            this.SuspendLayout();

            this.mainMenu1.MenuItems.Add(menuItem1);
            this.mainMenu1.MenuItems.Add(menuItem2);
            this.menuItem1.Text = "확인";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            this.menuItem2.Text = "취소";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);

			
			// 
			// lbl_font_size
			// 
            this.lbl_font_size.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_font_size.Location = new System.Drawing.Point(10, 8);
            this.lbl_font_size.Name = "lbl_font_size";
            this.lbl_font_size.Size = new System.Drawing.Size(78, 21);
            this.lbl_font_size.Text = "글자크기";
			// 
			// cmb_font_size
			// 
            this.cmb_font_size.Items.Add("8");
            this.cmb_font_size.Items.Add("9");
            this.cmb_font_size.Items.Add("10");
            this.cmb_font_size.Items.Add("11");
            this.cmb_font_size.Items.Add("12");
            this.cmb_font_size.Items.Add("13");
            this.cmb_font_size.Items.Add("14");
            this.cmb_font_size.Items.Add("15");
            this.cmb_font_size.Items.Add("16");
            this.cmb_font_size.Location = new System.Drawing.Point(145, 7);
            this.cmb_font_size.Name = "cmb_font_size";
            this.cmb_font_size.Size = new System.Drawing.Size(72, 22);
            this.cmb_font_size.TabIndex = 1;
            this.cmb_font_size.SelectedIndexChanged += new System.EventHandler(this.cmb_font_size_SelectedIndexChanged);
            // 
            // lbl_font_color
            // 
            this.lbl_font_color.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_font_color.Location = new System.Drawing.Point(10, 42);
            this.lbl_font_color.Name = "lbl_font_color";
            this.lbl_font_color.Size = new System.Drawing.Size(73, 21);
            this.lbl_font_color.Text = "글자색상";
            // 
            // f_color_white
            // 
            this.f_color_white.BackColor = System.Drawing.Color.White;
            this.f_color_white.Location = new System.Drawing.Point(16, 61);
            this.f_color_white.Name = "f_color_white";
            this.f_color_white.Size = new System.Drawing.Size(20, 20);
            this.f_color_white.TabIndex = 6;
            this.f_color_white.Click += new System.EventHandler(this.f_color_white_Click);
            // 
            // f_color_lightGray
            // 
            this.f_color_lightGray.BackColor = System.Drawing.Color.LightGray;
            this.f_color_lightGray.Location = new System.Drawing.Point(42, 61);
            this.f_color_lightGray.Name = "f_color_lightGray";
            this.f_color_lightGray.Size = new System.Drawing.Size(20, 20);
            this.f_color_lightGray.TabIndex = 7;
            this.f_color_lightGray.Click += new System.EventHandler(this.f_color_lightGray_Click);
            // 
            // f_color_yellow
            // 
            this.f_color_yellow.BackColor = System.Drawing.Color.Yellow;
            this.f_color_yellow.Location = new System.Drawing.Point(68, 61);
            this.f_color_yellow.Name = "f_color_yellow";
            this.f_color_yellow.Size = new System.Drawing.Size(20, 20);
            this.f_color_yellow.TabIndex = 8;
            this.f_color_yellow.Click += new System.EventHandler(this.f_color_yellow_Click);
            // 
            // f_color_lime
            // 
            this.f_color_lime.BackColor = System.Drawing.Color.Lime;
            this.f_color_lime.Location = new System.Drawing.Point(94, 61);
            this.f_color_lime.Name = "f_color_lime";
            this.f_color_lime.Size = new System.Drawing.Size(20, 20);
            this.f_color_lime.TabIndex = 9;
            this.f_color_lime.Click += new System.EventHandler(this.f_color_lime_Click);
            // 
            // f_color_cyan
            // 
            this.f_color_cyan.BackColor = System.Drawing.Color.Cyan;
            this.f_color_cyan.Location = new System.Drawing.Point(120, 61);
            this.f_color_cyan.Name = "f_color_cyan";
            this.f_color_cyan.Size = new System.Drawing.Size(20, 20);
            this.f_color_cyan.TabIndex = 10;
            this.f_color_cyan.Click += new System.EventHandler(this.f_color_cyan_Click);
            // 
            // f_color_blue
            // 
            this.f_color_blue.BackColor = System.Drawing.Color.Blue;
            this.f_color_blue.Location = new System.Drawing.Point(145, 61);
            this.f_color_blue.Name = "f_color_blue";
            this.f_color_blue.Size = new System.Drawing.Size(20, 20);
            this.f_color_blue.TabIndex = 11;
            this.f_color_blue.Click += new System.EventHandler(this.f_color_blue_Click);
            // 
            // f_color_fuchsia
            // 
            this.f_color_fuchsia.BackColor = System.Drawing.Color.Fuchsia;
            this.f_color_fuchsia.Location = new System.Drawing.Point(171, 61);
            this.f_color_fuchsia.Name = "f_color_fuchsia";
            this.f_color_fuchsia.Size = new System.Drawing.Size(20, 20);
            this.f_color_fuchsia.TabIndex = 12;
            this.f_color_fuchsia.Click += new System.EventHandler(this.f_color_fuchsia_Click);
            // 
            // f_color_red
            // 
            this.f_color_red.BackColor = System.Drawing.Color.Red;
            this.f_color_red.Location = new System.Drawing.Point(197, 61);
            this.f_color_red.Name = "f_color_red";
            this.f_color_red.Size = new System.Drawing.Size(20, 20);
            this.f_color_red.TabIndex = 13;
            this.f_color_red.Click += new System.EventHandler(this.f_color_red_Click);
            // 
            // f_color_black
            // 
            this.f_color_black.BackColor = System.Drawing.Color.Black;
            this.f_color_black.Location = new System.Drawing.Point(16, 84);
            this.f_color_black.Name = "f_color_black";
            this.f_color_black.Size = new System.Drawing.Size(20, 20);
            this.f_color_black.TabIndex = 14;
            this.f_color_black.Click += new System.EventHandler(this.f_color_black_Click);
            // 
            // f_color_gray
            // 
            this.f_color_gray.BackColor = System.Drawing.Color.Gray;
            this.f_color_gray.Location = new System.Drawing.Point(42, 84);
            this.f_color_gray.Name = "f_color_gray";
            this.f_color_gray.Size = new System.Drawing.Size(20, 20);
            this.f_color_gray.TabIndex = 15;
            this.f_color_gray.Click += new System.EventHandler(this.f_color_gray_Click);
            // 
            // f_color_olive
            // 
            this.f_color_olive.BackColor = System.Drawing.Color.Olive;
            this.f_color_olive.Location = new System.Drawing.Point(68, 84);
            this.f_color_olive.Name = "f_color_olive";
            this.f_color_olive.Size = new System.Drawing.Size(20, 20);
            this.f_color_olive.TabIndex = 16;
            this.f_color_olive.Click += new System.EventHandler(this.f_color_olive_Click);
            // 
            // f_color_green
            // 
            this.f_color_green.BackColor = System.Drawing.Color.Green;
            this.f_color_green.Location = new System.Drawing.Point(94, 84);
            this.f_color_green.Name = "f_color_green";
            this.f_color_green.Size = new System.Drawing.Size(20, 20);
            this.f_color_green.TabIndex = 17;
            this.f_color_green.Click += new System.EventHandler(this.f_color_green_Click);
            // 
            // f_color_teal
            // 
            this.f_color_teal.BackColor = System.Drawing.Color.Teal;
            this.f_color_teal.Location = new System.Drawing.Point(120, 84);
            this.f_color_teal.Name = "f_color_teal";
            this.f_color_teal.Size = new System.Drawing.Size(20, 20);
            this.f_color_teal.TabIndex = 18;
            this.f_color_teal.Click += new System.EventHandler(this.f_color_teal_Click);
            // 
            // f_color_navy
            // 
            this.f_color_navy.BackColor = System.Drawing.Color.Navy;
            this.f_color_navy.Location = new System.Drawing.Point(145, 84);
            this.f_color_navy.Name = "f_color_navy";
            this.f_color_navy.Size = new System.Drawing.Size(20, 20);
            this.f_color_navy.TabIndex = 19;
            this.f_color_navy.Click += new System.EventHandler(this.f_color_navy_Click);
            // 
            // f_color_purple
            // 
            this.f_color_purple.BackColor = System.Drawing.Color.Purple;
            this.f_color_purple.Location = new System.Drawing.Point(171, 84);
            this.f_color_purple.Name = "f_color_purple";
            this.f_color_purple.Size = new System.Drawing.Size(20, 20);
            this.f_color_purple.TabIndex = 20;
            this.f_color_purple.Click += new System.EventHandler(this.f_color_purple_Click);
            // 
            // f_color_maroon
            // 
            this.f_color_maroon.BackColor = System.Drawing.Color.Maroon;
            this.f_color_maroon.Location = new System.Drawing.Point(198, 84);
            this.f_color_maroon.Name = "f_color_maroon";
            this.f_color_maroon.Size = new System.Drawing.Size(20, 20);
            this.f_color_maroon.TabIndex = 21;
            this.f_color_maroon.Click += new System.EventHandler(this.f_color_maroon_Click);
            // 
            // lbl_font_backcolor
            // 
            this.lbl_font_backcolor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_font_backcolor.Location = new System.Drawing.Point(10, 116);
            this.lbl_font_backcolor.Name = "lbl_font_backcolor";
            this.lbl_font_backcolor.Size = new System.Drawing.Size(73, 21);
            this.lbl_font_backcolor.Text = "배경색상";
            // 
            // b_color_maroon
            // 
            this.b_color_maroon.BackColor = System.Drawing.Color.Maroon;
            this.b_color_maroon.Location = new System.Drawing.Point(198, 158);
            this.b_color_maroon.Name = "b_color_maroon";
            this.b_color_maroon.Size = new System.Drawing.Size(20, 20);
            this.b_color_maroon.TabIndex = 62;
            this.b_color_maroon.Click += new System.EventHandler(this.b_color_maroon_Click);
            // 
            // b_color_purple
            // 
            this.b_color_purple.BackColor = System.Drawing.Color.Purple;
            this.b_color_purple.Location = new System.Drawing.Point(171, 158);
            this.b_color_purple.Name = "b_color_purple";
            this.b_color_purple.Size = new System.Drawing.Size(20, 20);
            this.b_color_purple.TabIndex = 61;
            this.b_color_purple.Click += new System.EventHandler(this.b_color_purple_Click);
            // 
            // b_color_navy
            // 
            this.b_color_navy.BackColor = System.Drawing.Color.Navy;
            this.b_color_navy.Location = new System.Drawing.Point(145, 158);
            this.b_color_navy.Name = "b_color_navy";
            this.b_color_navy.Size = new System.Drawing.Size(20, 20);
            this.b_color_navy.TabIndex = 60;
            this.b_color_navy.Click += new System.EventHandler(this.b_color_navy_Click);
            // 
            // b_color_teal
            // 
            this.b_color_teal.BackColor = System.Drawing.Color.Teal;
            this.b_color_teal.Location = new System.Drawing.Point(120, 158);
            this.b_color_teal.Name = "b_color_teal";
            this.b_color_teal.Size = new System.Drawing.Size(20, 20);
            this.b_color_teal.TabIndex = 59;
            this.b_color_teal.Click += new System.EventHandler(this.b_color_teal_Click);
            // 
            // b_color_green
            // 
            this.b_color_green.BackColor = System.Drawing.Color.Green;
            this.b_color_green.Location = new System.Drawing.Point(94, 158);
            this.b_color_green.Name = "b_color_green";
            this.b_color_green.Size = new System.Drawing.Size(20, 20);
            this.b_color_green.TabIndex = 58;
            this.b_color_green.Click += new System.EventHandler(this.b_color_green_Click);
            // 
            // b_color_olive
            // 
            this.b_color_olive.BackColor = System.Drawing.Color.Olive;
            this.b_color_olive.Location = new System.Drawing.Point(68, 158);
            this.b_color_olive.Name = "b_color_olive";
            this.b_color_olive.Size = new System.Drawing.Size(20, 20);
            this.b_color_olive.TabIndex = 57;
            this.b_color_olive.Click += new System.EventHandler(this.b_color_olive_Click);
            // 
            // b_color_gray
            // 
            this.b_color_gray.BackColor = System.Drawing.Color.Gray;
            this.b_color_gray.Location = new System.Drawing.Point(42, 158);
            this.b_color_gray.Name = "b_color_gray";
            this.b_color_gray.Size = new System.Drawing.Size(20, 20);
            this.b_color_gray.TabIndex = 56;
            this.b_color_gray.Click += new System.EventHandler(this.b_color_gray_Click);
            // 
            // b_color_black
            // 
            this.b_color_black.BackColor = System.Drawing.Color.Black;
            this.b_color_black.Location = new System.Drawing.Point(16, 158);
            this.b_color_black.Name = "b_color_black";
            this.b_color_black.Size = new System.Drawing.Size(20, 20);
            this.b_color_black.TabIndex = 55;
            this.b_color_black.Click += new System.EventHandler(this.b_color_black_Click);
            // 
            // b_color_red
            // 
            this.b_color_red.BackColor = System.Drawing.Color.Red;
            this.b_color_red.Location = new System.Drawing.Point(197, 135);
            this.b_color_red.Name = "b_color_red";
            this.b_color_red.Size = new System.Drawing.Size(20, 20);
            this.b_color_red.TabIndex = 54;
            this.b_color_red.Click += new System.EventHandler(this.b_color_red_Click);
            // 
            // b_color_fuchsia
            // 
            this.b_color_fuchsia.BackColor = System.Drawing.Color.Fuchsia;
            this.b_color_fuchsia.Location = new System.Drawing.Point(171, 135);
            this.b_color_fuchsia.Name = "b_color_fuchsia";
            this.b_color_fuchsia.Size = new System.Drawing.Size(20, 20);
            this.b_color_fuchsia.TabIndex = 53;
            this.b_color_fuchsia.Click += new System.EventHandler(this.b_color_fuchsia_Click);
            // 
            // b_color_blue
            // 
            this.b_color_blue.BackColor = System.Drawing.Color.Blue;
            this.b_color_blue.Location = new System.Drawing.Point(145, 135);
            this.b_color_blue.Name = "b_color_blue";
            this.b_color_blue.Size = new System.Drawing.Size(20, 20);
            this.b_color_blue.TabIndex = 52;
            this.b_color_blue.Click += new System.EventHandler(this.b_color_blue_Click);
            // 
            // b_color_cyan
            // 
            this.b_color_cyan.BackColor = System.Drawing.Color.Cyan;
            this.b_color_cyan.Location = new System.Drawing.Point(120, 135);
            this.b_color_cyan.Name = "b_color_cyan";
            this.b_color_cyan.Size = new System.Drawing.Size(20, 20);
            this.b_color_cyan.TabIndex = 51;
            this.b_color_cyan.Click += new System.EventHandler(this.b_color_cyan_Click);
            // 
            // b_color_lime
            // 
            this.b_color_lime.BackColor = System.Drawing.Color.Lime;
            this.b_color_lime.Location = new System.Drawing.Point(94, 135);
            this.b_color_lime.Name = "b_color_lime";
            this.b_color_lime.Size = new System.Drawing.Size(20, 20);
            this.b_color_lime.TabIndex = 50;
            this.b_color_lime.Click += new System.EventHandler(this.b_color_lime_Click);
            // 
            // b_color_yellow
            // 
            this.b_color_yellow.BackColor = System.Drawing.Color.Yellow;
            this.b_color_yellow.Location = new System.Drawing.Point(68, 135);
            this.b_color_yellow.Name = "b_color_yellow";
            this.b_color_yellow.Size = new System.Drawing.Size(20, 20);
            this.b_color_yellow.TabIndex = 49;
            this.b_color_yellow.Click += new System.EventHandler(this.b_color_yellow_Click);
            // 
            // b_color_lightGray
            // 
            this.b_color_lightGray.BackColor = System.Drawing.Color.LightGray;
            this.b_color_lightGray.Location = new System.Drawing.Point(42, 135);
            this.b_color_lightGray.Name = "b_color_lightGray";
            this.b_color_lightGray.Size = new System.Drawing.Size(20, 20);
            this.b_color_lightGray.TabIndex = 48;
            this.b_color_lightGray.Click += new System.EventHandler(this.b_color_lightGray_Click);
            // 
            // b_color_white
            // 
            this.b_color_white.BackColor = System.Drawing.Color.White;
            this.b_color_white.Location = new System.Drawing.Point(16, 135);
            this.b_color_white.Name = "b_color_white";
            this.b_color_white.Size = new System.Drawing.Size(20, 20);
            this.b_color_white.TabIndex = 47;
            this.b_color_white.Click += new System.EventHandler(this.b_color_white_Click);
            // 
            // txt_color_ex
            // 
            this.txt_color_ex.Location = new System.Drawing.Point(16, 191);
            this.txt_color_ex.Multiline = true;
            this.txt_color_ex.Name = "txt_color_ex";
            this.txt_color_ex.Size = new System.Drawing.Size(202, 69);
            this.txt_color_ex.TabIndex = 65;
            this.txt_color_ex.TabStop = false;
            this.txt_color_ex.Text = "태초에 하나님이 천지를 창조하시니라\r\nIn the beginning God created the heavens and the" +
                " earth.";
            this.txt_color_ex.WordWrap = false;
            // 
            // btn_font_color
            // 
            this.btn_font_color.BackColor = System.Drawing.Color.White;
            this.btn_font_color.Enabled = false;
            this.btn_font_color.Location = new System.Drawing.Point(145, 40);
            this.btn_font_color.Name = "btn_font_color";
            this.btn_font_color.Size = new System.Drawing.Size(72, 15);
            this.btn_font_color.TabIndex = 66;
            this.btn_font_color.TabStop = false;
            // 
            // btn_font_backcolor
            // 
            this.btn_font_backcolor.BackColor = System.Drawing.Color.White;
            this.btn_font_backcolor.Enabled = false;
            this.btn_font_backcolor.Location = new System.Drawing.Point(145, 116);
            this.btn_font_backcolor.Name = "btn_font_backcolor";
            this.btn_font_backcolor.Size = new System.Drawing.Size(72, 15);
            this.btn_font_backcolor.TabIndex = 67;
            this.btn_font_backcolor.TabStop = false;


			// 
			// Form_setting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.btn_font_backcolor);
            this.Controls.Add(this.btn_font_color);
            this.Controls.Add(this.txt_color_ex);

            this.Controls.Add(this.b_color_maroon);
            this.Controls.Add(this.b_color_purple);
            this.Controls.Add(this.b_color_navy);
            this.Controls.Add(this.b_color_teal);
            this.Controls.Add(this.b_color_green);
            this.Controls.Add(this.b_color_olive);
            this.Controls.Add(this.b_color_gray);
            this.Controls.Add(this.b_color_black);
            this.Controls.Add(this.b_color_red);
            this.Controls.Add(this.b_color_fuchsia);
            this.Controls.Add(this.b_color_blue);
            this.Controls.Add(this.b_color_cyan);
            this.Controls.Add(this.b_color_lime);
            this.Controls.Add(this.b_color_yellow);
            this.Controls.Add(this.b_color_lightGray);
            this.Controls.Add(this.b_color_white);
            this.Controls.Add(this.f_color_maroon);
            this.Controls.Add(this.f_color_purple);
            this.Controls.Add(this.f_color_navy);
            this.Controls.Add(this.f_color_teal);
            this.Controls.Add(this.f_color_green);
            this.Controls.Add(this.f_color_olive);
            this.Controls.Add(this.f_color_gray);
            this.Controls.Add(this.f_color_black);
            this.Controls.Add(this.f_color_red);
            this.Controls.Add(this.f_color_fuchsia);
            this.Controls.Add(this.f_color_blue);
            this.Controls.Add(this.f_color_cyan);
            this.Controls.Add(this.f_color_lime);
            this.Controls.Add(this.f_color_yellow);
            this.Controls.Add(this.f_color_lightGray);
            this.Controls.Add(this.f_color_white);

            this.Controls.Add(this.lbl_font_backcolor);
            this.Controls.Add(this.lbl_font_color);
            this.Controls.Add(this.cmb_font_size);
            this.Controls.Add(this.lbl_font_size);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form_setting";
            this.Text = "PRITABEX 환경설정";
            this.Load += new System.EventHandler(this.Form_setting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_setting_KeyDown);

            this.ResumeLayout(false);
		}

		/// <summary>
		/// These hold what a confirm stores, as strings ready for the registry: what the user picked
		/// in this session, or the stored r/g/b colours that Form_setting_Load shows. An empty
		/// string means nothing was picked or stored for that setting.
		/// </summary>
		private string set_font_color = "";
		/// <summary>
		/// set_font_color and set_font_backcolor hold a colour name and are only written to the
		/// registry; the preview and the main form are coloured from the r/g/b strings instead.
		/// </summary>
		private string set_font_backcolor = "";
		private string set_font_size = "";
		private string set_font_color_r = "";
		private string set_font_color_g = "";
		private string set_font_color_b = "";
		private string set_font_backcolor_r = "";
		private string set_font_backcolor_g = "";
		private string set_font_backcolor_b = "";

        /// <summary>
        /// Only builds the controls and keeps the main form; the stored settings are read later by
        /// Form_setting_Load, when the Load event fires.
        /// </summary>
        public Form_setting(Form1 pForm)
        {
            InitializeComponent();
            this.pForm = pForm;
        }

		//
		// 환경설정 호출시
		//
		private void Form_setting_Load(object sender, System.EventArgs e)
		{
			// Opened read-only. With no key the method returns at once: the set_ fields stay empty
			// and the preview keeps its designer look, so a confirm then saves size "10" and empty
			// colour strings.
			RegistryKey Rk = Registry.CurrentUser.OpenSubKey(setting);
			if (Rk == null) return;		
			
			// A missing size gives "10" here, for the preview only; the combo selection further
			// down uses the stored value with no default.
			float fontSize = Convert.ToSingle((string)Rk.GetValue("font_size", "10"));
			string fontColor = (string)Rk.GetValue("font_color");
			string fontBackColor = (string)Rk.GetValue("reg_font_backcolor");

            int fontColor_r;
            int fontColor_g;
            int fontColor_b;
            try {
                // A text colour never stored comes back null, which Convert makes 0 (black); the
                // background's is given "255" (white). Only text that is present but not an
                // integer falls into the catches below.
                fontColor_r = Convert.ToInt32((string)Rk.GetValue("font_color_r"));
                fontColor_g = Convert.ToInt32((string)Rk.GetValue("font_color_g"));
                fontColor_b = Convert.ToInt32((string)Rk.GetValue("font_color_b"));
            } catch (Exception) {
                // Any failure resets all three components, not just the failing one: stored "200",
                // "x", "10" gives 0, 0, 0 even though "200" parsed.
                fontColor_r = 0;
                fontColor_g = 0;
                fontColor_b = 0;
            }
			 
			int fontBackColor_r;
			int fontBackColor_g;
			int fontBackColor_b;
			try{
                // Unlike the text colour, each background component has its own "255" default, so
                // a key with no background values gives white without reaching the catch.
                fontBackColor_r = Convert.ToInt32((string)Rk.GetValue("font_backcolor_r", "255"));
                fontBackColor_g = Convert.ToInt32((string)Rk.GetValue("font_backcolor_g", "255"));
                fontBackColor_b = Convert.ToInt32((string)Rk.GetValue("font_backcolor_b", "255"));
			}catch(Exception){
                // An empty string saved by an earlier confirm lands here: GetValue returns ""
                // rather than the default because the value exists, Convert throws FormatException
                // and the background becomes white.
                fontBackColor_r = 255;
                fontBackColor_g = 255;
                fontBackColor_b = 255;
			}


			// The colours shown become the values that a confirm stores, so that changing only the
			// size keeps them.
			set_font_color_r = fontColor_r.ToString();
			set_font_color_g = fontColor_g.ToString();
			set_font_color_b = fontColor_b.ToString();
			set_font_backcolor_r = fontBackColor_r.ToString();
			set_font_backcolor_g = fontBackColor_g.ToString();
			set_font_backcolor_b = fontBackColor_b.ToString();

			// Only the size changes; the sample keeps its font name and style.
			txt_color_ex.Font = new System.Drawing.Font(txt_color_ex.Font.Name, fontSize, txt_color_ex.Font.Style);
			// A stored component outside 0 to 255 passes the parsing above and makes
			// Color.FromArgb throw ArgumentException here, outside the catches.
			txt_color_ex.ForeColor = Color.FromArgb(fontColor_r, fontColor_g, fontColor_b);
			btn_font_color.BackColor = Color.FromArgb(fontColor_r, fontColor_g, fontColor_b);
			txt_color_ex.BackColor = Color.FromArgb(fontBackColor_r, fontBackColor_g, fontBackColor_b);
			btn_font_backcolor.BackColor = Color.FromArgb(fontBackColor_r, fontBackColor_g, fontBackColor_b);

			// When the stored string equals one of the list's strings, that item is selected and
			// cmb_font_size_SelectedIndexChanged runs, which is how a loaded size reaches
			// set_font_size.
			cmb_font_size.SelectedItem = (string)Rk.GetValue("font_size");
			Rk.Close();
		}
		

		//
		// 글자 크기 선정
		//
		private void cmb_font_size_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Items are the strings "8" to "16", so "12" becomes 12.0f; the sample is rebuilt at
			// that size with its old name and style.
			float cmb_font = Convert.ToSingle(cmb_font_size.SelectedItem);
			txt_color_ex.Font = new System.Drawing.Font(txt_color_ex.Font.Name, cmb_font, txt_color_ex.Font.Style);
			// Kept as the list string, which the confirm writes to the registry and
			// Form_setting_Load later matches against the list. With no item selected the cast
			// gives null, which menuItem1_Click treats like an empty size.
			set_font_size = (string)cmb_font_size.SelectedItem;
		}     

		//
		// 글자 색상 선택박스
		//

		private void f_color_gray_Click(object sender, System.EventArgs e)
		{
			// Each of the sixteen text-colour handlers recolours the sample and the indicator
			// button, stores the colour name, and stores its components as decimal strings. These
			// numbers must equal the named Color's components (Gray is 128, 128, 128), because the
			// main form and a later load are coloured from them, not from the name.
			txt_color_ex.ForeColor = Color.Gray;
			btn_font_color.BackColor = Color.Gray;
			// Written under font_color on confirm; no colour in this form is set from it.
			set_font_color= "Gray";
			set_font_color_r= "128";
			set_font_color_g= "128";
			set_font_color_b= "128";
		}

		private void f_color_fuchsia_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Fuchsia;
			btn_font_color.BackColor = Color.Fuchsia;
			set_font_color= "Fuchsia";
			set_font_color_r= "255";
			set_font_color_g= "0";
			set_font_color_b= "255";
		}

		private void f_color_yellow_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Yellow;
			btn_font_color.BackColor = Color.Yellow;
			set_font_color= "Yellow";
			set_font_color_r= "255";
			set_font_color_g= "255";
			set_font_color_b= "0";
		}

		private void f_color_olive_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Olive;
			btn_font_color.BackColor = Color.Olive;
			set_font_color= "Olive";
			set_font_color_r= "128";	
			set_font_color_g= "128";
			set_font_color_b= "0";
		}

		private void f_color_lime_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Lime;
			btn_font_color.BackColor = Color.Lime;
			set_font_color= "Lime";
			set_font_color_r= "0";	
			set_font_color_g= "255";
			set_font_color_b= "0";
		}

		private void f_color_navy_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Navy;
			btn_font_color.BackColor = Color.Navy;
			set_font_color= "Navy";
			set_font_color_r= "0";	
			set_font_color_g= "0";
			set_font_color_b= "128";
		}

		private void f_color_black_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Black;
			btn_font_color.BackColor = Color.Black;
			set_font_color= "Black";
			set_font_color_r= "0";	
			set_font_color_g= "0";
			set_font_color_b= "0";
		}

		private void f_color_white_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.White;
			btn_font_color.BackColor = Color.White;
			set_font_color= "White";
			set_font_color_r= "255";
			set_font_color_g= "255";
			set_font_color_b= "255";
		}

		private void f_color_cyan_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Cyan;
			btn_font_color.BackColor = Color.Cyan;
			set_font_color= "Cyan";
			set_font_color_r= "0";			
			set_font_color_g= "255";
			set_font_color_b= "255";
		}

		private void f_color_blue_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Blue;
			btn_font_color.BackColor = Color.Blue;
			set_font_color= "Blue";
			set_font_color_r= "0";			
			set_font_color_g= "0";
			set_font_color_b= "255";
		}

		private void f_color_red_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Red;
			btn_font_color.BackColor = Color.Red;
			set_font_color= "Red";
			set_font_color_r= "255";		
			set_font_color_g= "0";
			set_font_color_b= "0";
		}

		private void f_color_green_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Green;
			btn_font_color.BackColor = Color.Green;
			set_font_color= "Green";
			set_font_color_r= "0";			
			set_font_color_g= "128";
			set_font_color_b= "0";
		}

		private void f_color_teal_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Teal;
			btn_font_color.BackColor = Color.Teal;
			set_font_color= "Teal";
			set_font_color_r= "0";			
			set_font_color_g= "128";
			set_font_color_b= "128";
		}

		private void f_color_purple_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Purple;
			btn_font_color.BackColor = Color.Purple;
			set_font_color= "Purple";
			set_font_color_r= "128";			
			set_font_color_g= "0";
			set_font_color_b= "128";
		}

		private void f_color_maroon_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.Maroon;
			btn_font_color.BackColor = Color.Maroon;
			set_font_color= "Maroon";
			set_font_color_r= "128";			
			set_font_color_g= "0";
			set_font_color_b= "0";
		}

		private void f_color_lightGray_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.ForeColor = Color.LightGray;
			btn_font_color.BackColor = Color.LightGray;
			set_font_color= "LightGray";
			// LightGray is 211 in each channel, unlike the 0/128/255 steps of the other swatches.
			set_font_color_r= "211";			
			set_font_color_g= "211";
			set_font_color_b= "211";
		}

		//
		// 배경 색상 선택박스
		//

		private void b_color_white_Click(object sender, System.EventArgs e)
		{
			// The sixteen background handlers mirror the text-colour ones, writing the sample's
			// BackColor, btn_font_backcolor and the set_font_backcolor fields. A pick replaces the
			// components copied in at load, which otherwise survive to the confirm.
			txt_color_ex.BackColor = Color.White;
			btn_font_backcolor.BackColor = Color.White;
			set_font_backcolor= "White";
			set_font_backcolor_r= "255";
			set_font_backcolor_g= "255";
			set_font_backcolor_b= "255";
		}

		private void b_color_black_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Black;
			btn_font_backcolor.BackColor = Color.Black;
			set_font_backcolor= "Black";
			set_font_backcolor_r= "0";			
			set_font_backcolor_g= "0";
			set_font_backcolor_b= "0";
		}

		private void b_color_gray_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Gray;
			btn_font_backcolor.BackColor = Color.Gray;
			set_font_backcolor= "Gray";
			set_font_backcolor_r= "128";			
			set_font_backcolor_g= "128";
			set_font_backcolor_b= "128";
		}

		private void b_color_yellow_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Yellow;
			btn_font_backcolor.BackColor = Color.Yellow;
			set_font_backcolor= "Yellow";
			set_font_backcolor_r= "255";			
			set_font_backcolor_g= "255";
			set_font_backcolor_b= "0";
		}

		private void b_color_olive_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Olive;
			btn_font_backcolor.BackColor = Color.Olive;
			set_font_backcolor= "Olive";
			set_font_backcolor_r= "128";			
			set_font_backcolor_g= "128";
			set_font_backcolor_b= "0";
		}

		private void b_color_lime_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Lime;
			btn_font_backcolor.BackColor = Color.Lime;
			set_font_backcolor= "Lime";
			set_font_backcolor_r= "0";			
			set_font_backcolor_g= "255";
			set_font_backcolor_b= "0";
		}

		private void b_color_green_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Green;
			btn_font_backcolor.BackColor = Color.Green;
			set_font_backcolor= "Green";
			set_font_backcolor_r= "0";			
			set_font_backcolor_g= "128";
			set_font_backcolor_b= "0";
		}

		private void b_color_cyan_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Cyan;
			btn_font_backcolor.BackColor = Color.Cyan;
			set_font_backcolor= "Cyan";
			set_font_backcolor_r= "0";			
			set_font_backcolor_g= "255";
			set_font_backcolor_b= "255";
		}

		private void b_color_teal_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Teal;
			btn_font_backcolor.BackColor = Color.Teal;
			set_font_backcolor= "Teal";
			set_font_backcolor_r= "0";			
			set_font_backcolor_g= "128";
			set_font_backcolor_b= "128";
		}

		private void b_color_blue_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Blue;
			btn_font_backcolor.BackColor = Color.Blue;
			set_font_backcolor= "Blue";
			set_font_backcolor_r= "0";			
			set_font_backcolor_g= "0";
			set_font_backcolor_b= "255";
		}

		private void b_color_navy_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Navy;
			btn_font_backcolor.BackColor = Color.Navy;
			set_font_backcolor= "Navy";
			set_font_backcolor_r= "0";			
			set_font_backcolor_g= "0";
			set_font_backcolor_b= "128";
		}

		private void b_color_fuchsia_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Fuchsia;
			btn_font_backcolor.BackColor = Color.Fuchsia;
			set_font_backcolor= "Fuchsia";
			set_font_backcolor_r= "255";			
			set_font_backcolor_g= "0";
			set_font_backcolor_b= "255";
		}

		private void b_color_purple_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Purple;
			btn_font_backcolor.BackColor = Color.Purple;
			set_font_backcolor= "Purple";
			set_font_backcolor_r= "128";			
			set_font_backcolor_g= "0";
			set_font_backcolor_b= "128";
		}

		private void b_color_maroon_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Maroon;
			btn_font_backcolor.BackColor = Color.Maroon;
			set_font_backcolor= "Maroon";
			set_font_backcolor_r= "128";			
			set_font_backcolor_g= "0";
			set_font_backcolor_b= "0";
		}

		private void b_color_red_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.Red;
			btn_font_backcolor.BackColor = Color.Red;
			set_font_backcolor= "Red";
			set_font_backcolor_r= "255";			
			set_font_backcolor_g= "0";
			set_font_backcolor_b= "0";
		}

		private void b_color_lightGray_Click(object sender, System.EventArgs e)
		{
			txt_color_ex.BackColor = Color.LightGray;
			btn_font_backcolor.BackColor = Color.LightGray;
			set_font_backcolor= "LightGray";
			set_font_backcolor_r= "211";			
			set_font_backcolor_g= "211";
			set_font_backcolor_b= "211";
		}

		/// <summary>
		/// Writes one string value into the settings key, creating the key on the first save when
		/// it does not exist yet. The key is opened writable and closed on every call, so a confirm
		/// opens it nine times.
		/// </summary>
		private void Reg_setting(string SubKey_nm, string SubKey_value)
		{
			RegistryKey Rk = Registry.CurrentUser.OpenSubKey(setting, true);
			
			if (Rk == null) 
			{
				Rk = Registry.CurrentUser.CreateSubKey(setting);	
			}                              
			
			// A string argument is stored as a string value, which is why Form_setting_Load can
			// cast what GetValue returns to string.
			Rk.SetValue(SubKey_nm, SubKey_value);				//레지스트리 값 설정
			Rk.Close();
		}

		private void Form_setting_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{   
		}
		//
		// 종료
		//
		public void menuItem1_Click(object sender, System.EventArgs e)
		{ 
			// A size never chosen, empty or null from the combo handler, falls back to "10", the
			// same default Form_setting_Load uses for its preview.
			if(set_font_size == null || set_font_size.Equals(""))
			{
				set_font_size="10"; 
			}
		

			// The values are written as they are. A colour neither picked in this session nor
			// loaded from a settings key is saved as an empty string.
			Reg_setting("font_size", set_font_size);
			Reg_setting("font_color", set_font_color);
			Reg_setting("font_backcolor", set_font_backcolor);

			Reg_setting("font_color_r", set_font_color_r);
			Reg_setting("font_color_g", set_font_color_g);
			Reg_setting("font_color_b", set_font_color_b);

			Reg_setting("font_backcolor_r", set_font_backcolor_r);
			Reg_setting("font_backcolor_g", set_font_backcolor_g);
			Reg_setting("font_backcolor_b", set_font_backcolor_b);

            int font_color_r;
            int font_color_g;
            int font_color_b;
            // An empty string, for example a colour neither picked nor loaded, makes Convert throw
            // FormatException. The pane then gets black text through this catch.
            try {
                font_color_r = Convert.ToInt32(set_font_color_r);
                font_color_g = Convert.ToInt32(set_font_color_g);
                font_color_b = Convert.ToInt32(set_font_color_b);
            } catch (Exception) {
                font_color_r = 0;
                font_color_g = 0;
                font_color_b = 0;
            }
			 
			int font_backcolor_r;
			int font_backcolor_g;
			int font_backcolor_b;
			try{
				font_backcolor_r = Convert.ToInt32(set_font_backcolor_r);
				font_backcolor_g = Convert.ToInt32(set_font_backcolor_g);
				font_backcolor_b = Convert.ToInt32(set_font_backcolor_b);
			}catch(Exception){
				// Same empty-string case for the background, which becomes white here just as
				// Form_setting_Load turns the same saved strings into black text on white.
				font_backcolor_r = 255;
				font_backcolor_g = 255;
				font_backcolor_b = 255;
			}

			// The registry is already written, so a throw from here on leaves the new settings
			// saved while this form stays open.
			pForm.txt_book.ForeColor = Color.FromArgb(font_color_r, font_color_g, font_color_b);
			pForm.txt_book.BackColor = Color.FromArgb(font_backcolor_r, font_backcolor_g, font_backcolor_b);
			
			// By now set_font_size is either a list string or "10", so this gives a size from 8 to
			// 16.
			float fontSize = Convert.ToSingle(set_font_size);
			pForm.txt_book.Font = new System.Drawing.Font(pForm.txt_book.Font.Name, fontSize, pForm.txt_book.Font.Style);
			this.Close();
		}
		
		/// <summary>
		/// Cancel closes without touching the registry or the main form, so size and swatch picks
		/// made in this session are dropped.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}      
	}
}
