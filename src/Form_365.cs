/*
 * Shows one memory-verse entry per day of the year, chosen by the date picker. On load it reads a
 * text file line by line into parallel title and text arrays, where line n supplies the entry for
 * day n. Each later date change redraws the read-only text box from those arrays. Menu items
 * resize the text box font, and its context menu copies the selection to the clipboard.
 */
namespace PritaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public class Form_365 : Form
    {
        private string apppath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Index i holds file line i+1. A 366th line throws out of range, and the load's catch ends
        /// reading there.
        /// </summary>
        private string[] data_text = new string[365];
        private string[] data_title = new string[365];
        private IContainer components;
        private ContextMenu contextMenu1;
        private string fileName_memory365;
        private DateTimePicker dateTimePicker1;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private string[] split;
        private TextBox txt_memory365;

        public Form_365()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copying happens as soon as the context menu opens, and only if text is selected.
        /// </summary>
        private void contextMenu1_Popup_1(object sender, EventArgs e)
        {
            if (this.txt_memory365.SelectionLength > 0)
            {
                Clipboard.SetDataObject(this.txt_memory365.SelectedText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_365_Load(object sender, EventArgs e)
        {
            // A file next to the executable is preferred; otherwise a fixed storage-card path is
            // used.
            this.fileName_memory365 = this.apppath + @"\memory365.dat";
            if (!File.Exists(this.fileName_memory365))
            {
                this.fileName_memory365 = @"\Storage Card\Program Files\PritaBex\memory365.dat";
            }
            // Any exception, such as a line with fewer than two '=', ends loading and closes the
            // file. Entries read so far are kept and the rest stay null.
            try
            {
                using (StreamReader reader = new StreamReader(this.fileName_memory365, Encoding.Default))
                {
                    string line;
                    int i = 0;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Field 0 is ignored. A line "a=b=c=d" gives title "b" and text "c", so
                        // text after a third '=' is dropped.
                        this.split = line.Split(new char[] { '=' });
                        // Each "CrLf" marker in the text becomes a blank line.
                        this.split[2] = this.split[2].Replace("CrLf", "\r\n\r\n");
                        this.data_title[i] = this.split[1];
                        this.data_text[i] = this.split[2];
                        i++;
                    }
                }
            }
            catch (Exception)
            {
            }
            // This runs even if loading failed. Null entries add nothing to the concatenated text.
            this.memory365_view(this.dateTimePicker1.Value.DayOfYear);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.menuItem1 = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.dateTimePicker1 = new DateTimePicker();
            this.txt_memory365 = new TextBox();
            this.contextMenu1 = new ContextMenu();
            this.menuItem3 = new MenuItem();
            base.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "글자 작게";
            this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
            this.menuItem2.Text = "글자 크게";
            this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
            this.dateTimePicker1.Dock = DockStyle.Top;
            this.dateTimePicker1.Location = new Point(0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(240, 22);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
            this.txt_memory365.ContextMenu = this.contextMenu1;
            this.txt_memory365.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.txt_memory365.Dock = DockStyle.Fill;
            this.txt_memory365.Location = new Point(0, 22);
            this.txt_memory365.Multiline = true;
            this.txt_memory365.Name = "txt_memory365";
            this.txt_memory365.ReadOnly = true;
            this.txt_memory365.ScrollBars = ScrollBars.Vertical;
            this.txt_memory365.Size = new Size(240, 246);
            this.txt_memory365.TabIndex = 1;
            this.contextMenu1.MenuItems.Add(this.menuItem3);
            this.contextMenu1.Popup += new EventHandler(this.contextMenu1_Popup_1);
            this.menuItem3.Text = "복사";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(240, 268);
            base.Controls.Add(this.txt_memory365);
            base.Controls.Add(this.dateTimePicker1);
            base.Menu = this.mainMenu1;
            base.MinimizeBox = false;
            base.Name = "Form_365";
            this.Text = "심비에 새기는 365구절";
            base.Load += new EventHandler(this.Form_365_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Takes a 1-based day of year and shows array index memory_num - 1.
        /// </summary>
        private void memory365_view(int memory_num)
        {
            if (memory_num < 0)
            {
                memory_num = 1;
            }
            // In leap years, day 60 (Feb 29) becomes 59 and repeats Feb 28's entry. Day 366
            // becomes 365, which reads index 364.
            if (DateTime.IsLeapYear(this.dateTimePicker1.Value.Year) && (memory_num >= 60))
            {
                memory_num--;
            }
            this.txt_memory365.Text = "심비(心碑)에 새기는 365 구절" + "\r\n\r\n";
            this.txt_memory365.Text = this.txt_memory365.Text + this.data_title[memory_num - 1];
            this.txt_memory365.Text = this.txt_memory365.Text + "\r\n\r\n";
            this.txt_memory365.Text = this.txt_memory365.Text + this.data_text[memory_num - 1];
            this.txt_memory365.Text = this.txt_memory365.Text + "\r\n\r\n\r\n\r\n";
            this.txt_memory365.Text = this.txt_memory365.Text + "출처 : 사랑의교회 365일 성경암송 가이드북\r\n";
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            float emSize = this.txt_memory365.Font.Size;
            // Font size stays between 8 and 16 points, in steps of 1.
            if (emSize > 8f)
            {
                emSize -= 1f;
                this.txt_memory365.Font = new Font(this.txt_memory365.Font.Name, emSize, this.txt_memory365.Font.Style);
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            float emSize = this.txt_memory365.Font.Size;
            if (emSize < 16f)
            {
                emSize += 1f;
                this.txt_memory365.Font = new Font(this.txt_memory365.Font.Name, emSize, this.txt_memory365.Font.Style);
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            this.memory365_view(this.dateTimePicker1.Value.DayOfYear);
        }
    }
}
