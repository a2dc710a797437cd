/*
 * Declares the state of a Windows Forms window: numeric spinners and labels alongside seven table
 * layout panels, combo boxes, a rich text box, a check box, a button, a menu strip with file-style
 * items and open and save dialogs, and menu items for entering debug and standard modes. It also
 * declares a handful of plain string fields. The constructor's only step is InitializeComponent,
 * and DisposeComponents releases the optional components container. No field here has an
 * initializer, so every control and string starts out as null until something assigns it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace SPIWindowsApplication
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// As a string instance field with no initializer this starts as null, not as an empty
        /// string, so code that reads it must allow for null.
        /// </summary>
        string channel_ctrl;
        
        /* Globals - many */

       string s1;
       string s2;
       string s3;
       string s4;
       string s5;
       string s6;
       string s7;
       string s8;
       string Data;

        public Form1()
        {
            // The control fields below are never assigned in this class body, so this call is the
            // constructor's only chance to populate them before the form is used.
            InitializeComponent();
        }

        /// <summary>
        /// This stays null unless a container is assigned; DisposeComponents relies on that to decide whether
        /// there is anything to dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Like the other string fields this begins as null, so appending to it or showing it needs
        /// a null check or an assignment first.
        /// </summary>
        string  additional_info_for_expert_mode_text;
        /// <summary>
        /// Most spinners come in pairs sharing a number, one ending in L_1 and one in R_1, numbered
        /// 1 to 34. The L set has no 21, and numericUpDown31 and numericUpDown54 carry no suffix at
        /// all, so pair-based lookups cannot assume a partner exists for every name.
        /// </summary>
        private NumericUpDown numericUpDown1R_1;
        
        private NumericUpDown numericUpDown1L_1;
        /// <summary>
        /// Each TableLayoutPanel field holds a grid that can place the spinners and labels declared
        /// after it; none of these fields is assigned here.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;
        private NumericUpDown numericUpDown8L_1;
        private NumericUpDown numericUpDown6R_1;
        private NumericUpDown numericUpDown11R_1;
        private NumericUpDown numericUpDown12R_1;
        private NumericUpDown numericUpDown11L_1;
        private NumericUpDown numericUpDown9L_1;
        private NumericUpDown numericUpDown4R_1;
        private NumericUpDown numericUpDown7L_1;
        private NumericUpDown numericUpDown12L_1;
        private NumericUpDown numericUpDown5R_1;
        private NumericUpDown numericUpDown4L_1;
        private NumericUpDown numericUpDown8R_1;
        private NumericUpDown numericUpDown5L_1;
        private NumericUpDown numericUpDown2R_1;
        private NumericUpDown numericUpDown7R_1;
        private Label label30;
        private Label label29;
        private NumericUpDown numericUpDown3R_1;
        private NumericUpDown numericUpDown2L_1;
        private Label label31;
        private Label label46;
        private NumericUpDown numericUpDown3L_1;
        private NumericUpDown numericUpDown9R_1;
        private NumericUpDown numericUpDown6L_1;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private TableLayoutPanel tableLayoutPanel3;
        private NumericUpDown numericUpDown23L_1;
        private NumericUpDown numericUpDown19R_1;
        private NumericUpDown numericUpDown14R_1;
        private NumericUpDown numericUpDown13L_1;
        private NumericUpDown numericUpDown14L_1;
        private NumericUpDown numericUpDown24L_1;
        private NumericUpDown numericUpDown17R_1;
        private NumericUpDown numericUpDown20L_1;
        private NumericUpDown numericUpDown31;
        private NumericUpDown numericUpDown18R_1;
        private NumericUpDown numericUpDown17L_1;
        private NumericUpDown numericUpDown23R_1;
        private NumericUpDown numericUpDown18L_1;
        private NumericUpDown numericUpDown15R_1;
        private NumericUpDown numericUpDown20R_1;
        private Label label55;
        private Label label56;
        private NumericUpDown numericUpDown16R_1;
        private NumericUpDown numericUpDown15L_1;
        private Label label57;
        private Label label58;
        private NumericUpDown numericUpDown16L_1;
        private NumericUpDown numericUpDown24R_1;
        private NumericUpDown numericUpDown19L_1;
        private Label label59;
        private TableLayoutPanel tableLayoutPanel4;
        private NumericUpDown numericUpDown10R_1;
        private NumericUpDown numericUpDown10L_1;
        private Label label64;
        private Label label65;
        private Label label66;
        private NumericUpDown numericUpDown13R_1;
        private TableLayoutPanel tableLayoutPanel5;
        private NumericUpDown numericUpDown33L_1;
        private NumericUpDown numericUpDown31R_1;
        private NumericUpDown numericUpDown26R_1;
        private NumericUpDown numericUpDown25L_1;
        private NumericUpDown numericUpDown26L_1;
        private NumericUpDown numericUpDown34L_1;
        private NumericUpDown numericUpDown29R_1;
        private NumericUpDown numericUpDown32L_1;
        private NumericUpDown numericUpDown54;
        private NumericUpDown numericUpDown30R_1;
        private NumericUpDown numericUpDown29L_1;
        private NumericUpDown numericUpDown33R_1;
        private NumericUpDown numericUpDown30L_1;
        private NumericUpDown numericUpDown27R_1;
        private NumericUpDown numericUpDown32R_1;
        private Label label60;
        private Label label61;
        private NumericUpDown numericUpDown28R_1;
        private NumericUpDown numericUpDown27L_1;
        private Label label62;
        private Label label63;
        private NumericUpDown numericUpDown28L_1;
        private NumericUpDown numericUpDown34R_1;
        private NumericUpDown numericUpDown31L_1;
        private Label label67;
        private NumericUpDown numericUpDown25R_1;
        private TableLayoutPanel tableLayoutPanel6;
        private NumericUpDown numericUpDown22R_1;
        private NumericUpDown numericUpDown22L_1;
        private Label label68;
        private Label label69;
        private Label label70;
        private TableLayoutPanel tableLayoutPanel7;
        private NumericUpDown numericUpDown21R_1;
        private Label label71;
        private Label label73;
        private RichTextBox richTextBox1;
        private Label label108;
        /// <summary>
        /// comboBoxCDE1L_CH and comboBoxCDE1R_CH mirror the L and R naming of the spinners.
        /// </summary>
        private ComboBox comboBoxCDE1L_CH;
        private Label label_07;
        private Label label_13;
        private Label label109;
        private Label label110;
        private Label label111;
        private ComboBox comboBoxCDE1R_CH;
        /// <summary>
        /// The file menu items declared next (new, open, save, save as, print, print preview, exit)
        /// hold no handlers in this code; the two dialogs after them are also only declared.
        /// </summary>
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
        /// <summary>
        /// Two separate menu items exist for entering debug mode and standard mode, rather than one
        /// toggle.
        /// </summary>
        private ToolStripMenuItem enterDebugModeToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label52;
        private Label label53;
        private Label label54;
        private ToolStripMenuItem enterStandardModeToolStripMenuItem;
        /// <summary>
        /// legacyBox1 is the only CheckBox on the form.
        /// </summary>
        private CheckBox legacyBox1;
        private Label label102;
        private ComboBox comboBox_tapCDE1;
        private Label label103;
        private NumericUpDown numericUpDown_tapCDE1;
        private Label label135;
        private Button button1;
        private ComboBox comboBox_lineCDE1;
        private ComboBox comboBox_02;

        
        /// <summary>
        /// Releases the components container and nothing else. The control fields are not disposed
        /// here directly.
        /// </summary>
        private void DisposeComponents()
        {
            // When no container was ever assigned the method returns without doing anything, so it
            // can be called on a form that never created one.
            if (components != null)
            {
                // The field is not set back to null afterwards, so a second call to
                // DisposeComponents reaches Dispose on the same container again.
                components.Dispose();
            }
        }
    }

}
