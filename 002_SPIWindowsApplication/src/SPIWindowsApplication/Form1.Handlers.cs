/*
 * Handlers of a Windows Forms window that edits two banks of numeric tap values, L and R, plus a
 * frequency choice, and sends them to a board through Module1.Send. Each send follows the same
 * three steps: Prepare_Write_to_SPI stores a label and a channel in form fields, the handler fills
 * the Data field with Module1.Hex of the values, and Write_to_SPI passes all three on. Module1
 * static fields such as the loader mode, the frequency index and the channel numbers are set at
 * load and read by later handlers. The taps can be saved to and loaded from a text file with one
 * value per line in code page 1251. Two buttons switch between a compact view and an expert view
 * with extra controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
 
namespace SPIWindowsApplication
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Startup sequence: read the command line, check the board, put the window in compact
        /// view, pick the loader mode, reset Module1 state and then push the whole state to the
        /// board. For example, "prog.exe 7 true" sets the R channel to "7", the L channel to "8",
        /// checks the legacy box and so sets mode_type_loader to 0.
        /// </summary>
        private void Form1_Load_1(object sender, EventArgs e)
        {
            // Index 0 holds the program path, so the first user argument is at index 1 and the
            // legacy flag at index 2.
            string[] arguments = Environment.GetCommandLineArgs();


            // The legacy flag is applied before the channel numbers. Its checked state picks the
            // loader mode further down, so it must be set before that point. Only "True"/"False",
            // in any case, are read; other text leaves the box unchecked.
            if (arguments.Length > 2)
            {
                legacyBox1.Checked = bool.TryParse(arguments[2], out bool legacy) && legacy;
            }

            // With no arguments, both channel combos keep the text they already hold.
            if (arguments.Length > 1)
            {
                comboBoxCDE1R_CH.Text = arguments[1];

                // The L channel is always one above the R channel, so "7" gives "8". Text that is
                // not a number, or that lies outside the Int16 range, makes Convert.ToInt16 throw
                // here, after the R combo has already been set.
                comboBoxCDE1L_CH.Text = Convert.ToString(Convert.ToInt16(arguments[1]) + 1);
            }

            // The result of CheckBoardConnection is kept in asic_version. When it is false,
            // label_13 is shown to the user.
            Module1.asic_version = Module1.CheckBoardConnection();
            if (!Module1.asic_version)
                {
                    label_13.Visible = true;
                }    



            // Compact view, the same layout ESM_Click sets. EDM_Click enlarges the window and
            // enables these controls again.
            Size = new Size(1215, 276);
            comboBox_02.Enabled = false;
            richTextBox1.Visible = false;
            legacyBox1.Visible = false;
            comboBoxCDE1L_CH.Enabled = false;
            comboBoxCDE1R_CH.Enabled = false;

            // mode_type_loader is passed to Module1.Hex with the frequency index in
            // comboBox_02_SelectedIndexChanged. Because of that, it has to be decided before the
            // initial send at the end of this method.
            if (legacyBox1.Checked == true)
            {
                Module1.mode_type_loader = 0;Module1.engineer_mode = false;
                Module1.engineer_test = 0;
                
            }
            else
            {
                Module1.mode_type_loader = 1;
                Module1.engineer_mode = true;
                Module1.engineer_test = 1;
            }



            // 5 is the frequency index the first send uses, unless comboBox_02 already has a
            // selected item; then SelectedIndex >= 0 replaces it.
            Module1.L1R1 = 5;
            Module1.tap1 = 0;
            Module1.cde1_l = 0;
            Module1.cde1_r = 0;
            Module1.ch1L = 0;
            Module1.ch1R = 0;
            Module1.line1 = 0;

            // This call must stay last, because it reads the loader mode, L1R1 and the channel
            // combos set above. It sends the frequency word, then the L bank, then the R bank.
            comboBox_02_SelectedIndexChanged(null, null);

        }


        private void comboBox_lineCDE1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int minvalue = 0;
            // tap1 is updated before the line check, so it changes even when no line matches. Text
            // that is not a number throws here, and then no control is cleared.
            Module1.tap1 = Convert.ToInt16(comboBox_tapCDE1.Text);
            if (comboBox_lineCDE1.Text == "YI")
            {

                // Setting Value to 0 throws ArgumentOutOfRangeException if 0 is below that
                // control's Minimum. Controls already cleared earlier in the block stay at 0.
                numericUpDown2L_1.Value = minvalue;
                numericUpDown4L_1.Value = minvalue;
                numericUpDown6L_1.Value = minvalue;
                numericUpDown8L_1.Value = minvalue;
                numericUpDown11L_1.Value = minvalue;
                numericUpDown13L_1.Value = minvalue;
                numericUpDown15L_1.Value = minvalue;
                numericUpDown17L_1.Value = minvalue;
                numericUpDown19L_1.Value = minvalue;
                numericUpDown23L_1.Value = minvalue;
                numericUpDown25L_1.Value = minvalue;
                numericUpDown27L_1.Value = minvalue;
                numericUpDown29L_1.Value = minvalue;
                numericUpDown31L_1.Value = minvalue;
                numericUpDown33L_1.Value = minvalue;

            }

            if (comboBox_lineCDE1.Text == "YQ")
            {
                numericUpDown3L_1.Value = minvalue;
                numericUpDown5L_1.Value = minvalue;
                numericUpDown7L_1.Value = minvalue;
                numericUpDown9L_1.Value = minvalue;
                numericUpDown12L_1.Value = minvalue;
                numericUpDown14L_1.Value = minvalue;
                numericUpDown16L_1.Value = minvalue;
                numericUpDown18L_1.Value = minvalue;
                numericUpDown20L_1.Value = minvalue;
                numericUpDown24L_1.Value = minvalue;
                numericUpDown26L_1.Value = minvalue;
                numericUpDown28L_1.Value = minvalue;
                numericUpDown30L_1.Value = minvalue;
                numericUpDown32L_1.Value = minvalue;
                numericUpDown34L_1.Value = minvalue;
            }

            if (comboBox_lineCDE1.Text == "XI")
            {

                numericUpDown2R_1.Value = minvalue;
                numericUpDown4R_1.Value = minvalue;
                numericUpDown6R_1.Value = minvalue;
                numericUpDown8R_1.Value = minvalue;
                numericUpDown11R_1.Value = minvalue;
                numericUpDown13R_1.Value = minvalue;
                numericUpDown15R_1.Value = minvalue;
                numericUpDown17R_1.Value = minvalue;
                numericUpDown19R_1.Value = minvalue;
                numericUpDown23R_1.Value = minvalue;
                numericUpDown25R_1.Value = minvalue;
                numericUpDown27R_1.Value = minvalue;
                numericUpDown29R_1.Value = minvalue;
                numericUpDown31R_1.Value = minvalue;
                numericUpDown33R_1.Value = minvalue;

            }

            if (comboBox_lineCDE1.Text == "XQ")
            {

                numericUpDown3R_1.Value = minvalue;
                numericUpDown5R_1.Value = minvalue;
                numericUpDown7R_1.Value = minvalue;
                numericUpDown9R_1.Value = minvalue;
                numericUpDown12R_1.Value = minvalue;
                numericUpDown14R_1.Value = minvalue;
                numericUpDown16R_1.Value = minvalue;
                numericUpDown18R_1.Value = minvalue;
                numericUpDown20R_1.Value = minvalue;
                numericUpDown24R_1.Value = minvalue;
                numericUpDown26R_1.Value = minvalue;
                numericUpDown28R_1.Value = minvalue;
                numericUpDown30R_1.Value = minvalue;
                numericUpDown32R_1.Value = minvalue;
                numericUpDown34R_1.Value = minvalue;
            }

        }


        /// <summary>
        /// Only stores the values; nothing is sent. It must run before Write_to_SPI, which reads
        /// these fields, and each later call overwrites them.
        /// </summary>
        private void Prepare_Write_to_SPI(string additional_info_for_expert_mode_text1, string channel_ctrl1 )
        {
            channel_ctrl=channel_ctrl1;
            additional_info_for_expert_mode_text=additional_info_for_expert_mode_text1;
        }

        /// <summary>
        /// Sends [channel_ctrl][Data] to the board. In expert mode each write is also listed in
        /// richTextBox1.
        /// </summary>
        private void Write_to_SPI()
        {
            // Data is one form field shared by every handler, so each caller sets it right before
            // this call.
            Module1.Send(additional_info_for_expert_mode_text, channel_ctrl, Data, richTextBox1);
        }

        /// <summary>
        /// Sends the frequency index and board type on channel 0, then the L and R taps.
        /// </summary>
        private void comboBox_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected. In that case L1R1 keeps its previous
            // value, for example the 5 set at load.
            if (comboBox_02.SelectedIndex >= 0)
            {
                Module1.L1R1 = comboBox_02.SelectedIndex;
            }
            // Channel "0" carries the frequency word here. The L and R banks go out on the
            // channels taken from their combos.
            Prepare_Write_to_SPI("Frequency", "0");
            Data = Module1.Hex(Module1.L1R1, Module1.mode_type_loader);
            Write_to_SPI();
            // After the frequency word, both banks are sent again, L first and then R, so the
            // board gets the complete state.
            numericUpDown1L_1_ValueChanged(null, null);
            numericUpDown1R_1_ValueChanged(null, null);
        }

        /// <summary>
        /// Sends the 33 L taps, in the order saveToolStripMenuItem_Click writes them, on the L channel.
        /// </summary>
        private void numericUpDown1L_1_ValueChanged(object sender, EventArgs e)
        {
            // The channel is read from the combo on each send, so changing the combo takes effect
            // only on the next send. Text that is not a number throws here, before anything is
            // sent.
            Module1.ch1L = Convert.ToInt16(comboBoxCDE1L_CH.Text);
            Prepare_Write_to_SPI("CDE1_L", Convert.ToString(Module1.ch1L));
            // This list has 33 controls and leaves out numericUpDown21L_1. The open and save
            // handlers use the same 33 controls in the same order, so a change to the count or
            // order has to be made in all three places.
            Data = Module1.Hex(numericUpDown1L_1, numericUpDown2L_1, numericUpDown3L_1, numericUpDown4L_1, numericUpDown5L_1,
                numericUpDown6L_1, numericUpDown7L_1, numericUpDown8L_1, numericUpDown9L_1, numericUpDown10L_1,
                numericUpDown11L_1, numericUpDown12L_1, numericUpDown13L_1, numericUpDown14L_1, numericUpDown15L_1,
                numericUpDown16L_1, numericUpDown17L_1, numericUpDown18L_1, numericUpDown19L_1, numericUpDown20L_1,
                numericUpDown22L_1, numericUpDown23L_1, numericUpDown24L_1, numericUpDown25L_1, numericUpDown26L_1,
                numericUpDown27L_1, numericUpDown28L_1, numericUpDown29L_1, numericUpDown30L_1, numericUpDown31L_1,
                numericUpDown32L_1, numericUpDown33L_1, numericUpDown34L_1);
            Write_to_SPI();
        }

        /// <summary>
        /// Sends the 34 R taps on the R channel.
        /// </summary>
        private void numericUpDown1R_1_ValueChanged(object sender, EventArgs e)
        {
            // Like the L handler, the channel comes from the R combo on every send. Text that is
            // not a number throws before anything is sent.
            Module1.ch1R = Convert.ToInt16(comboBoxCDE1R_CH.Text);
            Prepare_Write_to_SPI("CDE1_R", Convert.ToString(Module1.ch1R));
            // All 34 R controls, 1 through 34 in order, in the same order as the open and save
            // handlers.
            Data = Module1.Hex(numericUpDown1R_1, numericUpDown2R_1, numericUpDown3R_1, numericUpDown4R_1, numericUpDown5R_1,
                numericUpDown6R_1, numericUpDown7R_1, numericUpDown8R_1, numericUpDown9R_1, numericUpDown10R_1,
                numericUpDown11R_1, numericUpDown12R_1, numericUpDown13R_1, numericUpDown14R_1, numericUpDown15R_1,
                numericUpDown16R_1, numericUpDown17R_1, numericUpDown18R_1, numericUpDown19R_1, numericUpDown20R_1,
                numericUpDown21R_1, numericUpDown22R_1, numericUpDown23R_1, numericUpDown24R_1, numericUpDown25R_1,
                numericUpDown26R_1, numericUpDown27R_1, numericUpDown28R_1, numericUpDown29R_1, numericUpDown30R_1,
                numericUpDown31R_1, numericUpDown32R_1, numericUpDown33R_1, numericUpDown34R_1);
            Write_to_SPI();
        }

        /// <summary>
        /// Reads the layout written by saveToolStripMenuItem_Click, purely by line position: an
        /// optional block of five lines (frequency title and text, channel title, L channel, R
        /// channel), then the L title, 33 L values, the R title and 34 R values.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Only a confirmed dialog loads anything; Cancel leaves every control as it was.
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != null)
            {
                try
                {
                    using StreamReader rstream = new StreamReader(openFileDialog1.FileName, Encoding.GetEncoding(1251));
                    // The header block is optional. If the first line is not exactly "Frequency:
                    // ", that line was the "CDE1_L states: " section title and is already used up.
                    if (rstream.ReadLine() == "Frequency: ")
                    {

                        // The frequency and channel texts go straight into the combos without
                        // checks. They are only parsed later, in the send handlers.
                        comboBox_02.Text = rstream.ReadLine();
                        // Skips the "Channels state: " title without checking its text.
                        rstream.ReadLine();
                        comboBoxCDE1L_CH.Text = rstream.ReadLine();
                        comboBoxCDE1R_CH.Text = rstream.ReadLine();
                        rstream.ReadLine();
                    }
                    // ReadLine returns null at the end of the file, and Convert.ToDecimal(null)
                    // gives 0, so a short file sets the remaining taps to 0 instead of failing.
                    // Text that is not a number in the current culture throws FormatException and
                    // stops the load. Controls set before that keep their new values, and the rest
                    // keep their old ones.
                    numericUpDown1L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown2L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown3L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown4L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown5L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown6L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown7L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown8L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown9L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown10L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown11L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown12L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown13L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown14L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown15L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown16L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown17L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown18L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown19L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown20L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    // numericUpDown21L_1 is skipped here as well, so the 33 L lines line up with
                    // the save order.
                    numericUpDown22L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown23L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown24L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown25L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown26L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown27L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown28L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown29L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown30L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown31L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown32L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown33L_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown34L_1.Value = Convert.ToDecimal(rstream.ReadLine());

                    // Discards the "CDE1_R states: " title without checking it. If the L section
                    // has a different line count, every R value shifts by that many lines.
                    rstream.ReadLine();
                    // A value outside a control's Minimum–Maximum range throws
                    // ArgumentOutOfRangeException and lands in the general catch below.
                    numericUpDown1R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown2R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown3R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown4R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown5R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown6R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown7R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown8R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown9R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown10R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown11R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown12R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown13R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown14R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown15R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown16R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown17R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown18R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown19R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown20R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown21R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown22R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown23R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown24R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown25R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown26R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown27R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown28R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown29R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown30R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown31R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown32R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown33R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    numericUpDown34R_1.Value = Convert.ToDecimal(rstream.ReadLine());
                    rstream.Close();
                }
                catch (FileNotFoundException except)
                {
                    MessageBox.Show(except.Message + "\nFile not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                catch (Exception except)
                {
                    MessageBox.Show(except.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // These calls run after the try/catch, so even a failed or partial load sends
                // whatever the controls now hold, R first and then L. A bad channel text loaded
                // from the file throws here, outside the try.
                numericUpDown1R_1_ValueChanged(null, null);
                numericUpDown1L_1_ValueChanged(null, null);
            }

        }

        /// <summary>
        /// Writes 74 lines: the frequency title and text, the channel title, the L and R channel
        /// texts, the L title, 33 L values, the R title and 34 R values. The "Frequency: " title,
        /// including its trailing space, must match the string the open handler compares against.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The dialog defaults to the last opened file. The StreamWriter's false argument
            // overwrites that file instead of appending to it.
            saveFileDialog1.FileName = openFileDialog1.FileName;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using StreamWriter wstream = new StreamWriter(saveFileDialog1.FileName, false, Encoding.GetEncoding(1251));

                    // Decimals are written with the writer's default culture formatting, and the
                    // open handler parses them back with Convert.ToDecimal under the current
                    // culture. A file saved under one decimal separator may not load under
                    // another.
                    wstream.WriteLine("Frequency: ");
                    wstream.WriteLine(comboBox_02.Text);
                    wstream.WriteLine("Channels state: ");
                    wstream.WriteLine(comboBoxCDE1L_CH.Text);
                    wstream.WriteLine(comboBoxCDE1R_CH.Text);


                    // This title is the line the open handler expects first when the frequency
                    // block is missing.
                    wstream.WriteLine("CDE1_L states: ");

                    wstream.WriteLine(numericUpDown1L_1.Value);
                    wstream.WriteLine(numericUpDown2L_1.Value);
                    wstream.WriteLine(numericUpDown3L_1.Value);
                    wstream.WriteLine(numericUpDown4L_1.Value);
                    wstream.WriteLine(numericUpDown5L_1.Value);
                    wstream.WriteLine(numericUpDown6L_1.Value);
                    wstream.WriteLine(numericUpDown7L_1.Value);
                    wstream.WriteLine(numericUpDown8L_1.Value);
                    wstream.WriteLine(numericUpDown9L_1.Value);
                    wstream.WriteLine(numericUpDown10L_1.Value);
                    wstream.WriteLine(numericUpDown11L_1.Value);
                    wstream.WriteLine(numericUpDown12L_1.Value);
                    wstream.WriteLine(numericUpDown13L_1.Value);
                    wstream.WriteLine(numericUpDown14L_1.Value);
                    wstream.WriteLine(numericUpDown15L_1.Value);
                    wstream.WriteLine(numericUpDown16L_1.Value);
                    wstream.WriteLine(numericUpDown17L_1.Value);
                    wstream.WriteLine(numericUpDown18L_1.Value);
                    wstream.WriteLine(numericUpDown19L_1.Value);
                    wstream.WriteLine(numericUpDown20L_1.Value);
                    // numericUpDown21L_1 is left out here too, keeping the L section at 33 lines.
                    wstream.WriteLine(numericUpDown22L_1.Value);
                    wstream.WriteLine(numericUpDown23L_1.Value);
                    wstream.WriteLine(numericUpDown24L_1.Value);
                    wstream.WriteLine(numericUpDown25L_1.Value);
                    wstream.WriteLine(numericUpDown26L_1.Value);
                    wstream.WriteLine(numericUpDown27L_1.Value);
                    wstream.WriteLine(numericUpDown28L_1.Value);
                    wstream.WriteLine(numericUpDown29L_1.Value);
                    wstream.WriteLine(numericUpDown30L_1.Value);
                    wstream.WriteLine(numericUpDown31L_1.Value);
                    wstream.WriteLine(numericUpDown32L_1.Value);
                    wstream.WriteLine(numericUpDown33L_1.Value);
                    wstream.WriteLine(numericUpDown34L_1.Value);

                    // Written with no blank line before it, because the open handler skips exactly
                    // one line between the two banks.
                    wstream.WriteLine("CDE1_R states: ");
                    wstream.WriteLine(numericUpDown1R_1.Value);
                    wstream.WriteLine(numericUpDown2R_1.Value);
                    wstream.WriteLine(numericUpDown3R_1.Value);
                    wstream.WriteLine(numericUpDown4R_1.Value);
                    wstream.WriteLine(numericUpDown5R_1.Value);
                    wstream.WriteLine(numericUpDown6R_1.Value);
                    wstream.WriteLine(numericUpDown7R_1.Value);
                    wstream.WriteLine(numericUpDown8R_1.Value);
                    wstream.WriteLine(numericUpDown9R_1.Value);
                    wstream.WriteLine(numericUpDown10R_1.Value);
                    wstream.WriteLine(numericUpDown11R_1.Value);
                    wstream.WriteLine(numericUpDown12R_1.Value);
                    wstream.WriteLine(numericUpDown13R_1.Value);
                    wstream.WriteLine(numericUpDown14R_1.Value);
                    wstream.WriteLine(numericUpDown15R_1.Value);
                    wstream.WriteLine(numericUpDown16R_1.Value);
                    wstream.WriteLine(numericUpDown17R_1.Value);
                    wstream.WriteLine(numericUpDown18R_1.Value);
                    wstream.WriteLine(numericUpDown19R_1.Value);
                    wstream.WriteLine(numericUpDown20R_1.Value);
                    wstream.WriteLine(numericUpDown21R_1.Value);
                    wstream.WriteLine(numericUpDown22R_1.Value);
                    wstream.WriteLine(numericUpDown23R_1.Value);
                    wstream.WriteLine(numericUpDown24R_1.Value);
                    wstream.WriteLine(numericUpDown25R_1.Value);
                    wstream.WriteLine(numericUpDown26R_1.Value);
                    wstream.WriteLine(numericUpDown27R_1.Value);
                    wstream.WriteLine(numericUpDown28R_1.Value);
                    wstream.WriteLine(numericUpDown29R_1.Value);
                    wstream.WriteLine(numericUpDown30R_1.Value);
                    wstream.WriteLine(numericUpDown31R_1.Value);
                    wstream.WriteLine(numericUpDown32R_1.Value);
                    wstream.WriteLine(numericUpDown33R_1.Value);
                    wstream.WriteLine(numericUpDown34R_1.Value);
                    wstream.Close();
                }
                catch (Exception except)
                {
                    MessageBox.Show(except.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Expert view: enables the frequency and channel combos, shows the send log and the legacy
        /// box, makes the window taller and sets Module1.Mode1 to true.
        /// </summary>
        private void EDM_Click(object sender, EventArgs e)
        {
            comboBox_02.Enabled = true;
            richTextBox1.Visible = true;
            legacyBox1.Visible = true;
            Size = new Size(1215, 407);
            comboBoxCDE1L_CH.Enabled = true;
            comboBoxCDE1R_CH.Enabled = true;
            Module1.Mode1 = true;
        }

        /// <summary>
        /// Back to the compact view that Form1_Load_1 sets at startup. Tap values and channel texts
        /// stay as they are.
        /// </summary>
        private void ESM_Click(object sender, EventArgs e)
        {
            comboBox_02.Enabled = false;
            richTextBox1.Visible = false;
            legacyBox1.Visible = false;
            Size = new Size(1215, 276);
            comboBoxCDE1L_CH.Enabled = false;
            comboBoxCDE1R_CH.Enabled = false;
            Module1.Mode1 = false;
        }



    }


}
