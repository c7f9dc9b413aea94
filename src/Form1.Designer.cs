namespace PritaBex
{
    partial class Form1
    {
        /// <summary>
        /// Particionado requerido para el diseñador.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.MenuItem menuItem1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.book_gb1 = new System.Windows.Forms.ComboBox();
            this.book_gb2 = new System.Windows.Forms.ComboBox();
            this.book_gb3 = new System.Windows.Forms.ComboBox();
            this.btn_go = new System.Windows.Forms.Button();
            this.txt_book = new System.Windows.Forms.TextBox();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // menuItem1
            // 
            menuItem1.MenuItems.Add(this.menuItem2);
            menuItem1.MenuItems.Add(this.menuItem3);
            menuItem1.MenuItems.Add(this.menuItem4);
            menuItem1.MenuItems.Add(this.menuItem7);
            menuItem1.MenuItems.Add(this.menuItem12);
            menuItem1.MenuItems.Add(this.menuItem13);
            menuItem1.MenuItems.Add(this.menuItem8);
            resources.ApplyResources(menuItem1, "menuItem1");
            // 
            // menuItem2
            // 
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            resources.ApplyResources(this.menuItem4, "menuItem4");
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem7
            // 
            resources.ApplyResources(this.menuItem7, "menuItem7");
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem12
            // 
            resources.ApplyResources(this.menuItem12, "menuItem12");
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click_1);
            // 
            // menuItem13
            // 
            this.menuItem13.MenuItems.Add(this.menuItem14);
            this.menuItem13.MenuItems.Add(this.menuItem15);
            this.menuItem13.MenuItems.Add(this.menuItem16);
            this.menuItem13.MenuItems.Add(this.menuItem17);
            resources.ApplyResources(this.menuItem13, "menuItem13");
            // 
            // menuItem14
            // 
            resources.ApplyResources(this.menuItem14, "menuItem14");
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem15
            // 
            resources.ApplyResources(this.menuItem15, "menuItem15");
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem16
            // 
            resources.ApplyResources(this.menuItem16, "menuItem16");
            this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
            // 
            // menuItem17
            // 
            resources.ApplyResources(this.menuItem17, "menuItem17");
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.MenuItems.Add(this.menuItem10);
            this.menuItem8.MenuItems.Add(this.menuItem9);
            resources.ApplyResources(this.menuItem8, "menuItem8");
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem10
            // 
            resources.ApplyResources(this.menuItem10, "menuItem10");
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click_1);
            // 
            // menuItem9
            // 
            resources.ApplyResources(this.menuItem9, "menuItem9");
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem5);
            this.mainMenu1.MenuItems.Add(this.menuItem6);
            this.mainMenu1.MenuItems.Add(this.menuItem18);
            this.mainMenu1.MenuItems.Add(this.menuItem19);
            // 
            // menuItem5
            // 
            resources.ApplyResources(this.menuItem5, "menuItem5");
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            resources.ApplyResources(this.menuItem6, "menuItem6");
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem18
            // 
            resources.ApplyResources(this.menuItem18, "menuItem18");
            this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
            // 
            // menuItem19
            // 
            resources.ApplyResources(this.menuItem19, "menuItem19");
            this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
            // 
            // book_gb1
            // 
            this.book_gb1.Items.Add(resources.GetString("book_gb1.Items"));
            this.book_gb1.Items.Add(resources.GetString("book_gb1.Items1"));
            this.book_gb1.Items.Add(resources.GetString("book_gb1.Items2"));
            this.book_gb1.Items.Add(resources.GetString("book_gb1.Items3"));
            this.book_gb1.Items.Add(resources.GetString("book_gb1.Items4"));
            this.book_gb1.Items.Add(resources.GetString("book_gb1.Items5"));
            resources.ApplyResources(this.book_gb1, "book_gb1");
            this.book_gb1.Name = "book_gb1";
            this.book_gb1.SelectedIndexChanged += new System.EventHandler(this.book_gb1_SelectedIndexChanged);
            // 
            // book_gb2
            // 
            resources.ApplyResources(this.book_gb2, "book_gb2");
            this.book_gb2.Name = "book_gb2";
            this.book_gb2.SelectedIndexChanged += new System.EventHandler(this.book_gb2_SelectedIndexChanged);
            // 
            // book_gb3
            // 
            resources.ApplyResources(this.book_gb3, "book_gb3");
            this.book_gb3.Name = "book_gb3";
            this.book_gb3.SelectedIndexChanged += new System.EventHandler(this.book_gb3_SelectedIndexChanged);
            // 
            // btn_go
            // 
            resources.ApplyResources(this.btn_go, "btn_go");
            this.btn_go.Name = "btn_go";
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // txt_book
            // 
            this.txt_book.ContextMenu = this.contextMenu1;
            resources.ApplyResources(this.txt_book, "txt_book");
            this.txt_book.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_book.Name = "txt_book";
            this.txt_book.ReadOnly = true;
            this.txt_book.TabStop = false;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem11);
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // menuItem11
            // 
            resources.ApplyResources(this.menuItem11, "menuItem11");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txt_book);
            this.Controls.Add(this.btn_go);
            this.Controls.Add(this.book_gb3);
            this.Controls.Add(this.book_gb2);
            this.Controls.Add(this.book_gb1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ComboBox book_gb1;
        private System.Windows.Forms.ComboBox book_gb2;
        private System.Windows.Forms.ComboBox book_gb3;
        private System.Windows.Forms.Button btn_go;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        public System.Windows.Forms.TextBox txt_book;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem13;
        private System.Windows.Forms.MenuItem menuItem14;
        private System.Windows.Forms.MenuItem menuItem15;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.MenuItem menuItem17;
        private System.Windows.Forms.MenuItem menuItem18;
        private System.Windows.Forms.MenuItem menuItem19;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem12;
    }
}
