/*
 * Builds a topmost tool window with a status strip for three engines labelled Main, Alternative
 * and Alternative2, and three tabs below it. The first tab lists scripts in three side-by-side
 * list boxes (name, delay, status), the second lists HUD scripts in two boxes with a HUD switch
 * and delay box, and the third holds a console text box. Parallel list boxes stay on the same row
 * through mutual SelectedIndexChanged handlers. The HUD checkbox and delay box write straight into
 * shared Module1 fields. A user closing the window only hides it; an application exit or shutdown
 * closes it.
 */
namespace Neutral
{
    using LuaRichTextBox;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Windows.Forms;

    public partial class lua_painel : Form
    {
        private int last_scroll;
        private int bar_val_1;
        private int bar_val_2;
        private int bar_val_3;
        private code_editor code;
        private text_editor EditText;
        public System.Windows.Forms.ListBox listBox1;
        public System.Windows.Forms.ListBox listBox2;
        public System.Windows.Forms.ListBox listBox3;
        private Label label1;
        private Label label2;
        private Label label3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem createNewToolStripMenuItem;
        private Label label4;
        private Label label5;
        private TextBox textBox1;
        private Label label6;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.Timer timer1;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label running_script_1;
        private Label running_script_2;
        private ProgressBar progressBar1;
        private ProgressBar progressBar2;
        private Panel panel1;
        private ProgressBar progressBar3;
        private Label running_script_3;
        private Label label13;
        private Label time_in_same_3;
        private Label time_in_same_2;
        private Label time_in_same_1;
        private Label label12;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label15;
        private Label label14;
        public System.Windows.Forms.ListBox listBox5;
        public System.Windows.Forms.ListBox listBox4;
        private Panel panel2;
        private TabPage tabPage3;
        private RichTextBox richTextBox1;
        private System.Windows.Forms.Timer refresherConsole;
        private IContainer components;

        /// <summary>
        /// Controls must exist before the two load calls run, because those calls fill the list
        /// boxes. initialize_fields also runs first, so last_scroll is already -1 when loading
        /// starts.
        /// </summary>
        public lua_painel()
        {
            this.InitializeComponent();
            this.initialize_fields();
            this.load_stand_by_scripts();
            this.load_stand_by_huds();
        }

        /// <summary>
        /// The components container owns both timers and the context menu, so disposing it stops
        /// timer1 and refresherConsole. The finally block still runs base.Dispose if that disposal
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// A last_scroll of -1 marks that no scroll position has been recorded yet. The three bar
        /// values start at zero, and fresh code_editor and text_editor instances are created for
        /// this form.
        /// </summary>
        private void initialize_fields()
        {
            this.last_scroll = -1;
            this.bar_val_1 = 0;
            this.bar_val_2 = 0;
            this.bar_val_3 = 0;
            this.code = new code_editor();
            this.EditText = new text_editor();
        }
        
        /// <summary>
        /// Some handlers are shared: listBox4 uses listBox1_MouseDown, and listBox5 uses
        /// listBox4_KeyDown, so both HUD columns react like their neighbours. Both timers are
        /// enabled here, so they tick before the form is first shown: timer1 every 10 ms,
        /// refresherConsole every 300 ms.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            listBox1 = new ListBox();
            listBox2 = new ListBox();
            listBox3 = new ListBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            contextMenuStrip1 = new ContextMenuStrip(components);
            createNewToolStripMenuItem = new ToolStripMenuItem();
            label4 = new Label();
            label5 = new Label();
            textBox1 = new TextBox();
            label6 = new Label();
            checkBox1 = new CheckBox();
            timer1 = new System.Windows.Forms.Timer(components);
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            running_script_1 = new Label();
            running_script_2 = new Label();
            progressBar1 = new ProgressBar();
            progressBar2 = new ProgressBar();
            panel1 = new Panel();
            time_in_same_3 = new Label();
            time_in_same_2 = new Label();
            time_in_same_1 = new Label();
            label12 = new Label();
            progressBar3 = new ProgressBar();
            running_script_3 = new Label();
            label13 = new Label();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            label15 = new Label();
            label14 = new Label();
            listBox5 = new ListBox();
            listBox4 = new ListBox();
            tabPage3 = new TabPage();
            richTextBox1 = new RichTextBox();
            panel2 = new Panel();
            refresherConsole = new System.Windows.Forms.Timer(components);
            contextMenuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            listBox1.BackColor = Color.FromArgb(10, 130, 255);
            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(0, 17);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(296, 355);
            listBox1.TabIndex = 1;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            listBox1.DoubleClick += new EventHandler(listBox1_DoubleClick);
            listBox1.KeyDown += new KeyEventHandler(listBox1_KeyDown);
            listBox1.KeyPress += new KeyPressEventHandler(listBox1_KeyPress);
            listBox1.MouseDown += new MouseEventHandler(listBox1_MouseDown);
            listBox2.BackColor = Color.FromArgb(10, 130, 255);
            listBox2.FormattingEnabled = true;
            listBox2.Location = new Point(246, 17);
            listBox2.Name = "listBox2";
            listBox2.Size = new Size(121, 355);
            listBox2.TabIndex = 2;
            listBox2.SelectedIndexChanged += new EventHandler(listBox2_SelectedIndexChanged);
            listBox2.DoubleClick += new EventHandler(listBox2_DoubleClick);
            listBox3.BackColor = Color.FromArgb(10, 130, 255);
            listBox3.FormattingEnabled = true;
            listBox3.Location = new Point(317, 17);
            listBox3.Name = "listBox3";
            listBox3.Size = new Size(73, 355);
            listBox3.TabIndex = 3;
            listBox3.SelectedIndexChanged += new EventHandler(listBox3_SelectedIndexChanged);
            listBox3.DoubleClick += new EventHandler(listBox3_DoubleClick);
            label1.AutoSize = true;
            label1.Location = new Point(2, 3);
            label1.Name = "label1";
            label1.Size = new Size(35, 13);
            label1.TabIndex = 4;
            label1.Text = "Name";
            label2.AutoSize = true;
            label2.Location = new Point(243, 3);
            label2.Name = "label2";
            label2.Size = new Size(56, 13);
            label2.TabIndex = 5;
            label2.Text = "Delay(MS)";
            label3.AutoSize = true;
            label3.Location = new Point(314, 3);
            label3.Name = "label3";
            label3.Size = new Size(37, 13);
            label3.TabIndex = 6;
            label3.Text = "Status";
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { createNewToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(136, 26);
            createNewToolStripMenuItem.Name = "createNewToolStripMenuItem";
            createNewToolStripMenuItem.Size = new Size(135, 22);
            createNewToolStripMenuItem.Text = "Create New";
            createNewToolStripMenuItem.Click += new EventHandler(createNewToolStripMenuItem_Click);
            label4.AutoSize = true;
            label4.Location = new Point(-2, 3);
            label4.Name = "label4";
            label4.Size = new Size(303, 13);
            label4.TabIndex = 7;
            label4.Text = "Click with right button uppon the script table to see the options.";
            label5.AutoSize = true;
            label5.Location = new Point(-2, 16);
            label5.Name = "label5";
            label5.Size = new Size(228, 13);
            label5.TabIndex = 8;
            label5.Text = "Double click do edit Delay and  Change Status";
            textBox1.Location = new Point(317, 358);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(72, 20);
            textBox1.TabIndex = 10;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            label6.AutoSize = true;
            label6.Location = new Point(255, 361);
            label6.Name = "label6";
            label6.Size = new Size(56, 13);
            label6.TabIndex = 11;
            label6.Text = "Delay(MS)";
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(2, 360);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(79, 17);
            checkBox1.TabIndex = 12;
            checkBox1.Text = "Hud Status";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            timer1.Enabled = true;
            timer1.Interval = 10;
            timer1.Tick += new EventHandler(timer1_Tick);
            label7.AutoSize = true;
            label7.Location = new Point(0, 0);
            label7.Name = "label7";
            label7.Size = new Size(66, 13);
            label7.TabIndex = 13;
            label7.Text = "LuaEngines:";
            label8.AutoSize = true;
            label8.Location = new Point(0, 15);
            label8.Name = "label8";
            label8.Size = new Size(40, 13);
            label8.TabIndex = 14;
            label8.Text = "Status:";
            label9.AutoSize = true;
            label9.Location = new Point(0, 29);
            label9.Name = "label9";
            label9.Size = new Size(68, 13);
            label9.TabIndex = 15;
            label9.Text = "Script Name:";
            label10.AutoSize = true;
            label10.Location = new Point(86, 0);
            label10.Name = "label10";
            label10.Size = new Size(30, 13);
            label10.TabIndex = 16;
            label10.Text = "Main";
            label11.AutoSize = true;
            label11.Location = new Point(166, 0);
            label11.Name = "label11";
            label11.Size = new Size(57, 13);
            label11.TabIndex = 17;
            label11.Text = "Alternative";
            running_script_1.AutoSize = true;
            running_script_1.Location = new Point(86, 29);
            running_script_1.Name = "running_script_1";
            running_script_1.Size = new Size(35, 13);
            running_script_1.TabIndex = 20;
            running_script_1.Text = "FREE";
            running_script_2.AutoSize = true;
            running_script_2.Location = new Point(166, 29);
            running_script_2.Name = "running_script_2";
            running_script_2.Size = new Size(35, 13);
            running_script_2.TabIndex = 21;
            running_script_2.Text = "FREE";
            progressBar1.Location = new Point(89, 16);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(50, 10);
            progressBar1.TabIndex = 22;
            progressBar2.Location = new Point(169, 16);
            progressBar2.Name = "progressBar2";
            progressBar2.Size = new Size(50, 10);
            progressBar2.TabIndex = 23;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(time_in_same_3);
            panel1.Controls.Add(time_in_same_2);
            panel1.Controls.Add(time_in_same_1);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(progressBar3);
            panel1.Controls.Add(running_script_3);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(progressBar2);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(progressBar1);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(running_script_2);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(running_script_1);
            panel1.Controls.Add(label11);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(401, 62);
            panel1.TabIndex = 24;
            time_in_same_3.AutoSize = true;
            time_in_same_3.Location = new Point(246, 42);
            time_in_same_3.Name = "time_in_same_3";
            time_in_same_3.Size = new Size(13, 13);
            time_in_same_3.TabIndex = 30;
            time_in_same_3.Text = "0";
            time_in_same_2.AutoSize = true;
            time_in_same_2.Location = new Point(166, 42);
            time_in_same_2.Name = "time_in_same_2";
            time_in_same_2.Size = new Size(13, 13);
            time_in_same_2.TabIndex = 29;
            time_in_same_2.Text = "0";
            time_in_same_1.AutoSize = true;
            time_in_same_1.Location = new Point(86, 42);
            time_in_same_1.Name = "time_in_same_1";
            time_in_same_1.Size = new Size(13, 13);
            time_in_same_1.TabIndex = 28;
            time_in_same_1.Text = "0";
            label12.AutoSize = true;
            label12.Location = new Point(0, 42);
            label12.Name = "label12";
            label12.Size = new Size(75, 13);
            label12.TabIndex = 27;
            label12.Text = "Time In Same:";
            progressBar3.Location = new Point(249, 16);
            progressBar3.Name = "progressBar3";
            progressBar3.Size = new Size(50, 10);
            progressBar3.TabIndex = 26;
            running_script_3.AutoSize = true;
            running_script_3.Location = new Point(246, 29);
            running_script_3.Name = "running_script_3";
            running_script_3.Size = new Size(35, 13);
            running_script_3.TabIndex = 25;
            running_script_3.Text = "FREE";
            label13.AutoSize = true;
            label13.Location = new Point(246, 0);
            label13.Name = "label13";
            label13.Size = new Size(63, 13);
            label13.TabIndex = 24;
            label13.Text = "Alternative2";
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 62);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(401, 435);
            tabControl1.TabIndex = 25;
            tabPage1.BackColor = Color.FromArgb(10, 130, 255);
            tabPage1.BorderStyle = BorderStyle.FixedSingle;
            tabPage1.Controls.Add(listBox3);
            tabPage1.Controls.Add(listBox2);
            tabPage1.Controls.Add(listBox1);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(label3);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(393, 409);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Script List";
            tabPage2.BackColor = Color.FromArgb(10, 130, 255);
            tabPage2.BorderStyle = BorderStyle.FixedSingle;
            tabPage2.Controls.Add(textBox1);
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(checkBox1);
            tabPage2.Controls.Add(label15);
            tabPage2.Controls.Add(label14);
            tabPage2.Controls.Add(listBox5);
            tabPage2.Controls.Add(listBox4);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(393, 409);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Hud Script List";
            label15.AutoSize = true;
            label15.Location = new Point(314, 3);
            label15.Name = "label15";
            label15.Size = new Size(37, 13);
            label15.TabIndex = 6;
            label15.Text = "Status";
            label14.AutoSize = true;
            label14.Location = new Point(2, 3);
            label14.Name = "label14";
            label14.Size = new Size(35, 13);
            label14.TabIndex = 5;
            label14.Text = "Name";
            listBox5.BackColor = Color.FromArgb(10, 130, 255);
            listBox5.FormattingEnabled = true;
            listBox5.Location = new Point(317, 17);
            listBox5.Name = "listBox5";
            listBox5.Size = new Size(73, 342);
            listBox5.TabIndex = 3;
            listBox5.SelectedIndexChanged += new EventHandler(listBox5_SelectedIndexChanged);
            listBox5.DoubleClick += new EventHandler(listBox5_DoubleClick);
            listBox5.KeyDown += new KeyEventHandler(listBox4_KeyDown);
            listBox4.BackColor = Color.FromArgb(10, 130, 255);
            listBox4.FormattingEnabled = true;
            listBox4.Location = new Point(0, 17);
            listBox4.Name = "listBox4";
            listBox4.Size = new Size(357, 342);
            listBox4.TabIndex = 2;
            listBox4.SelectedIndexChanged += new EventHandler(listBox4_SelectedIndexChanged);
            listBox4.DoubleClick += new EventHandler(listBox4_DoubleClick);
            listBox4.KeyDown += new KeyEventHandler(listBox4_KeyDown);
            listBox4.MouseDown += new MouseEventHandler(listBox1_MouseDown);
            tabPage3.BackColor = Color.Black;
            tabPage3.BorderStyle = BorderStyle.Fixed3D;
            tabPage3.Controls.Add(richTextBox1);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(393, 409);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Lua Display Error.";
            richTextBox1.BackColor = Color.Black;
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            richTextBox1.ForeColor = Color.Lime;
            richTextBox1.Location = new Point(0, 0);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new Size(389, 405);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "Default: Neutral Bot Lua Logger....";
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label5);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 461);
            panel2.Name = "panel2";
            panel2.Size = new Size(401, 36);
            panel2.TabIndex = 4;
            refresherConsole.Enabled = true;
            refresherConsole.Interval = 300;
            refresherConsole.Tick += new EventHandler(refresherConsole_Tick);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            ClientSize = new Size(401, 497);
            Controls.Add(panel2);
            Controls.Add(tabControl1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "lua_painel";
            ShowIcon = false;
            ShowInTaskbar = false;
            TopMost = true;
            FormClosing += new FormClosingEventHandler(lua_painel_FormClosing);
            Load += new EventHandler(lua_painel_Load);
            contextMenuStrip1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Cancelling a user's close keeps the form and its controls alive, so the timers keep ticking
        /// and the lists keep their contents while hidden. Any other close (application exit,
        /// Windows shutdown) goes ahead.
        /// </summary>
        private void lua_painel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                base.Hide();
            }
        }

        /// <summary>
        /// The inequality guards end the chain of events. Example: picking row 3 here sets listBox2
        /// to 3. Its handler finds listBox1 already at 3 and sets listBox3 to 3. The listBox3
        /// handler then changes nothing. A cleared selection (-1) is not passed on.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.listBox1.SelectedIndex;
            if (selectedIndex != -1)
            {
                if (this.listBox2.SelectedIndex != selectedIndex)
                {
                    this.listBox2.SelectedIndex = selectedIndex;
                }
                if (this.listBox3.SelectedIndex != selectedIndex)
                {
                    this.listBox3.SelectedIndex = selectedIndex;
                }
            }
        }

        /// <summary>
        /// Applies the same row rule starting from the delay column.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.listBox2.SelectedIndex;
            if (selectedIndex != -1)
            {
                if (this.listBox1.SelectedIndex != selectedIndex)
                {
                    this.listBox1.SelectedIndex = selectedIndex;
                }
                if (this.listBox3.SelectedIndex != selectedIndex)
                {
                    this.listBox3.SelectedIndex = selectedIndex;
                }
            }
        }

        /// <summary>
        /// Applies the same row rule starting from the status column.
        /// </summary>
        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.listBox3.SelectedIndex;
            if (selectedIndex != -1)
            {
                if (this.listBox2.SelectedIndex != selectedIndex)
                {
                    this.listBox2.SelectedIndex = selectedIndex;
                }
                if (this.listBox1.SelectedIndex != selectedIndex)
                {
                    this.listBox1.SelectedIndex = selectedIndex;
                }
            }
        }

        private void lua_painel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every change to Checked, including changes made from code, so Module1.status_hud
        /// always matches the box.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.status_hud = this.checkBox1.Checked;
        }

        /// <summary>
        /// An empty box resets the delay to 1000 ms. Text that int.TryParse rejects leaves the
        /// previous value unchanged. For example, "25" sets 25, and then "25a" keeps 25. Any
        /// integer that parses is accepted, including zero and negative numbers.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox1.Text == "")
            {
                Module1.info_lua_hud_delay = 1000;
            }
            else
            {
                int delay;
                if (int.TryParse(this.textBox1.Text, out delay))
                {
                    Module1.info_lua_hud_delay = delay;
                }
            }
        }

        private void listBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the HUD name column on the same row as the status column, with the same guard and
        /// -1 rule as the script lists.
        /// </summary>
        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.listBox4.SelectedIndex;
            if ((selectedIndex != -1) && (this.listBox5.SelectedIndex != selectedIndex))
            {
                this.listBox5.SelectedIndex = selectedIndex;
            }
        }

        private void listBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.listBox5.SelectedIndex;
            if ((selectedIndex != -1) && (this.listBox4.SelectedIndex != selectedIndex))
            {
                this.listBox4.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// When each script last started, by file, so that its delay counts from that start.
        /// </summary>
        private readonly Dictionary<string, DateTime> last_start = new Dictionary<string, DateTime>();

        /// <summary>
        /// The folder beside the program that holds a list's scripts ("Scripts" or "Huds"); it is
        /// made when it is missing.
        /// </summary>
        private string scripts_folder(bool hud)
        {
            return Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, hud ? "Huds" : "Scripts")).FullName;
        }

        /// <summary>
        /// The file of a row of the script list, or of the HUD list.
        /// </summary>
        private string script_file(bool hud, int index)
        {
            return Path.Combine(this.scripts_folder(hud), (hud ? this.listBox4 : this.listBox1).Items[index] + ".lua");
        }

        /// <summary>
        /// Refills the script list from the Scripts folder: each NAME.lua as NAME, 1000 and OFF.
        /// The list's scroll position is recorded in last_scroll before the refill and restored
        /// after it.
        /// </summary>
        private void load_stand_by_scripts()
        {
            if (this.listBox1.Items.Count > 0)
            {
                this.last_scroll = this.listBox1.TopIndex;
            }
            this.listBox1.Items.Clear();
            this.listBox2.Items.Clear();
            this.listBox3.Items.Clear();
            foreach (string file in Directory.GetFiles(this.scripts_folder(false), "*.lua").OrderBy(file => file))
            {
                this.listBox1.Items.Add(Path.GetFileNameWithoutExtension(file));
                this.listBox2.Items.Add("1000");
                this.listBox3.Items.Add("OFF");
            }
            if ((this.last_scroll != -1) && (this.last_scroll < this.listBox1.Items.Count))
            {
                this.listBox1.TopIndex = this.last_scroll;
            }
        }

        /// <summary>
        /// Refills the HUD list from the Huds folder: each NAME.lua as NAME and OFF.
        /// </summary>
        private void load_stand_by_huds()
        {
            this.listBox4.Items.Clear();
            this.listBox5.Items.Clear();
            foreach (string file in Directory.GetFiles(this.scripts_folder(true), "*.lua").OrderBy(file => file))
            {
                this.listBox4.Items.Add(Path.GetFileNameWithoutExtension(file));
                this.listBox5.Items.Add("OFF");
            }
        }

        /// <summary>
        /// The right button opens the menu on the list that was pressed, kept in the menu's Tag
        /// for Create New.
        /// </summary>
        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Tag = sender;
                this.contextMenuStrip1.Show((Control)sender, e.Location);
            }
        }

        /// <summary>
        /// Asks for a name and makes an empty NAME.lua in the folder of the list that the menu was
        /// opened on, with its row OFF (and 1000 ms for a script). An empty or existing name
        /// changes nothing.
        /// </summary>
        private void createNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool hud = this.contextMenuStrip1.Tag == this.listBox4;
            string name = this.EditText.edit_text("");
            string file = Path.Combine(this.scripts_folder(hud), name + ".lua");
            if (!string.IsNullOrEmpty(name) && !File.Exists(file))
            {
                File.WriteAllText(file, "");
                if (hud)
                {
                    this.listBox4.Items.Add(name);
                    this.listBox5.Items.Add("OFF");
                }
                else
                {
                    this.listBox1.Items.Add(name);
                    this.listBox2.Items.Add("1000");
                    this.listBox3.Items.Add("OFF");
                }
            }
        }

        /// <summary>
        /// Opens the source of the selected script of a list; a save there writes the file.
        /// </summary>
        private void edit_source(bool hud, ListBox names)
        {
            if (names.SelectedIndex != -1)
            {
                this.code.edit_file(this.script_file(hud, names.SelectedIndex));
            }
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            this.edit_source(false, this.listBox1);
        }

        private void listBox4_DoubleClick(object sender, EventArgs e)
        {
            this.edit_source(true, this.listBox4);
        }

        /// <summary>
        /// Edits the selected delay: a whole number replaces it, and text that int.TryParse
        /// rejects leaves it, as in textBox1_TextChanged.
        /// </summary>
        private void listBox2_DoubleClick(object sender, EventArgs e)
        {
            int delay;
            int index = this.listBox2.SelectedIndex;
            if ((index != -1) && int.TryParse(this.EditText.edit_text(this.listBox2.Items[index].ToString()), out delay))
            {
                this.listBox2.Items[index] = delay.ToString();
            }
        }

        /// <summary>
        /// Turns the selected status from OFF to ON, or from ON to OFF.
        /// </summary>
        private void toggle_status(ListBox status)
        {
            int index = status.SelectedIndex;
            if (index != -1)
            {
                status.Items[index] = (status.Items[index].ToString() == "ON") ? "OFF" : "ON";
            }
        }

        private void listBox3_DoubleClick(object sender, EventArgs e)
        {
            this.toggle_status(this.listBox3);
        }

        private void listBox5_DoubleClick(object sender, EventArgs e)
        {
            this.toggle_status(this.listBox5);
        }

        /// <summary>
        /// The Delete key removes the selected row from every column of the list, and its file.
        /// </summary>
        private void delete_script(bool hud, Keys key)
        {
            ListBox[] columns = hud ? new ListBox[] { this.listBox4, this.listBox5 } : new ListBox[] { this.listBox1, this.listBox2, this.listBox3 };
            int index = columns[0].SelectedIndex;
            if ((key == Keys.Delete) && (index != -1))
            {
                File.Delete(this.script_file(hud, index));
                foreach (ListBox column in columns)
                {
                    column.Items.RemoveAt(index);
                }
            }
        }

        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            this.delete_script(false, e.KeyCode);
        }

        private void listBox4_KeyDown(object sender, KeyEventArgs e)
        {
            this.delete_script(true, e.KeyCode);
        }

        /// <summary>
        /// Hands each ON script whose delay has passed since its last run started, and that no
        /// engine runs now, to the first FREE engine: Main, then Alternative, then Alternative2.
        /// While Hud Status is checked the ON HUD scripts are handed on the same way, every
        /// Module1.info_lua_hud_delay ms. Then it draws the strip.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < this.listBox1.Items.Count; i++)
            {
                if (this.listBox3.Items[i].ToString() == "ON")
                {
                    this.hand_on(this.script_file(false, i), int.Parse(this.listBox2.Items[i].ToString()));
                }
            }
            for (int i = 0; Module1.status_hud && (i < this.listBox4.Items.Count); i++)
            {
                if (this.listBox5.Items[i].ToString() == "ON")
                {
                    this.hand_on(this.script_file(true, i), Module1.info_lua_hud_delay);
                }
            }
            this.bar_val_1 = this.draw_engine(Module1.lua_engines[0], this.running_script_1, this.progressBar1, this.time_in_same_1, this.bar_val_1);
            this.bar_val_2 = this.draw_engine(Module1.lua_engines[1], this.running_script_2, this.progressBar2, this.time_in_same_2, this.bar_val_2);
            this.bar_val_3 = this.draw_engine(Module1.lua_engines[2], this.running_script_3, this.progressBar3, this.time_in_same_3, this.bar_val_3);
        }

        /// <summary>
        /// Starts the script on the first FREE engine when its delay has passed; when all three
        /// are busy it waits for a later tick.
        /// </summary>
        private void hand_on(string path, int delay)
        {
            DateTime last;
            lua_engine free = Module1.lua_engines.FirstOrDefault(engine => engine.script_path == null);
            if ((free != null) && !Module1.lua_engines.Any(engine => engine.script_path == path)
                && (!this.last_start.TryGetValue(path, out last) || ((DateTime.Now - last).TotalMilliseconds >= delay)))
            {
                this.last_start[path] = DateTime.Now;
                free.run(path);
            }
        }

        /// <summary>
        /// Shows an engine's script name or FREE, and the whole seconds spent on that script.
        /// Returns the bar value: it advances while the engine is busy and is 0 while it is free.
        /// </summary>
        private int draw_engine(lua_engine engine, Label name, ProgressBar bar, Label time, int bar_val)
        {
            string path = engine.script_path;
            bar_val = (path == null) ? 0 : ((bar_val + 1) % (bar.Maximum + 1));
            name.Text = (path == null) ? "FREE" : Path.GetFileNameWithoutExtension(path);
            time.Text = (path == null) ? "0" : ((int)(DateTime.Now - engine.started).TotalSeconds).ToString();
            bar.Value = bar_val;
            return bar_val;
        }

        /// <summary>
        /// Shows the console log text written since the last tick after what the console holds.
        /// </summary>
        private void refresherConsole_Tick(object sender, EventArgs e)
        {
            string text = Module1.take_console();
            if (text != "")
            {
                this.richTextBox1.AppendText(text);
            }
        }
    }
}
