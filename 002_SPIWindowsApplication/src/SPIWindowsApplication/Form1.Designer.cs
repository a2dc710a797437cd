using System.Drawing;
using System.Windows.Forms;
using System;

namespace SPIWindowsApplication
{
    public partial class Form1
    {
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.enterDebugModeToolStripMenuItem = new ToolStripMenuItem();
            this.enterStandardModeToolStripMenuItem = new ToolStripMenuItem();
            this.label_13 = new Label();
            this.label_07 = new Label();
            this.comboBox_02 = new ComboBox();
            this.legacyBox1 = new CheckBox();
            this.richTextBox1 = new RichTextBox();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.label102 = new Label();
            this.comboBox_lineCDE1 = new ComboBox();
            this.label103 = new Label();
            this.comboBox_tapCDE1 = new ComboBox();
            this.button1 = new Button();
            this.label108 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label46 = new Label();
            this.label47 = new Label();
            this.label48 = new Label();
            this.label49 = new Label();
            this.label50 = new Label();
            this.label51 = new Label();
            this.label52 = new Label();
            this.label53 = new Label();
            this.label54 = new Label();
            this.label55 = new Label();
            this.label56 = new Label();
            this.label57 = new Label();
            this.label58 = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.label61 = new Label();
            this.label62 = new Label();
            this.label63 = new Label();
            this.label64 = new Label();
            this.label65 = new Label();
            this.label66 = new Label();
            this.label67 = new Label();
            this.label68 = new Label();
            this.label69 = new Label();
            this.label70 = new Label();
            this.label71 = new Label();
            this.label73 = new Label();
            this.label109 = new Label();
            this.label110 = new Label();
            this.label111 = new Label();
            this.label135 = new Label();
            this.comboBoxCDE1L_CH = new ComboBox();
            this.comboBoxCDE1R_CH = new ComboBox();
            this.numericUpDown1L_1 = new NumericUpDown();
            this.numericUpDown2L_1 = new NumericUpDown();
            this.numericUpDown3L_1 = new NumericUpDown();
            this.numericUpDown4L_1 = new NumericUpDown();
            this.numericUpDown5L_1 = new NumericUpDown();
            this.numericUpDown6L_1 = new NumericUpDown();
            this.numericUpDown7L_1 = new NumericUpDown();
            this.numericUpDown8L_1 = new NumericUpDown();
            this.numericUpDown9L_1 = new NumericUpDown();
            this.numericUpDown10L_1 = new NumericUpDown();
            this.numericUpDown11L_1 = new NumericUpDown();
            this.numericUpDown12L_1 = new NumericUpDown();
            this.numericUpDown13L_1 = new NumericUpDown();
            this.numericUpDown14L_1 = new NumericUpDown();
            this.numericUpDown15L_1 = new NumericUpDown();
            this.numericUpDown16L_1 = new NumericUpDown();
            this.numericUpDown17L_1 = new NumericUpDown();
            this.numericUpDown18L_1 = new NumericUpDown();
            this.numericUpDown19L_1 = new NumericUpDown();
            this.numericUpDown20L_1 = new NumericUpDown();
            this.numericUpDown22L_1 = new NumericUpDown();
            this.numericUpDown23L_1 = new NumericUpDown();
            this.numericUpDown24L_1 = new NumericUpDown();
            this.numericUpDown25L_1 = new NumericUpDown();
            this.numericUpDown26L_1 = new NumericUpDown();
            this.numericUpDown27L_1 = new NumericUpDown();
            this.numericUpDown28L_1 = new NumericUpDown();
            this.numericUpDown29L_1 = new NumericUpDown();
            this.numericUpDown30L_1 = new NumericUpDown();
            this.numericUpDown31L_1 = new NumericUpDown();
            this.numericUpDown32L_1 = new NumericUpDown();
            this.numericUpDown33L_1 = new NumericUpDown();
            this.numericUpDown34L_1 = new NumericUpDown();
            this.numericUpDown1R_1 = new NumericUpDown();
            this.numericUpDown2R_1 = new NumericUpDown();
            this.numericUpDown3R_1 = new NumericUpDown();
            this.numericUpDown4R_1 = new NumericUpDown();
            this.numericUpDown5R_1 = new NumericUpDown();
            this.numericUpDown6R_1 = new NumericUpDown();
            this.numericUpDown7R_1 = new NumericUpDown();
            this.numericUpDown8R_1 = new NumericUpDown();
            this.numericUpDown9R_1 = new NumericUpDown();
            this.numericUpDown10R_1 = new NumericUpDown();
            this.numericUpDown11R_1 = new NumericUpDown();
            this.numericUpDown12R_1 = new NumericUpDown();
            this.numericUpDown13R_1 = new NumericUpDown();
            this.numericUpDown14R_1 = new NumericUpDown();
            this.numericUpDown15R_1 = new NumericUpDown();
            this.numericUpDown16R_1 = new NumericUpDown();
            this.numericUpDown17R_1 = new NumericUpDown();
            this.numericUpDown18R_1 = new NumericUpDown();
            this.numericUpDown19R_1 = new NumericUpDown();
            this.numericUpDown20R_1 = new NumericUpDown();
            this.numericUpDown21R_1 = new NumericUpDown();
            this.numericUpDown22R_1 = new NumericUpDown();
            this.numericUpDown23R_1 = new NumericUpDown();
            this.numericUpDown24R_1 = new NumericUpDown();
            this.numericUpDown25R_1 = new NumericUpDown();
            this.numericUpDown26R_1 = new NumericUpDown();
            this.numericUpDown27R_1 = new NumericUpDown();
            this.numericUpDown28R_1 = new NumericUpDown();
            this.numericUpDown29R_1 = new NumericUpDown();
            this.numericUpDown30R_1 = new NumericUpDown();
            this.numericUpDown31R_1 = new NumericUpDown();
            this.numericUpDown32R_1 = new NumericUpDown();
            this.numericUpDown33R_1 = new NumericUpDown();
            this.numericUpDown34R_1 = new NumericUpDown();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // File menu
            // 
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Size = new Size(1199, 24);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.enterDebugModeToolStripMenuItem,
            this.enterStandardModeToolStripMenuItem});
            this.openToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
            this.openToolStripMenuItem.Text = "&Load State";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            this.saveToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
            this.saveToolStripMenuItem.Text = "&Save State";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            this.enterDebugModeToolStripMenuItem.Text = "Enter Expert mode";
            this.enterDebugModeToolStripMenuItem.Click += new EventHandler(this.EDM_Click);
            this.enterStandardModeToolStripMenuItem.Text = "Enter Standard mode";
            this.enterStandardModeToolStripMenuItem.Click += new EventHandler(this.ESM_Click);
            // 
            // Board warning, frequency, expert text and legacy board
            // 
            this.label_13.AutoSize = true;
            this.label_13.ForeColor = Color.Red;
            this.label_13.Location = new Point(400, 5);
            this.label_13.Text = "Board not connected. Demonstration Mode Only!";
            this.label_13.Visible = false;
            this.label_07.AutoSize = true;
            this.label_07.Location = new Point(5, 33);
            this.label_07.Text = "Frequency";
            this.comboBox_02.Items.AddRange(new object[] {
            "50 MBit/s",
            "25 MBit/s",
            "12.5 MBit/s",
            "6.25 MBit/s",
            "1 MBit/s",
            "400 kBit/s",
            "100 kBit/s",
            "10 kBit/s"});
            this.comboBox_02.Location = new Point(60, 30);
            this.comboBox_02.Size = new Size(88, 21);
            this.comboBox_02.Text = "400 kBit/s";
            this.comboBox_02.SelectedIndexChanged += new EventHandler(this.comboBox_02_SelectedIndexChanged);
            this.legacyBox1.AutoSize = true;
            this.legacyBox1.Location = new Point(1020, 280);
            this.legacyBox1.Text = "Legacy Board";
            this.legacyBox1.CheckedChanged += new EventHandler(this.comboBox_02_SelectedIndexChanged);
            this.richTextBox1.Location = new Point(5, 280);
            this.richTextBox1.Size = new Size(1000, 70);
            this.richTextBox1.Text = "";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Line, tap and test
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new Point(170, 33);
            this.label102.Text = "Line";
            this.comboBox_lineCDE1.Items.AddRange(new object[] {
            "XI",
            "XQ",
            "YI",
            "YQ"});
            this.comboBox_lineCDE1.Location = new Point(200, 30);
            this.comboBox_lineCDE1.Size = new Size(50, 21);
            this.comboBox_lineCDE1.SelectedIndexChanged += new EventHandler(this.comboBox_lineCDE1_SelectedIndexChanged);
            this.label103.AutoSize = true;
            this.label103.Location = new Point(270, 33);
            this.label103.Text = "Tap";
            this.comboBox_tapCDE1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34"});
            this.comboBox_tapCDE1.Location = new Point(295, 30);
            this.comboBox_tapCDE1.Size = new Size(50, 21);
            this.comboBox_tapCDE1.Text = "1";
            this.button1.Location = new Point(365, 29);
            this.button1.Size = new Size(75, 23);
            this.button1.Text = "Test";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Channels and tap numbers
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new Point(5, 62);
            this.label108.Text = "Channel";
            this.label29.AutoSize = true;
            this.label29.Location = new Point(63, 62);
            this.label29.Text = "1";
            this.label30.AutoSize = true;
            this.label30.Location = new Point(96, 62);
            this.label30.Text = "2";
            this.label31.AutoSize = true;
            this.label31.Location = new Point(129, 62);
            this.label31.Text = "3";
            this.label46.AutoSize = true;
            this.label46.Location = new Point(162, 62);
            this.label46.Text = "4";
            this.label47.AutoSize = true;
            this.label47.Location = new Point(195, 62);
            this.label47.Text = "5";
            this.label48.AutoSize = true;
            this.label48.Location = new Point(228, 62);
            this.label48.Text = "6";
            this.label49.AutoSize = true;
            this.label49.Location = new Point(261, 62);
            this.label49.Text = "7";
            this.label50.AutoSize = true;
            this.label50.Location = new Point(294, 62);
            this.label50.Text = "8";
            this.label51.AutoSize = true;
            this.label51.Location = new Point(327, 62);
            this.label51.Text = "9";
            this.label52.AutoSize = true;
            this.label52.Location = new Point(360, 62);
            this.label52.Text = "10";
            this.label53.AutoSize = true;
            this.label53.Location = new Point(393, 62);
            this.label53.Text = "11";
            this.label54.AutoSize = true;
            this.label54.Location = new Point(426, 62);
            this.label54.Text = "12";
            this.label55.AutoSize = true;
            this.label55.Location = new Point(459, 62);
            this.label55.Text = "13";
            this.label56.AutoSize = true;
            this.label56.Location = new Point(492, 62);
            this.label56.Text = "14";
            this.label57.AutoSize = true;
            this.label57.Location = new Point(525, 62);
            this.label57.Text = "15";
            this.label58.AutoSize = true;
            this.label58.Location = new Point(558, 62);
            this.label58.Text = "16";
            this.label59.AutoSize = true;
            this.label59.Location = new Point(591, 62);
            this.label59.Text = "17";
            this.label60.AutoSize = true;
            this.label60.Location = new Point(624, 62);
            this.label60.Text = "18";
            this.label61.AutoSize = true;
            this.label61.Location = new Point(657, 62);
            this.label61.Text = "19";
            this.label62.AutoSize = true;
            this.label62.Location = new Point(690, 62);
            this.label62.Text = "20";
            this.label63.AutoSize = true;
            this.label63.Location = new Point(723, 62);
            this.label63.Text = "21";
            this.label64.AutoSize = true;
            this.label64.Location = new Point(756, 62);
            this.label64.Text = "22";
            this.label65.AutoSize = true;
            this.label65.Location = new Point(789, 62);
            this.label65.Text = "23";
            this.label66.AutoSize = true;
            this.label66.Location = new Point(822, 62);
            this.label66.Text = "24";
            this.label67.AutoSize = true;
            this.label67.Location = new Point(855, 62);
            this.label67.Text = "25";
            this.label68.AutoSize = true;
            this.label68.Location = new Point(888, 62);
            this.label68.Text = "26";
            this.label69.AutoSize = true;
            this.label69.Location = new Point(921, 62);
            this.label69.Text = "27";
            this.label70.AutoSize = true;
            this.label70.Location = new Point(954, 62);
            this.label70.Text = "28";
            this.label71.AutoSize = true;
            this.label71.Location = new Point(987, 62);
            this.label71.Text = "29";
            this.label73.AutoSize = true;
            this.label73.Location = new Point(1020, 62);
            this.label73.Text = "30";
            this.label109.AutoSize = true;
            this.label109.Location = new Point(1053, 62);
            this.label109.Text = "31";
            this.label110.AutoSize = true;
            this.label110.Location = new Point(1086, 62);
            this.label110.Text = "32";
            this.label111.AutoSize = true;
            this.label111.Location = new Point(1119, 62);
            this.label111.Text = "33";
            this.label135.AutoSize = true;
            this.label135.Location = new Point(1152, 62);
            this.label135.Text = "34";
            this.comboBoxCDE1L_CH.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxCDE1L_CH.Location = new Point(5, 80);
            this.comboBoxCDE1L_CH.Size = new Size(42, 21);
            this.comboBoxCDE1L_CH.Text = "2";
            this.comboBoxCDE1L_CH.SelectedIndexChanged += new EventHandler(this.comboBox_02_SelectedIndexChanged);
            this.comboBoxCDE1R_CH.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxCDE1R_CH.Location = new Point(5, 110);
            this.comboBoxCDE1R_CH.Size = new Size(42, 21);
            this.comboBoxCDE1R_CH.Text = "1";
            this.comboBoxCDE1R_CH.SelectedIndexChanged += new EventHandler(this.comboBox_02_SelectedIndexChanged);
            // 
            // L taps
            // 
            this.numericUpDown1L_1.Location = new Point(55, 80);
            this.numericUpDown1L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown1L_1.Size = new Size(32, 20);
            this.numericUpDown1L_1.Value = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDown1L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown2L_1.Location = new Point(88, 80);
            this.numericUpDown2L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown2L_1.Size = new Size(32, 20);
            this.numericUpDown2L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown3L_1.Location = new Point(121, 80);
            this.numericUpDown3L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown3L_1.Size = new Size(32, 20);
            this.numericUpDown3L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown4L_1.Location = new Point(154, 80);
            this.numericUpDown4L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown4L_1.Size = new Size(32, 20);
            this.numericUpDown4L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown5L_1.Location = new Point(187, 80);
            this.numericUpDown5L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown5L_1.Size = new Size(32, 20);
            this.numericUpDown5L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown6L_1.Location = new Point(220, 80);
            this.numericUpDown6L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown6L_1.Size = new Size(32, 20);
            this.numericUpDown6L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown7L_1.Location = new Point(253, 80);
            this.numericUpDown7L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown7L_1.Size = new Size(32, 20);
            this.numericUpDown7L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown8L_1.Location = new Point(286, 80);
            this.numericUpDown8L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown8L_1.Size = new Size(32, 20);
            this.numericUpDown8L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown9L_1.Location = new Point(319, 80);
            this.numericUpDown9L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown9L_1.Size = new Size(32, 20);
            this.numericUpDown9L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown10L_1.Location = new Point(352, 80);
            this.numericUpDown10L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown10L_1.Size = new Size(32, 20);
            this.numericUpDown10L_1.Value = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDown10L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown11L_1.Location = new Point(385, 80);
            this.numericUpDown11L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown11L_1.Size = new Size(32, 20);
            this.numericUpDown11L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown12L_1.Location = new Point(418, 80);
            this.numericUpDown12L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown12L_1.Size = new Size(32, 20);
            this.numericUpDown12L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown13L_1.Location = new Point(451, 80);
            this.numericUpDown13L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown13L_1.Size = new Size(32, 20);
            this.numericUpDown13L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown14L_1.Location = new Point(484, 80);
            this.numericUpDown14L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown14L_1.Size = new Size(32, 20);
            this.numericUpDown14L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown15L_1.Location = new Point(517, 80);
            this.numericUpDown15L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown15L_1.Size = new Size(32, 20);
            this.numericUpDown15L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown16L_1.Location = new Point(550, 80);
            this.numericUpDown16L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown16L_1.Size = new Size(32, 20);
            this.numericUpDown16L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown17L_1.Location = new Point(583, 80);
            this.numericUpDown17L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown17L_1.Size = new Size(32, 20);
            this.numericUpDown17L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown18L_1.Location = new Point(616, 80);
            this.numericUpDown18L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown18L_1.Size = new Size(32, 20);
            this.numericUpDown18L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown19L_1.Location = new Point(649, 80);
            this.numericUpDown19L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown19L_1.Size = new Size(32, 20);
            this.numericUpDown19L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown20L_1.Location = new Point(682, 80);
            this.numericUpDown20L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown20L_1.Size = new Size(32, 20);
            this.numericUpDown20L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown22L_1.Location = new Point(748, 80);
            this.numericUpDown22L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown22L_1.Size = new Size(32, 20);
            this.numericUpDown22L_1.Value = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDown22L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown23L_1.Location = new Point(781, 80);
            this.numericUpDown23L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown23L_1.Size = new Size(32, 20);
            this.numericUpDown23L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown24L_1.Location = new Point(814, 80);
            this.numericUpDown24L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown24L_1.Size = new Size(32, 20);
            this.numericUpDown24L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown25L_1.Location = new Point(847, 80);
            this.numericUpDown25L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown25L_1.Size = new Size(32, 20);
            this.numericUpDown25L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown26L_1.Location = new Point(880, 80);
            this.numericUpDown26L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown26L_1.Size = new Size(32, 20);
            this.numericUpDown26L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown27L_1.Location = new Point(913, 80);
            this.numericUpDown27L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown27L_1.Size = new Size(32, 20);
            this.numericUpDown27L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown28L_1.Location = new Point(946, 80);
            this.numericUpDown28L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown28L_1.Size = new Size(32, 20);
            this.numericUpDown28L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown29L_1.Location = new Point(979, 80);
            this.numericUpDown29L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown29L_1.Size = new Size(32, 20);
            this.numericUpDown29L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown30L_1.Location = new Point(1012, 80);
            this.numericUpDown30L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown30L_1.Size = new Size(32, 20);
            this.numericUpDown30L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown31L_1.Location = new Point(1045, 80);
            this.numericUpDown31L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown31L_1.Size = new Size(32, 20);
            this.numericUpDown31L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown32L_1.Location = new Point(1078, 80);
            this.numericUpDown32L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown32L_1.Size = new Size(32, 20);
            this.numericUpDown32L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown33L_1.Location = new Point(1111, 80);
            this.numericUpDown33L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown33L_1.Size = new Size(32, 20);
            this.numericUpDown33L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            this.numericUpDown34L_1.Location = new Point(1144, 80);
            this.numericUpDown34L_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown34L_1.Size = new Size(32, 20);
            this.numericUpDown34L_1.ValueChanged += new EventHandler(this.numericUpDown1L_1_ValueChanged);
            // 
            // R taps
            // 
            this.numericUpDown1R_1.Location = new Point(55, 110);
            this.numericUpDown1R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown1R_1.Size = new Size(32, 20);
            this.numericUpDown1R_1.Value = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDown1R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown2R_1.Location = new Point(88, 110);
            this.numericUpDown2R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown2R_1.Size = new Size(32, 20);
            this.numericUpDown2R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown3R_1.Location = new Point(121, 110);
            this.numericUpDown3R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown3R_1.Size = new Size(32, 20);
            this.numericUpDown3R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown4R_1.Location = new Point(154, 110);
            this.numericUpDown4R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown4R_1.Size = new Size(32, 20);
            this.numericUpDown4R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown5R_1.Location = new Point(187, 110);
            this.numericUpDown5R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown5R_1.Size = new Size(32, 20);
            this.numericUpDown5R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown6R_1.Location = new Point(220, 110);
            this.numericUpDown6R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown6R_1.Size = new Size(32, 20);
            this.numericUpDown6R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown7R_1.Location = new Point(253, 110);
            this.numericUpDown7R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown7R_1.Size = new Size(32, 20);
            this.numericUpDown7R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown8R_1.Location = new Point(286, 110);
            this.numericUpDown8R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown8R_1.Size = new Size(32, 20);
            this.numericUpDown8R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown9R_1.Location = new Point(319, 110);
            this.numericUpDown9R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown9R_1.Size = new Size(32, 20);
            this.numericUpDown9R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown10R_1.Location = new Point(352, 110);
            this.numericUpDown10R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown10R_1.Size = new Size(32, 20);
            this.numericUpDown10R_1.Value = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDown10R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown11R_1.Location = new Point(385, 110);
            this.numericUpDown11R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown11R_1.Size = new Size(32, 20);
            this.numericUpDown11R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown12R_1.Location = new Point(418, 110);
            this.numericUpDown12R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown12R_1.Size = new Size(32, 20);
            this.numericUpDown12R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown13R_1.Location = new Point(451, 110);
            this.numericUpDown13R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown13R_1.Size = new Size(32, 20);
            this.numericUpDown13R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown14R_1.Location = new Point(484, 110);
            this.numericUpDown14R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown14R_1.Size = new Size(32, 20);
            this.numericUpDown14R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown15R_1.Location = new Point(517, 110);
            this.numericUpDown15R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown15R_1.Size = new Size(32, 20);
            this.numericUpDown15R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown16R_1.Location = new Point(550, 110);
            this.numericUpDown16R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown16R_1.Size = new Size(32, 20);
            this.numericUpDown16R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown17R_1.Location = new Point(583, 110);
            this.numericUpDown17R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown17R_1.Size = new Size(32, 20);
            this.numericUpDown17R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown18R_1.Location = new Point(616, 110);
            this.numericUpDown18R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown18R_1.Size = new Size(32, 20);
            this.numericUpDown18R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown19R_1.Location = new Point(649, 110);
            this.numericUpDown19R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown19R_1.Size = new Size(32, 20);
            this.numericUpDown19R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown20R_1.Location = new Point(682, 110);
            this.numericUpDown20R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown20R_1.Size = new Size(32, 20);
            this.numericUpDown20R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown21R_1.Location = new Point(715, 110);
            this.numericUpDown21R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown21R_1.Size = new Size(32, 20);
            this.numericUpDown21R_1.Value = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDown21R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown22R_1.Location = new Point(748, 110);
            this.numericUpDown22R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown22R_1.Size = new Size(32, 20);
            this.numericUpDown22R_1.Value = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDown22R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown23R_1.Location = new Point(781, 110);
            this.numericUpDown23R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown23R_1.Size = new Size(32, 20);
            this.numericUpDown23R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown24R_1.Location = new Point(814, 110);
            this.numericUpDown24R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown24R_1.Size = new Size(32, 20);
            this.numericUpDown24R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown25R_1.Location = new Point(847, 110);
            this.numericUpDown25R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown25R_1.Size = new Size(32, 20);
            this.numericUpDown25R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown26R_1.Location = new Point(880, 110);
            this.numericUpDown26R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown26R_1.Size = new Size(32, 20);
            this.numericUpDown26R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown27R_1.Location = new Point(913, 110);
            this.numericUpDown27R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown27R_1.Size = new Size(32, 20);
            this.numericUpDown27R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown28R_1.Location = new Point(946, 110);
            this.numericUpDown28R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown28R_1.Size = new Size(32, 20);
            this.numericUpDown28R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown29R_1.Location = new Point(979, 110);
            this.numericUpDown29R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown29R_1.Size = new Size(32, 20);
            this.numericUpDown29R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown30R_1.Location = new Point(1012, 110);
            this.numericUpDown30R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown30R_1.Size = new Size(32, 20);
            this.numericUpDown30R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown31R_1.Location = new Point(1045, 110);
            this.numericUpDown31R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown31R_1.Size = new Size(32, 20);
            this.numericUpDown31R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown32R_1.Location = new Point(1078, 110);
            this.numericUpDown32R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown32R_1.Size = new Size(32, 20);
            this.numericUpDown32R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown33R_1.Location = new Point(1111, 110);
            this.numericUpDown33R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown33R_1.Size = new Size(32, 20);
            this.numericUpDown33R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            this.numericUpDown34R_1.Location = new Point(1144, 110);
            this.numericUpDown34R_1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown34R_1.Size = new Size(32, 20);
            this.numericUpDown34R_1.ValueChanged += new EventHandler(this.numericUpDown1R_1_ValueChanged);
            // 
            // Form1
            // 
            this.ClientSize = new Size(1199, 368);
            this.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "SPI Tool: CDE1 taps";
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label_13);
            this.Controls.Add(this.label_07);
            this.Controls.Add(this.comboBox_02);
            this.Controls.Add(this.legacyBox1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label102);
            this.Controls.Add(this.comboBox_lineCDE1);
            this.Controls.Add(this.label103);
            this.Controls.Add(this.comboBox_tapCDE1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label108);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.label67);
            this.Controls.Add(this.label68);
            this.Controls.Add(this.label69);
            this.Controls.Add(this.label70);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.label73);
            this.Controls.Add(this.label109);
            this.Controls.Add(this.label110);
            this.Controls.Add(this.label111);
            this.Controls.Add(this.label135);
            this.Controls.Add(this.comboBoxCDE1L_CH);
            this.Controls.Add(this.comboBoxCDE1R_CH);
            this.Controls.Add(this.numericUpDown1L_1);
            this.Controls.Add(this.numericUpDown2L_1);
            this.Controls.Add(this.numericUpDown3L_1);
            this.Controls.Add(this.numericUpDown4L_1);
            this.Controls.Add(this.numericUpDown5L_1);
            this.Controls.Add(this.numericUpDown6L_1);
            this.Controls.Add(this.numericUpDown7L_1);
            this.Controls.Add(this.numericUpDown8L_1);
            this.Controls.Add(this.numericUpDown9L_1);
            this.Controls.Add(this.numericUpDown10L_1);
            this.Controls.Add(this.numericUpDown11L_1);
            this.Controls.Add(this.numericUpDown12L_1);
            this.Controls.Add(this.numericUpDown13L_1);
            this.Controls.Add(this.numericUpDown14L_1);
            this.Controls.Add(this.numericUpDown15L_1);
            this.Controls.Add(this.numericUpDown16L_1);
            this.Controls.Add(this.numericUpDown17L_1);
            this.Controls.Add(this.numericUpDown18L_1);
            this.Controls.Add(this.numericUpDown19L_1);
            this.Controls.Add(this.numericUpDown20L_1);
            this.Controls.Add(this.numericUpDown22L_1);
            this.Controls.Add(this.numericUpDown23L_1);
            this.Controls.Add(this.numericUpDown24L_1);
            this.Controls.Add(this.numericUpDown25L_1);
            this.Controls.Add(this.numericUpDown26L_1);
            this.Controls.Add(this.numericUpDown27L_1);
            this.Controls.Add(this.numericUpDown28L_1);
            this.Controls.Add(this.numericUpDown29L_1);
            this.Controls.Add(this.numericUpDown30L_1);
            this.Controls.Add(this.numericUpDown31L_1);
            this.Controls.Add(this.numericUpDown32L_1);
            this.Controls.Add(this.numericUpDown33L_1);
            this.Controls.Add(this.numericUpDown34L_1);
            this.Controls.Add(this.numericUpDown1R_1);
            this.Controls.Add(this.numericUpDown2R_1);
            this.Controls.Add(this.numericUpDown3R_1);
            this.Controls.Add(this.numericUpDown4R_1);
            this.Controls.Add(this.numericUpDown5R_1);
            this.Controls.Add(this.numericUpDown6R_1);
            this.Controls.Add(this.numericUpDown7R_1);
            this.Controls.Add(this.numericUpDown8R_1);
            this.Controls.Add(this.numericUpDown9R_1);
            this.Controls.Add(this.numericUpDown10R_1);
            this.Controls.Add(this.numericUpDown11R_1);
            this.Controls.Add(this.numericUpDown12R_1);
            this.Controls.Add(this.numericUpDown13R_1);
            this.Controls.Add(this.numericUpDown14R_1);
            this.Controls.Add(this.numericUpDown15R_1);
            this.Controls.Add(this.numericUpDown16R_1);
            this.Controls.Add(this.numericUpDown17R_1);
            this.Controls.Add(this.numericUpDown18R_1);
            this.Controls.Add(this.numericUpDown19R_1);
            this.Controls.Add(this.numericUpDown20R_1);
            this.Controls.Add(this.numericUpDown21R_1);
            this.Controls.Add(this.numericUpDown22R_1);
            this.Controls.Add(this.numericUpDown23R_1);
            this.Controls.Add(this.numericUpDown24R_1);
            this.Controls.Add(this.numericUpDown25R_1);
            this.Controls.Add(this.numericUpDown26R_1);
            this.Controls.Add(this.numericUpDown27R_1);
            this.Controls.Add(this.numericUpDown28R_1);
            this.Controls.Add(this.numericUpDown29R_1);
            this.Controls.Add(this.numericUpDown30R_1);
            this.Controls.Add(this.numericUpDown31R_1);
            this.Controls.Add(this.numericUpDown32R_1);
            this.Controls.Add(this.numericUpDown33R_1);
            this.Controls.Add(this.numericUpDown34R_1);
            this.Name = "Form1";
            this.Load += new EventHandler(this.Form1_Load_1);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
