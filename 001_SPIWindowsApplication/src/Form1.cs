/*
 * Edits one register panel, a frequency choice and a channel number, and sends each change to the
 * board through Module1. Every control event ends in comboBox_02_SelectedIndexChanged or
 * Panel_ADE1_Click. Each of these stages a label and channel with Prepare_Write_to_SPI, fills Data
 * with Module1.Hex and then calls Write_to_SPI, so the three string fields are shared state that
 * must all be set before each send. Startup reads the command line, checks the board, collapses
 * the form to standard mode and sends an initial frequency write. The File menu saves and loads
 * the panel as a text file and switches between expert and standard layouts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.IO;



namespace SPIWindowsApplication
{
    public partial class Form1 : Form
    {
        private CheckBox legacyBox1;
        private Label label_07;
        private Label label_13;
        private ComboBox comboBox_02;
        private Panel panel_ADE1;
        private IContainer components;
        private NumericUpDown numericUpDown1_ADE1;
        private Label label1_ADE1;
        private NumericUpDown numericUpDown5_ADE1;
        private NumericUpDown numericUpDown4_ADE1;
        private NumericUpDown numericUpDown3_ADE1;
        private Label label2_ADE1;
        private NumericUpDown numericUpDown2_ADE1;
        private CheckBox checkBox1_ADE1;
        private NumericUpDown numericUpDown7_ADE1;
        private CheckBox checkBox2_ADE1;
        private Label label33;
        private Label label34;
        private Label label38;
        private Label label36;
        private Label label37;
        private Label label35;
        private Label label32;
        private ComboBox comboBoxADE1_CH;
        private Label label105;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Label label120;
        private Label label119;
        private Label label118;
        private Label label127;
        private ToolStripMenuItem enterDebugModeToolStripMenuItem;
        private ToolStripMenuItem enterStandardModeToolStripMenuItem;
        private RichTextBox richTextBox1;
        private NumericUpDown numericUpDown6_ADE1;
        string s1;
        string s2;
        string s3;
        string s4;
        string s5;
        string s6;
        string s7;
        string s8;
        string Data;
        string channel_ctrl;
        string additional_info_for_expert_mode_text;

        public Form1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event wiring: the two panel check boxes and all seven numeric boxes call
        /// Panel_ADE1_Click, so any edit resends the whole panel. The legacy box, the frequency
        /// list and the channel list call comboBox_02_SelectedIndexChanged. Numeric boxes 1 to 5
        /// allow 0 to 255 and start at 127; boxes 6 and 7 allow 0 to 127 and start at 63.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.legacyBox1 = new CheckBox();
            this.label_07 = new Label();
            this.label_13 = new Label();
            this.comboBox_02 = new ComboBox();
            this.panel_ADE1 = new Panel();
            this.label127 = new Label();
            this.label120 = new Label();
            this.label119 = new Label();
            this.label118 = new Label();
            this.label38 = new Label();
            this.label36 = new Label();
            this.label37 = new Label();
            this.label35 = new Label();
            this.label32 = new Label();
            this.checkBox1_ADE1 = new CheckBox();
            this.label33 = new Label();
            this.label34 = new Label();
            this.numericUpDown7_ADE1 = new NumericUpDown();
            this.checkBox2_ADE1 = new CheckBox();
            this.numericUpDown6_ADE1 = new NumericUpDown();
            this.numericUpDown5_ADE1 = new NumericUpDown();
            this.numericUpDown4_ADE1 = new NumericUpDown();
            this.numericUpDown3_ADE1 = new NumericUpDown();
            this.label2_ADE1 = new Label();
            this.numericUpDown2_ADE1 = new NumericUpDown();
            this.label1_ADE1 = new Label();
            this.numericUpDown1_ADE1 = new NumericUpDown();
            this.comboBoxADE1_CH = new ComboBox();
            this.label105 = new Label();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.enterDebugModeToolStripMenuItem = new ToolStripMenuItem();
            this.enterStandardModeToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator = new ToolStripSeparator();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.printToolStripMenuItem = new ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.richTextBox1 = new RichTextBox();
            this.panel_ADE1.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown7_ADE1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown6_ADE1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown5_ADE1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown4_ADE1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown3_ADE1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown2_ADE1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown1_ADE1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // legacyBox1
            // 
            this.legacyBox1.AutoSize = true;
            this.legacyBox1.BackColor = Color.DarkGray;
            this.legacyBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.legacyBox1.ForeColor = Color.DarkRed;
            this.legacyBox1.Location = new Point(10, 393);
            this.legacyBox1.Margin = new Padding(4);
            this.legacyBox1.Name = "legacyBox1";
            this.legacyBox1.RightToLeft = RightToLeft.No;
            this.legacyBox1.Size = new Size(113, 19);
            this.legacyBox1.TabIndex = 248;
            this.legacyBox1.Text = "Legacy Board";
            this.legacyBox1.UseVisualStyleBackColor = false;
            this.legacyBox1.CheckedChanged += new EventHandler(this.comboBox_02_SelectedIndexChanged);
            // 
            // label_07
            // 
            this.label_07.AutoSize = true;
            this.label_07.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_07.Location = new Point(0, 57);
            this.label_07.Name = "label_07";
            this.label_07.Size = new Size(66, 13);
            this.label_07.TabIndex = 53;
            this.label_07.Text = "Frequency";
            // 
            // label_13
            // 
            this.label_13.AutoSize = true;
            this.label_13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label_13.ForeColor = Color.Red;
            this.label_13.Location = new Point(34, 9);
            this.label_13.Name = "label_13";
            this.label_13.Size = new Size(238, 13);
            this.label_13.TabIndex = 22;
            this.label_13.Text = "Board not connected. Demonstration Mode Only!";
            this.label_13.Visible = false;
            // 
            // comboBox_02
            // 
            this.comboBox_02.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_02.FormattingEnabled = true;
            this.comboBox_02.Items.AddRange(new object[] {
            "50 MBit/s",
            "25 MBit/s",
            "12.5 MBit/s",
            "6.25 MBit/s",
            "1 MBit/s",
            "400 kBit/s",
            "100 kBit/s",
            "10 kBit/s"});
            this.comboBox_02.Location = new Point(69, 54);
            this.comboBox_02.Name = "comboBox_02";
            this.comboBox_02.Size = new Size(88, 21);
            this.comboBox_02.TabIndex = 54;
            this.comboBox_02.Text = "400 kBit/s";
            this.comboBox_02.SelectedIndexChanged += new EventHandler(this.comboBox_02_SelectedIndexChanged);
            // 
            // panel_ADE1
            // 
            this.panel_ADE1.BackColor = SystemColors.ControlLight;
            this.panel_ADE1.BorderStyle = BorderStyle.Fixed3D;
            this.panel_ADE1.Controls.Add(this.label127);
            this.panel_ADE1.Controls.Add(this.label120);
            this.panel_ADE1.Controls.Add(this.label119);
            this.panel_ADE1.Controls.Add(this.label118);
            this.panel_ADE1.Controls.Add(this.label38);
            this.panel_ADE1.Controls.Add(this.label36);
            this.panel_ADE1.Controls.Add(this.label37);
            this.panel_ADE1.Controls.Add(this.label35);
            this.panel_ADE1.Controls.Add(this.label32);
            this.panel_ADE1.Controls.Add(this.checkBox1_ADE1);
            this.panel_ADE1.Controls.Add(this.label33);
            this.panel_ADE1.Controls.Add(this.label34);
            this.panel_ADE1.Controls.Add(this.numericUpDown7_ADE1);
            this.panel_ADE1.Controls.Add(this.checkBox2_ADE1);
            this.panel_ADE1.Controls.Add(this.numericUpDown6_ADE1);
            this.panel_ADE1.Controls.Add(this.numericUpDown5_ADE1);
            this.panel_ADE1.Controls.Add(this.numericUpDown4_ADE1);
            this.panel_ADE1.Controls.Add(this.numericUpDown3_ADE1);
            this.panel_ADE1.Controls.Add(this.label2_ADE1);
            this.panel_ADE1.Controls.Add(this.numericUpDown2_ADE1);
            this.panel_ADE1.Controls.Add(this.label1_ADE1);
            this.panel_ADE1.Controls.Add(this.numericUpDown1_ADE1);
            this.panel_ADE1.Location = new Point(10, 86);
            this.panel_ADE1.Name = "panel_ADE1";
            this.panel_ADE1.Size = new Size(228, 198);
            this.panel_ADE1.TabIndex = 64;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new Point(35, 156);
            this.label127.Name = "label127";
            this.label127.Size = new Size(40, 16);
            this.label127.TabIndex = 95;
            this.label127.Text = "Gain";
            // 
            // label120
            // 
            this.label120.BorderStyle = BorderStyle.Fixed3D;
            this.label120.Location = new Point(-2, 126);
            this.label120.Name = "label120";
            this.label120.Size = new Size(2, 20);
            this.label120.TabIndex = 93;
            this.label120.Text = "label120";
            // 
            // label119
            // 
            this.label119.BorderStyle = BorderStyle.Fixed3D;
            this.label119.Location = new Point(-2, 141);
            this.label119.Name = "label119";
            this.label119.Size = new Size(228, 2);
            this.label119.TabIndex = 92;
            this.label119.Text = "label119";
            // 
            // label118
            // 
            this.label118.BorderStyle = BorderStyle.Fixed3D;
            this.label118.Location = new Point(-2, 83);
            this.label118.Name = "label118";
            this.label118.Size = new Size(228, 2);
            this.label118.TabIndex = 91;
            this.label118.Text = "label118";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(6, 156);
            this.label38.Name = "label38";
            this.label38.Size = new Size(33, 16);
            this.label38.TabIndex = 90;
            this.label38.Text = "OB:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new Point(116, 117);
            this.label36.Name = "label36";
            this.label36.Size = new Size(47, 16);
            this.label36.TabIndex = 89;
            this.label36.Text = "Ampl.";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new Point(6, 117);
            this.label37.Name = "label37";
            this.label37.Size = new Size(49, 16);
            this.label37.TabIndex = 88;
            this.label37.Text = "Delay";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new Point(6, 88);
            this.label35.Name = "label35";
            this.label35.Size = new Size(62, 18);
            this.label35.TabIndex = 87;
            this.label35.Text = "Err Det";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new Point(6, 2);
            this.label32.Name = "label32";
            this.label32.Size = new Size(102, 18);
            this.label32.TabIndex = 86;
            this.label32.Text = "EQ Controls";
            // 
            // checkBox1_ADE1
            // 
            this.checkBox1_ADE1.AutoSize = true;
            this.checkBox1_ADE1.Checked = true;
            this.checkBox1_ADE1.CheckState = CheckState.Checked;
            this.checkBox1_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1_ADE1.ImageAlign = ContentAlignment.TopRight;
            this.checkBox1_ADE1.Location = new Point(142, 89);
            this.checkBox1_ADE1.Name = "checkBox1_ADE1";
            this.checkBox1_ADE1.RightToLeft = RightToLeft.Yes;
            this.checkBox1_ADE1.Size = new Size(67, 20);
            this.checkBox1_ADE1.TabIndex = 75;
            this.checkBox1_ADE1.Text = "FB on";
            this.checkBox1_ADE1.TextAlign = ContentAlignment.MiddleRight;
            this.checkBox1_ADE1.UseVisualStyleBackColor = true;
            this.checkBox1_ADE1.Click += new EventHandler(this.Panel_ADE1_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(133, 57);
            this.label33.Name = "label33";
            this.label33.Size = new Size(30, 16);
            this.label33.TabIndex = 85;
            this.label33.Text = "St2";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new Point(3, 56);
            this.label34.Name = "label34";
            this.label34.Size = new Size(68, 16);
            this.label34.TabIndex = 84;
            this.label34.Text = "Ch2:  St1";
            // 
            // numericUpDown7_ADE1
            // 
            this.numericUpDown7_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown7_ADE1.Location = new Point(169, 115);
            this.numericUpDown7_ADE1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown7_ADE1.Name = "numericUpDown7_ADE1";
            this.numericUpDown7_ADE1.Size = new Size(49, 22);
            this.numericUpDown7_ADE1.TabIndex = 79;
            this.numericUpDown7_ADE1.Value = new decimal(new int[] { 63, 0, 0, 0 });
            this.numericUpDown7_ADE1.ValueChanged += new EventHandler(this.Panel_ADE1_Click);
            // 
            // checkBox2_ADE1
            // 
            this.checkBox2_ADE1.AutoSize = true;
            this.checkBox2_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2_ADE1.ImageAlign = ContentAlignment.TopRight;
            this.checkBox2_ADE1.Location = new Point(74, 89);
            this.checkBox2_ADE1.Name = "checkBox2_ADE1";
            this.checkBox2_ADE1.RightToLeft = RightToLeft.Yes;
            this.checkBox2_ADE1.Size = new Size(46, 20);
            this.checkBox2_ADE1.TabIndex = 78;
            this.checkBox2_ADE1.Text = "On";
            this.checkBox2_ADE1.TextAlign = ContentAlignment.MiddleRight;
            this.checkBox2_ADE1.UseVisualStyleBackColor = true;
            this.checkBox2_ADE1.Click += new EventHandler(this.Panel_ADE1_Click);
            // 
            // numericUpDown6_ADE1
            // 
            this.numericUpDown6_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown6_ADE1.Location = new Point(81, 154);
            this.numericUpDown6_ADE1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown6_ADE1.Name = "numericUpDown6_ADE1";
            this.numericUpDown6_ADE1.Size = new Size(49, 22);
            this.numericUpDown6_ADE1.TabIndex = 76;
            this.numericUpDown6_ADE1.Value = new decimal(new int[] { 63, 0, 0, 0 });
            this.numericUpDown6_ADE1.ValueChanged += new EventHandler(this.Panel_ADE1_Click);
            // 
            // numericUpDown5_ADE1
            // 
            this.numericUpDown5_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown5_ADE1.Location = new Point(61, 115);
            this.numericUpDown5_ADE1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown5_ADE1.Name = "numericUpDown5_ADE1";
            this.numericUpDown5_ADE1.Size = new Size(49, 22);
            this.numericUpDown5_ADE1.TabIndex = 73;
            this.numericUpDown5_ADE1.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown5_ADE1.ValueChanged += new EventHandler(this.Panel_ADE1_Click);
            // 
            // numericUpDown4_ADE1
            // 
            this.numericUpDown4_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown4_ADE1.Location = new Point(169, 54);
            this.numericUpDown4_ADE1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown4_ADE1.Name = "numericUpDown4_ADE1";
            this.numericUpDown4_ADE1.Size = new Size(49, 22);
            this.numericUpDown4_ADE1.TabIndex = 71;
            this.numericUpDown4_ADE1.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown4_ADE1.ValueChanged += new EventHandler(this.Panel_ADE1_Click);
            // 
            // numericUpDown3_ADE1
            // 
            this.numericUpDown3_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown3_ADE1.Location = new Point(74, 54);
            this.numericUpDown3_ADE1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown3_ADE1.Name = "numericUpDown3_ADE1";
            this.numericUpDown3_ADE1.Size = new Size(49, 22);
            this.numericUpDown3_ADE1.TabIndex = 69;
            this.numericUpDown3_ADE1.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown3_ADE1.ValueChanged += new EventHandler(this.Panel_ADE1_Click);
            // 
            // label2_ADE1
            // 
            this.label2_ADE1.AutoSize = true;
            this.label2_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2_ADE1.Location = new Point(133, 30);
            this.label2_ADE1.Name = "label2_ADE1";
            this.label2_ADE1.Size = new Size(30, 16);
            this.label2_ADE1.TabIndex = 68;
            this.label2_ADE1.Text = "St2";
            // 
            // numericUpDown2_ADE1
            // 
            this.numericUpDown2_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown2_ADE1.Location = new Point(168, 27);
            this.numericUpDown2_ADE1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown2_ADE1.Name = "numericUpDown2_ADE1";
            this.numericUpDown2_ADE1.Size = new Size(49, 22);
            this.numericUpDown2_ADE1.TabIndex = 67;
            this.numericUpDown2_ADE1.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown2_ADE1.ValueChanged += new EventHandler(this.Panel_ADE1_Click);
            // 
            // label1_ADE1
            // 
            this.label1_ADE1.AutoSize = true;
            this.label1_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1_ADE1.Location = new Point(3, 29);
            this.label1_ADE1.Name = "label1_ADE1";
            this.label1_ADE1.Size = new Size(68, 16);
            this.label1_ADE1.TabIndex = 66;
            this.label1_ADE1.Text = "Ch1:  St1";
            // 
            // numericUpDown1_ADE1
            // 
            this.numericUpDown1_ADE1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1_ADE1.Location = new Point(74, 27);
            this.numericUpDown1_ADE1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown1_ADE1.Name = "numericUpDown1_ADE1";
            this.numericUpDown1_ADE1.Size = new Size(49, 22);
            this.numericUpDown1_ADE1.TabIndex = 65;
            this.numericUpDown1_ADE1.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown1_ADE1.ValueChanged += new EventHandler(this.Panel_ADE1_Click);
            // 
            // comboBoxADE1_CH
            // 
            this.comboBoxADE1_CH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxADE1_CH.FormattingEnabled = true;
            this.comboBoxADE1_CH.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.comboBoxADE1_CH.Location = new Point(221, 54);
            this.comboBoxADE1_CH.Name = "comboBoxADE1_CH";
            this.comboBoxADE1_CH.Size = new Size(42, 21);
            this.comboBoxADE1_CH.TabIndex = 201;
            this.comboBoxADE1_CH.Text = "1";
            this.comboBoxADE1_CH.SelectedIndexChanged += new EventHandler(this.comboBox_02_SelectedIndexChanged);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new Point(162, 58);
            this.label105.Name = "label105";
            this.label105.Size = new Size(53, 13);
            this.label105.TabIndex = 202;
            this.label105.Text = "Channel";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(271, 24);
            this.menuStrip1.TabIndex = 219;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.enterDebugModeToolStripMenuItem,
            this.enterStandardModeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
            this.openToolStripMenuItem.Size = new Size(185, 22);
            this.openToolStripMenuItem.Text = "&Load State";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
            this.saveToolStripMenuItem.Size = new Size(185, 22);
            this.saveToolStripMenuItem.Text = "&Save State";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // enterDebugModeToolStripMenuItem
            // 
            this.enterDebugModeToolStripMenuItem.Name = "enterDebugModeToolStripMenuItem";
            this.enterDebugModeToolStripMenuItem.Size = new Size(185, 22);
            this.enterDebugModeToolStripMenuItem.Text = "Enter Expert mode";
            this.enterDebugModeToolStripMenuItem.Click += new EventHandler(this.EDM_Click);
            // 
            // enterStandardModeToolStripMenuItem
            // 
            this.enterStandardModeToolStripMenuItem.Name = "enterStandardModeToolStripMenuItem";
            this.enterStandardModeToolStripMenuItem.Size = new Size(185, 22);
            this.enterStandardModeToolStripMenuItem.Text = "Enter Standard mode";
            this.enterStandardModeToolStripMenuItem.Click += new EventHandler(this.ESM_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new Size(32, 19);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 6);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(32, 19);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new Size(32, 19);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new Size(32, 19);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(32, 19);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new Point(10, 291);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(253, 95);
            this.richTextBox1.TabIndex = 220;
            this.richTextBox1.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(271, 414);
            this.Controls.Add(this.legacyBox1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label105);
            this.Controls.Add(this.comboBoxADE1_CH);
            this.Controls.Add(this.label_07);
            this.Controls.Add(this.label_13);
            this.Controls.Add(this.comboBox_02);
            this.Controls.Add(this.panel_ADE1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form1";
            this.Text = "CYRODEX SPI Tool V2.02";
            this.Load += new EventHandler(this.Form1_Load_1);
            this.panel_ADE1.ResumeLayout(false);
            this.panel_ADE1.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown7_ADE1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown6_ADE1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown5_ADE1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown4_ADE1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown3_ADE1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown2_ADE1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown1_ADE1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Only stores the label and channel for the next Write_to_SPI; nothing is sent here, and
        /// Data must still be set by the caller.
        /// </summary>
        private void Prepare_Write_to_SPI(string additional_info_for_expert_mode_text1,string channel_ctrl1)
        {


            channel_ctrl = channel_ctrl1;
                      
            additional_info_for_expert_mode_text = additional_info_for_expert_mode_text1;
        }

        /// <summary>
        /// Sends [channel_ctrl][Data] to the board. In expert mode each write is also listed in
        /// richTextBox1.
        /// </summary>
        private void Write_to_SPI()
        {
            Module1.Send(additional_info_for_expert_mode_text, channel_ctrl, Data, richTextBox1);
        }

        /// <summary>
        /// Sends the frequency index and board type on channel 0, then the panel's registers.
        /// </summary>
        private void comboBox_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no list entry is selected, so L1R1 keeps its previous
            // value, such as the 5 set in Form1_Load.
            if (comboBox_02.SelectedIndex >= 0)
            {
                Module1.L1R1 = comboBox_02.SelectedIndex;
            }
            Prepare_Write_to_SPI("Frequency", "0");
            // Channel 0 carries the frequency index together with the board type chosen in
            // Form1_Load.
            Data = Module1.Hex(Module1.L1R1, Module1.mode_type_loader);
            Write_to_SPI();
            // The panel is resent after every frequency, channel or board change, so the board
            // receives both the channel 0 word and the current panel registers.
            Panel_ADE1_Click(null, null);
        }

        /// <summary>
        /// Sends the panel's states in the order saveToolStripMenuItem_Click writes them.
        /// </summary>
        private void Panel_ADE1_Click(object sender, EventArgs e)
        {
            Prepare_Write_to_SPI("ADE1", comboBoxADE1_CH.Text);
            Data = Module1.Hex(checkBox1_ADE1, checkBox2_ADE1, numericUpDown1_ADE1, numericUpDown2_ADE1, numericUpDown3_ADE1,
                numericUpDown4_ADE1, numericUpDown5_ADE1, numericUpDown6_ADE1, numericUpDown7_ADE1);
            Write_to_SPI();
        }


        private void Form1_Load_1(object sender, EventArgs e)
        {

            // Element 0 is the program path. For example, "tool.exe 3 true" selects channel "3"
            // and checks the legacy box.
            string[] arguments = Environment.GetCommandLineArgs();

            // Setting Checked raises CheckedChanged, which already sends a frequency and panel
            // write before the board check below.
            if (arguments.Length > 2)
            {
                // Only "true"/"false", in any case, are read. Anything else leaves the box unchecked.
                this.legacyBox1.Checked = bool.TryParse(arguments[2], out bool legacy) && legacy;
            }

            if (arguments.Length > 1)
            {
                // The text is taken as given and becomes channel_ctrl for every later panel write.
                // It is not checked against the 1 to 7 list.
                this.comboBoxADE1_CH.Text = arguments[1];
            }
         



            //Check baord connection
            Module1.asic_version = Module1.CheckBoardConnection();

            //in not connected then show message and stay in demo mode
            if (Module1.asic_version == false)
            {
                // Only the warning label is shown; sends still go through Module1 as usual.
                label_13.Visible = true;
            }

            //Make it small size
            // This height hides the expert controls below the panel. EDM_Click enlarges the form
            // to reveal them.
            this.Size = new Size(287, 324);
            //Frequency selection
            this.comboBox_02.Enabled = false;
            //Expert command line
            this.richTextBox1.Visible = false;
            //board selection
            this.legacyBox1.Visible = false;
            // Frequency, channel and board type are locked in standard mode; EDM_Click unlocks
            // them.
            this.comboBoxADE1_CH.Enabled = false;



            // The legacy box picks the board type: checked gives loader type 0 with the engineer
            // flags off, unchecked gives type 1 with them on.
            if (this.legacyBox1.Checked)
            {
                Module1.mode_type_loader = 0;
                Module1.engineer_mode = false;
                Module1.engineer_test = 0;

            }
            else
            {
                Module1.mode_type_loader = 1;
                Module1.engineer_mode = true;
                Module1.engineer_test = 1;

            }

            // Index 5 is "400 kBit/s" in the zero-based frequency list, which matches the list's
            // default text.
            Module1.L1R1 = 5;
            comboBox_02_SelectedIndexChanged(null, null);
        }


        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code page 1251 is used here and in saveToolStripMenuItem_Click, so files written by
            // Save State read back the same way.
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != null)
            {
                try
                {
                    using StreamReader myFile = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.GetEncoding(1251));

                    // The frequency and channel block is optional. Without it the first line is the
                    // "ADE1 states: " title, which this check uses up, and the nine panel values
                    // are then read from the lines that follow.
                    if (myFile.ReadLine() == "Frequency: ")
                    {
                        //Frequency setting
                        comboBox_02.Text = myFile.ReadLine();

                        myFile.ReadLine();
                        comboBoxADE1_CH.Text = myFile.ReadLine();

                        myFile.ReadLine();
                    }
                    // Convert.ToBoolean and Convert.ToDecimal return false and 0 for a null line
                    // at end of file. Text that cannot be parsed, or a value outside a box's
                    // Maximum, throws, and the catch blocks below handle it.
                    checkBox1_ADE1.Checked = Convert.ToBoolean(myFile.ReadLine());
                    checkBox2_ADE1.Checked = Convert.ToBoolean(myFile.ReadLine());
                    // Each Value assignment raises ValueChanged, so loading sends the panel once
                    // per changed box before the final send below.
                    numericUpDown1_ADE1.Value = Convert.ToDecimal(myFile.ReadLine());
                    numericUpDown2_ADE1.Value = Convert.ToDecimal(myFile.ReadLine());
                    numericUpDown3_ADE1.Value = Convert.ToDecimal(myFile.ReadLine());
                    numericUpDown4_ADE1.Value = Convert.ToDecimal(myFile.ReadLine());
                    numericUpDown5_ADE1.Value = Convert.ToDecimal(myFile.ReadLine());
                    numericUpDown6_ADE1.Value = Convert.ToDecimal(myFile.ReadLine());
                    numericUpDown7_ADE1.Value = Convert.ToDecimal(myFile.ReadLine());
 
                    myFile.Close();
                }

                catch (FileNotFoundException error)
                {
                    MessageBox.Show(error.Message + "\nFile not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception error)
                {
                    // Fields read before the failing line keep their new values, and the remaining
                    // fields keep their old values.
                    MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // This runs after a failed read as well, so the board always receives whatever the
                // panel shows afterwards.
                Panel_ADE1_Click(null, null);
            }
        }



        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save defaults to the last opened file name. Before any load, that name is
            // "openFileDialog1", as set in InitializeComponent.
            saveFileDialog1.FileName = openFileDialog1.FileName;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using StreamWriter myFile = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.GetEncoding(1251));

                    // Layout: three title/value pairs give six lines, then seven numbers, thirteen
                    // lines in all. The title lines must stay byte-identical for
                    // openToolStripMenuItem_Click's "Frequency: " check.
                    myFile.WriteLine("Frequency: ");
                    myFile.WriteLine(comboBox_02.Text);

                    myFile.WriteLine("Channels state: ");
                    myFile.WriteLine(comboBoxADE1_CH.Text);

                    myFile.WriteLine("ADE1 states: ");
                    // Booleans are written as "True"/"False", which Convert.ToBoolean reads back.
                    myFile.WriteLine(checkBox1_ADE1.Checked);
                    myFile.WriteLine(checkBox2_ADE1.Checked);
                    myFile.WriteLine(numericUpDown1_ADE1.Value);
                    myFile.WriteLine(numericUpDown2_ADE1.Value);
                    myFile.WriteLine(numericUpDown3_ADE1.Value);
                    myFile.WriteLine(numericUpDown4_ADE1.Value);
                    myFile.WriteLine(numericUpDown5_ADE1.Value);
                    myFile.WriteLine(numericUpDown6_ADE1.Value);
                    myFile.WriteLine(numericUpDown7_ADE1.Value);

                    myFile.Close();
                }

                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }
        }

        private void EDM_Click(object sender, EventArgs e)
        {
            // 460 pixels is tall enough to show the expert controls below the panel. ESM_Click
            // restores 324.
            this.Size = new Size(287, 460);
            this.comboBox_02.Enabled = true;
            this.richTextBox1.Visible = true;
            this.legacyBox1.Visible = true;
            this.comboBoxADE1_CH.Enabled = true;
            // Module1.Mode1 is set true here and cleared by ESM_Click.
            Module1.Mode1 = true;
        }

        private void ESM_Click(object sender, EventArgs e)
        {
            // Undoes every change made by EDM_Click and restores the layout set at the end of
            // Form1_Load.
            this.Size = new Size(287, 324);
            this.comboBox_02.Enabled = false;
            //Expert command line
            this.richTextBox1.Visible = false;
            //board selection
            this.legacyBox1.Visible = false;
            this.comboBoxADE1_CH.Enabled = false;


            Module1.Mode1 = false;
        }
    }

}
