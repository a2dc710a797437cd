/*
 * Part of the main window that drives a board over SPI: control states are gathered into arrays in
 * fixed orders, formatted by Module1.Hex and passed to Module1.Send. Each write uses three shared
 * fields, channel_ctrl, additional_info_for_expert_mode_text and Data, so callers set them through
 * Prepare_Write_to_SPI and an assignment to Data before calling Write_to_SPI. On load the window
 * reads the channel and legacy flag from the command line, checks the board and sends the
 * frequency and then the states. The menu items save the same state to a text file and load it
 * back, and every load ends by re-sending the states.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace SPIWindowsApplication
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only stores the label and channel; if a caller skipped this, Write_to_SPI would reuse
        /// whatever the previous write left in the fields.
        /// </summary>
        private void Prepare_Write_to_SPI(string additional_info_for_expert_mode_text1, string channel_ctrl1)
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
            // Reads all three fields as they stand at this moment, so Data must already hold the
            // new payload.
            Module1.Send(additional_info_for_expert_mode_text, channel_ctrl, Data, richTextBox1);
        }

        /// <summary>
        /// Sends the frequency index and board type on channel 0, then the states.
        /// </summary>
        private void comboBox_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then L1R1 keeps its previous
            // value, such as the 5 set in Form1_Load_1.
            if (comboBox_02.SelectedIndex >= 0)
            {
                Module1.L1R1 = comboBox_02.SelectedIndex;
            }
            // The frequency always goes out on channel "0", whatever comboBoxADE1_CH holds.
            Prepare_Write_to_SPI("Frequency", "0");
            // mode_type_loader is part of the payload, so the legacy choice made in Form1_Load_1
            // changes this write.
            Data = Module1.Hex(Module1.L1R1, Module1.mode_type_loader);
            Write_to_SPI();
            // Every frequency write is followed by a states write on the selected channel; the
            // handler ignores its null arguments.
            hScrollBar1d_ValueChanged(null, null);
        }

        /// <summary>
        /// Sends the 18 check states, the 16 radio states and the 40 slider values, in the order
        /// toolStripMenuItem1_Click saves them, on the channel of comboBoxADE1_CH.
        /// </summary>
        private void hScrollBar1d_ValueChanged(object sender, EventArgs e)
        {
            // These three orders must match toolStripMenuItem1_Click and toolStripMenuItem2_Click
            // exactly; reordering any array changes the sent bytes and makes saved files load into
            // the wrong controls.
            VScrollBar[] vsb1 = new VScrollBar[40] { vScrollBar6,vScrollBar5,vScrollBar10,vScrollBar9,vScrollBar7,vScrollBar15,vScrollBar14,vScrollBar8,vScrollBar12,vScrollBar13,vScrollBar19,vScrollBar20,vScrollBar16,vScrollBar11,vScrollBar2,vScrollBar4,vScrollBar3,vScrollBar1,vScrollBar18,vScrollBar17,vScrollBar29,vScrollBar30,vScrollBar26,vScrollBar25,vScrollBar22,vScrollBar24,vScrollBar23,vScrollBar21,vScrollBar28,vScrollBar27,vScrollBar39,vScrollBar40,vScrollBar36,vScrollBar35,vScrollBar32,vScrollBar34,vScrollBar33,vScrollBar31,vScrollBar38,vScrollBar37};
            CheckBox[] chb1 = new CheckBox[] { checkBox7, checkBox5, checkBox1, checkBox2, checkBox3, checkBox4, checkBox6, checkBox8, checkBox25, checkBox26, checkBox27, checkBox28, checkBox29, checkBox30, checkBox31, checkBox32, checkBox33, checkBox34 };
            RadioButton[] rb1 = new RadioButton[16] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton8, radioButton7, radioButton6, radioButton5, radioButton12, radioButton11, radioButton10, radioButton9, radioButton16, radioButton15, radioButton14, radioButton13 };
            // The channel text is sent as it stands, including a value typed on the command line,
            // with no check.
            Prepare_Write_to_SPI("States", comboBoxADE1_CH.Text);
            // Three groups, checks then radios then sliders, separated by single spaces.
            Data = Module1.Hex(chb1) + " " + Module1.Hex(rb1) + " " + Module1.Hex(vsb1);
            Write_to_SPI();
        }

        private void Form1_Load_1(object sender, EventArgs e)
        {
           
            // Index 0 is the program path, so index 1 is the channel and index 2 the legacy flag;
            // for example "app.exe 2 true" sets the channel text to "2" and checks legacyBox1.
            string[] arguments = Environment.GetCommandLineArgs();
            if (arguments.Length > 2)
            {
                // Must run before the legacyBox1 check below, which decides the Module1 values
                // from this box. Only "True" or "False", in any letter case, are read; other text
                // leaves the box unchecked.
                legacyBox1.Checked = bool.TryParse(arguments[2], out bool legacy) && legacy;
            }
            
            if (arguments.Length > 1)
            {
                // Set before the box is disabled below, so the given channel stays in use until
                // expert mode enables the box again.
                comboBoxADE1_CH.Text = arguments[1];
            }
            
            // When the check returns false, label_13 is shown; start-up continues and the writes
            // below still run.
            Module1.asic_version = Module1.CheckBoardConnection();
            if (!(Module1.asic_version))
            {
                label_13.Visible = true;
            }
            
            // Starts in the compact layout, the same one ESM_Click restores.
            this.Size = new Size(1215, 710);
            comboBox_02.Enabled = false;
            richTextBox1.Visible = false;
            legacyBox1.Visible = false;
            comboBoxADE1_CH.Enabled = false;

            // Legacy gives mode_type_loader 0 with the engineer flags off, otherwise 1 with them
            // on; mode_type_loader then goes into the first frequency write.
            if (legacyBox1.Checked)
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

            // Sets the index directly and then sends the frequency and the states as the first two
            // writes.
            Module1.L1R1 = 5;
            comboBox_02_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Enlarges the window and enables the channel, frequency and legacy controls plus the
        /// richTextBox1 log.
        /// </summary>
        private void EDM_Click(object sender, EventArgs e)
        {
            this.Size = new Size(1215, 800);
            comboBox_02.Enabled = true;
            richTextBox1.Visible = true;
            legacyBox1.Visible = true;
            Module1.Mode1 = true;
            comboBoxADE1_CH.Enabled = true;
        }
        /// <summary>
        /// Reverses each change EDM_Click makes.
        /// </summary>
        private void ESM_Click(object sender, EventArgs e)
        {
            this.Size = new Size(1215, 710);
            comboBox_02.Enabled = false;
            richTextBox1.Visible = false;
            legacyBox1.Visible = false;
            Module1.Mode1 = false;
            comboBoxADE1_CH.Enabled = false;
        }

        /// <summary>
        /// Writes 80 lines: a marker, the frequency text, a marker, the channel text, the comboBox1
        /// text, a marker, then 18 check states, 16 radio states and 40 slider values, one per
        /// line.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            VScrollBar[] vsb1 = new VScrollBar[40] { vScrollBar6,vScrollBar5,vScrollBar10,vScrollBar9,vScrollBar7,vScrollBar15,vScrollBar14,vScrollBar8,vScrollBar12,vScrollBar13,vScrollBar19,vScrollBar20,vScrollBar16,vScrollBar11,vScrollBar2,vScrollBar4,vScrollBar3,vScrollBar1,vScrollBar18,vScrollBar17,vScrollBar29,vScrollBar30,vScrollBar26,vScrollBar25,vScrollBar22,vScrollBar24,vScrollBar23,vScrollBar21,vScrollBar28,vScrollBar27,vScrollBar39,vScrollBar40,vScrollBar36,vScrollBar35,vScrollBar32,vScrollBar34,vScrollBar33,vScrollBar31,vScrollBar38,vScrollBar37};          
            CheckBox[] chb1 = new CheckBox[] { checkBox7, checkBox5, checkBox1, checkBox2, checkBox3, checkBox4, checkBox6, checkBox8, checkBox25, checkBox26, checkBox27, checkBox28, checkBox29, checkBox30, checkBox31, checkBox32, checkBox33, checkBox34 }; 
            RadioButton[] rb1 = new RadioButton[16] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton8, radioButton7, radioButton6, radioButton5, radioButton12, radioButton11, radioButton10, radioButton9, radioButton16, radioButton15, radioButton14, radioButton13 };
            // Offers the name of the last opened file as the default.
            saveFileDialog1.FileName = openFileDialog1.FileName;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {                
                try
                {                    
                    using StreamWriter streamwriter = new StreamWriter(saveFileDialog1.FileName, false, Encoding.GetEncoding(1251));
                    streamwriter.WriteLine("Frequency: ");
                    streamwriter.WriteLine(comboBox_02.Text);
                    streamwriter.WriteLine("Channel state: ");
                    streamwriter.WriteLine(comboBoxADE1_CH.Text);
                    streamwriter.WriteLine(comboBox1.Text);
                    streamwriter.WriteLine("States: ");                   
                    for (int i = 0; i < chb1.Length; i++)  
                    {
                        streamwriter.WriteLine(chb1[i].Checked);
                    }
                    for (int i = 0; i < rb1.Length; i++)
                    {
                        streamwriter.WriteLine(rb1[i].Checked);
                    }
                    for (int i = 0; i < vsb1.Length; i++) 
                    {
                        streamwriter.WriteLine(vsb1[i].Value);
                    }
                    streamwriter.Close();
                }
                catch (Exception exx)
                {
                    // Any error is only reported; a file that was opened before the error may be
                    // left partly written.
                    MessageBox.Show(exx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            VScrollBar[] vsb1 = new VScrollBar[40] { vScrollBar6, vScrollBar5, vScrollBar10, vScrollBar9, vScrollBar7, vScrollBar15, vScrollBar14, vScrollBar8, vScrollBar12, vScrollBar13, vScrollBar19, vScrollBar20, vScrollBar16, vScrollBar11, vScrollBar2, vScrollBar4, vScrollBar3, vScrollBar1, vScrollBar18, vScrollBar17, vScrollBar29, vScrollBar30, vScrollBar26, vScrollBar25, vScrollBar22, vScrollBar24, vScrollBar23, vScrollBar21, vScrollBar28, vScrollBar27, vScrollBar39, vScrollBar40, vScrollBar36, vScrollBar35, vScrollBar32, vScrollBar34, vScrollBar33, vScrollBar31, vScrollBar38, vScrollBar37 };  
            CheckBox[] chb1 = new CheckBox[] { checkBox7, checkBox5, checkBox1, checkBox2, checkBox3, checkBox4, checkBox6, checkBox8, checkBox25, checkBox26, checkBox27, checkBox28, checkBox29, checkBox30, checkBox31, checkBox32, checkBox33, checkBox34 };
            RadioButton[] rb1 = new RadioButton[16] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton8, radioButton7, radioButton6, radioButton5, radioButton12, radioButton11, radioButton10, radioButton9, radioButton16, radioButton15, radioButton14, radioButton13 };
            // Uses the same control orders as the save so each line goes back to the control it
            // came from.
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != null)
            {
                try
                {                    
                    using StreamReader StreamReader1 = new StreamReader(openFileDialog1.FileName, Encoding.GetEncoding(1251));
                    // Files whose first line is not exactly "Frequency: " change no controls, but
                    // the states are still sent below.
                    if (StreamReader1.ReadLine() == "Frequency: ")
                    {
                        comboBox_02.Text = StreamReader1.ReadLine();
                        // Skips the "Channel state: " marker without checking it.
                        StreamReader1.ReadLine();
                        comboBoxADE1_CH.Text = StreamReader1.ReadLine();                                
                        comboBox1.Text = StreamReader1.ReadLine();
                        // Skips the "States: " marker.
                        StreamReader1.ReadLine();
                        for (int i = 0; i < chb1.Length; i++)
                        {
                            // A missing line at end of file reads as null, which Convert.ToBoolean
                            // turns into false; other text throws FormatException, and the
                            // controls set before it keep their new values.
                            chb1[i].Checked = Convert.ToBoolean(StreamReader1.ReadLine());
                        }
                        for (int i = 0; i < rb1.Length; i++)
                        {
                            rb1[i].Checked = Convert.ToBoolean(StreamReader1.ReadLine());
                        }
                        for (int i = 0; i < vsb1.Length; i++)
                        {
                            // A null line gives 0; a value outside the slider's Minimum and
                            // Maximum throws ArgumentOutOfRangeException, caught below.
                            vsb1[i].Value = Convert.ToInt16(StreamReader1.ReadLine());   
                        }                       
                    }
                    StreamReader1.Close();
                }
                catch (FileNotFoundException exx1)
                {
                    MessageBox.Show(exx1.Message + "\nFile not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Sits outside the try, so the states are sent after every confirmed dialog, even
                // when the load failed or stopped halfway.
                hScrollBar1d_ValueChanged(null, null);    
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 holds pictureBox1, so pictureBox1c..pictureBox4c sit at 1..4 to match the
            // channel numbers.
            PictureBox[] pictureBoxes = new PictureBox[5] { pictureBox1, pictureBox1c, pictureBox2c, pictureBox3c, pictureBox4c };
            // Text matching none of the choices leaves shown_channel at its previous value. "All"
            // maps to 0.
            Module1.shown_channel = (comboBox1.Text == "1") ? (byte)1 : Module1.shown_channel;
            Module1.shown_channel = (comboBox1.Text == "2") ? (byte)2 : Module1.shown_channel;
            Module1.shown_channel = (comboBox1.Text == "3") ? (byte)3 : Module1.shown_channel;
            Module1.shown_channel = (comboBox1.Text == "4") ? (byte)4 : Module1.shown_channel;
            Module1.shown_channel = (comboBox1.Text == "All") ? (byte)0 : Module1.shown_channel;
            // "All" shows every panel and only pictureBox1c, and moves richTextBox1 below them.
            if (Module1.shown_channel == 0)
            {
                panel145.Visible = true;
                panel3.Visible = true;
                panel45.Visible = true;
                panel67.Visible = true;
                pictureBox1c.Visible = true;
                pictureBox2c.Visible = false;
                pictureBox3c.Visible = false;
                pictureBox4c.Visible = false;
                richTextBox1.Location = new Point(3, 639);
            }
            else
            {
                panel145.Visible = false;
                panel3.Visible = false;
                panel45.Visible = false;
                panel67.Visible = false;
                // With the panels hidden, richTextBox1 moves up into the freed space.
                richTextBox1.Location = new Point(3, 346);
                // Starts at 1 so that shown_channel 1..4 picks pictureBox1c..pictureBox4c.
                // pictureBox1 at index 0 is never changed here.
                for (int i = 1; i < 5; i++)
                {
                    if (i == Module1.shown_channel) 
                    {
                        pictureBoxes[i].Visible = true;
                    } 
                    else 
                    {
                        pictureBoxes[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// When the first box of each pair (27/28, 30/29, 34/33, 32/31) is checked, its partner is
        /// cleared; sync2_CheckedChanged does the reverse, so together they keep at most one box of
        /// each pair checked.
        /// </summary>
        private void sync1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox27.Checked)
            {
                checkBox28.Checked = false;
            }            
            if (checkBox30.Checked)
            {
                checkBox29.Checked = false;
            }            
            if (checkBox34.Checked)
            {
                checkBox33.Checked = false;
            }            
            if (checkBox32.Checked)
            {
                checkBox31.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of sync1_CheckedChanged; both only ever clear boxes, so a change they trigger
        /// cannot bounce back and forth.
        /// </summary>
        private void sync2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox28.Checked)
            {
                checkBox27.Checked = false;
            }            
            if (checkBox29.Checked)
            {
                checkBox30.Checked = false;
            }            
            if (checkBox33.Checked)
            {
                checkBox34.Checked = false;
            }            
            if (checkBox31.Checked)
            {
                checkBox32.Checked = false;
            }
        }

        /// <summary>
        /// DisposeComponents runs only when disposing is true, that is on an explicit Dispose call
        /// and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            try
            {
                if (disposing)
                {
                    this.DisposeComponents();
                }

            }
            finally
            {

                // In finally so the base cleanup still runs if DisposeComponents throws.
                base.Dispose(disposing);

            }

        }
    }
}
