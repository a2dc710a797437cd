/*
 * Drives a board over SPI from a Windows form. Each send packs the frequency index and 168 control
 * states with Module1.Hex and passes them to Module1.Send, first on channel 0 and then on the
 * channel in comboBoxADE1_CH. A send takes three steps that share form fields:
 * Prepare_Write_to_SPI stores the label and channel, the caller stores Data, and Write_to_SPI
 * sends all three. Startup reads a channel and a legacy flag from the command line, sets static
 * mode values on Module1 and sends once. Two menu handlers save and restore the same controls as a
 * text file in code page 1251, with one value per line.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace SPIWindowsApplication
{
    public partial class Form1
    {
        /// <summary>
        /// Stores the label and channel that the next Write_to_SPI call sends with. Write_to_SPI
        /// takes no arguments and reads only these fields, so this must run before Data is set and
        /// the write is made. The channel is kept as text, for example "0" for the frequency write
        /// or whatever comboBoxADE1_CH shows.
        /// </summary>
        private void Prepare_Write_to_SPI(String additional_info_for_expert_mode_text1, String channel_ctrl1)
        { // Перед записью в регистры
            // Both fields keep their values after a send, so a later Write_to_SPI without a new
            // Prepare call would reuse this channel and label.
            channel_ctrl = channel_ctrl1;
            additional_info_for_expert_mode_text = additional_info_for_expert_mode_text1;
        }

        /// <summary>
        /// Sends [channel_ctrl][Data] to the board. In expert mode each write is also listed in
        /// richTextBox1.
        /// </summary>
        private void Write_to_SPI()
        {
            // All three values come from form fields. The channel and label are whatever the last
            // Prepare_Write_to_SPI call stored, and Data is whatever the caller assigned just
            // before. richTextBox1 is passed whether or not it is visible.
            Module1.Send(additional_info_for_expert_mode_text, channel_ctrl, Data, richTextBox1);
        }

        /// <summary>
        /// Sends the frequency index and board type on channel 0, then the 168 states, in the
        /// order toolStripMenuItem1_Click saves them, on the channel of comboBoxADE1_CH. Every
        /// state control's change comes here.
        /// </summary>
        private void comboBox_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected, as can happen when Form1_Load_1 calls
            // this handler, and L1R1 then keeps its previous value, for example the 5 set at
            // startup. With an item selected, its zero-based index replaces L1R1, so choosing the
            // third item gives 2.
            if (comboBox_02.SelectedIndex >= 0)
            {
                Module1.L1R1 = comboBox_02.SelectedIndex;
            }
            // The frequency always goes on channel "0", whatever comboBoxADE1_CH holds, and it is
            // sent before the states.
            Prepare_Write_to_SPI("Frequency", "0");
            // Both the index and mode_type_loader go into this payload. Form1_Load_1 sets
            // mode_type_loader to 0 for legacy users and to 1 otherwise.
            Data = Module1.Hex(Module1.L1R1, Module1.mode_type_loader);
            Write_to_SPI();
            // The state channel is the raw text of comboBoxADE1_CH, which may come from the first
            // command-line argument or from a loaded file. It is not checked here.
            Prepare_Write_to_SPI("States", comboBoxADE1_CH.Text);
            // This argument order must match the write order in toolStripMenuItem1_Click and the
            // read order in toolStripMenuItem2_Click: 42 checkboxes, 42 scroll bars, 36 Box and Bo
            // checkboxes, then 48 radio buttons. To add or move a control, change all three lists
            // at the same position, or saved files will load values into the wrong controls.
            Data = Module1.Hex(checkBox5, checkBox24, checkBox1, checkBox2, checkBo1, checkBo2, checkBox1a, checkBox2a, checkBox3a,
                checkBox4a, checkBox5a, checkBox6a, checkBox7a, checkBox8a, checkBox9a, checkBox1b, checkBox2b,
                checkBox3b, checkBox4b, checkBox5b, checkBox6b, checkBox7b, checkBox8b, checkBox9b, checkBo1a,
                checkBo2a, checkBo3a, checkBo4a, checkBo5a, checkBo6a, checkBo7a, checkBo8a, checkBo9a, checkBo1b,
                checkBo2b, checkBo3b, checkBo4b, checkBo5b, checkBo6b, checkBo7b, checkBo8b, checkBo9b,
                hScrollBarm1, hScrollBarm0, hScrollBar2a, hScrollBar3a, hScrollBar2b, hScrollBar3b, hScrollBar1a,
                hScrollBar5a, hScrollBar1b, hScrollBar5b, hScrollBar6a, hScrollBar7a, hScrollBar6b, hScrollBar7b,
                hScrollBar011, hScrollBar012, hScrollBar021, hScrollBar022, hScrollBaref, hScrollBarefs,
                hScrollBarcsc, hScrollBam1, hScrollBam0, hScrollBa2a, hScrollBa3a, hScrollBa2b, hScrollBa3b,
                hScrollBa1a, hScrollBa5a, hScrollBa1b, hScrollBa5b, hScrollBa6a, hScrollBa7a, hScrollBa6b,
                hScrollBa7b, hScrollBa011, hScrollBa012, hScrollBa021, hScrollBa022, hScrollBaef, hScrollBaefs,
                hScrollBacsc, Box1a, Box2a, Box3a, Box4a, Box5a, Box6a, Box7a, Box8a, Box9a, Box1b, Box2b, Box3b,
                Box4b, Box5b, Box6b, Box7b, Box8b, Box9b, Bo1a, Bo2a, Bo3a, Bo4a, Bo5a, Bo6a, Bo7a, Bo8a, Bo9a,
                Bo1b, Bo2b, Bo3b, Bo4b, Bo5b, Bo6b, Bo7b, Bo8b, Bo9b, radioButton011, radioButton012,
                radioButton013, radioButton021, radioButton022, radioButton023, radioButto011, radioButto012,
                radioButto013, radioButto021, radioButto022, radioButto023, radioButton1a, radioButton2a,
                radioButton3a, radioButton4a, radioButton5a, radioButton6a, radioButton7a, radioButton8a,
                radioButton9a, radioButton1b, radioButton2b, radioButton3b, radioButton4b, radioButton5b,
                radioButton6b, radioButton7b, radioButton8b, radioButton9b, radioButto1a, radioButto2a,
                radioButto3a, radioButto4a, radioButto5a, radioButto6a, radioButto7a, radioButto8a, radioButto9a,
                radioButto1b, radioButto2b, radioButto3b, radioButto4b, radioButto5b, radioButto6b, radioButto7b,
                radioButto8b, radioButto9b);
            // Data now holds the state payload in place of the frequency payload, which was
            // already sent. Each call of this handler therefore makes two Send calls.
            Write_to_SPI();
        }

        /// <summary>
        /// Runs at form load. It takes the channel and legacy flag from the command line, checks
        /// the board, sets the simple-mode layout, picks legacy or engineer values on Module1 from
        /// legacyBox1, then sends the first frequency and states. The order matters because the
        /// final send reads mode_type_loader and the channel set earlier. The L1R1 value of 5 lasts
        /// only if comboBox_02 has no selection at that point, because the handler otherwise
        /// overwrites it.
        /// </summary>
        private void Form1_Load_1(object sender, EventArgs e)
        {
            //Process Arguments, if exist
            Boolean legacyUser = false;
            // GetCommandLineArgs puts the program path at index 0, so index 1 is the first user
            // argument (the channel) and index 2 is the second (the legacy flag). With a single
            // argument only the channel is set; with none, both keep their designer values.
            String[] args = Environment.GetCommandLineArgs();
            // The legacy flag comes from the second argument. Boolean.TryParse only accepts
            // "True" or "False" in any letter case, with surrounding spaces allowed. Any other
            // text leaves the flag false.
            if (args.Length > 2)
            {
                Boolean.TryParse(args[2], out legacyUser);
                // Only the checkbox carries the flag onward, because the mode branch below reads
                // legacyBox1.Checked and not legacyUser. With fewer than two arguments, the
                // checkbox keeps its designer value.
                legacyBox1.Checked = legacyUser;
            }
            //
            if (args.Length > 1)
            {
                // The text is used as given, so an argument of "3" sends the states on channel
                // "3". The box is disabled below but keeps this text, and the state write at the
                // end of startup uses it.
                comboBoxADE1_CH.Text = args[1];
            }
            //

            Module1.asic_version = Module1.CheckBoardConnection();

            // asic_version holds the result of Module1.CheckBoardConnection(). When it is false,
            // label_13 is shown, and the rest of startup still runs.
            if (!Module1.asic_version)
            {
                label_13.Visible = true;
            }

            // Fixed window size in pixels, 1215 wide by 710 high, applied every time the form
            // loads.
            Size = new Size(1215, 710);
            // These four settings match what ESM_Click applies, so the form starts in simple mode
            // until EDM_Click enables them. ESM_Click also hides checkBox3 to checkBox5, button1,
            // numericUpDown1 and label113; load leaves those as designed.
            comboBox_02.Enabled = false;
            richTextBox1.Visible = false;
            legacyBox1.Visible = false;
            comboBoxADE1_CH.Enabled = false;
            // This default is overwritten in both branches below. The legacy checkbox alone
            // decides the final value of engineer_mode.
            Module1.engineer_mode = true;
            //
            if (legacyBox1.Checked == true)
            {
                // Legacy path: loader type 0 goes into the frequency payload, and engineer_mode
                // and engineer_test are cleared for code that reads them.
                Module1.mode_type_loader = 0;
                Module1.engineer_mode = false;
                Module1.engineer_test = 0;
            }
            else
            {
                // Path taken when the flag is false or absent: loader type 1, engineer_mode true
                // and engineer_test 1.
                Module1.mode_type_loader = 1;
                Module1.engineer_mode = true;
                Module1.engineer_test = 1;
            }
            //
            Module1.L1R1 = 5;
            // Called directly with null arguments to apply the current frequency selection once at
            // startup. It runs last, so it sees the L1R1, mode_type_loader, engineer_mode and engineer_test values set above. The
            // handler must not dereference sender or e.
            comboBox_02_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Switches to expert mode. It enables the frequency combo box and the channel state box,
        /// and shows the info box, the legacy checkbox and the extra checkboxes. Mode1 = true records
        /// the mode for code elsewhere that checks it.
        /// </summary>
        private void EDM_Click(object sender, EventArgs e)
        {
            comboBox_02.Enabled = true;
            richTextBox1.Visible = true;
            // Form1_Load_1 reads legacyBox1.Checked once to choose the loader values. Making the
            // checkbox visible here does not apply those values again.
            legacyBox1.Visible = true;

            // checkBox5 is the first value in every state payload and every saved file even while
            // hidden. Hiding it in simple mode does not stop its current value from being sent.
            checkBox3.Visible = true;
            checkBox4.Visible = true;
            checkBox5.Visible = true;

            // Mode1 is the mode flag. EDM_Click sets it to true and ESM_Click sets it back to false.
            Module1.Mode1 = true;
            // Once the box is enabled, text entered here becomes the state channel the next time
            // comboBox_02_SelectedIndexChanged runs.
            comboBoxADE1_CH.Enabled = true;
        }

        /// <summary>
        /// Returns the form to simple mode by undoing EDM_Click. It disables the frequency and
        /// channel boxes and hides the info box, the legacy checkbox and checkBox3 to checkBox5. It
        /// also hides button1, numericUpDown1 and label113, which EDM_Click does not show again. No
        /// value is reset and nothing is sent, so the current frequency, channel and states stay as
        /// they were.
        /// </summary>
        private void ESM_Click(object sender, EventArgs e)
        {

            // Disabling blocks only user input. The selected frequency and L1R1 stay unchanged.
            comboBox_02.Enabled = false;
            richTextBox1.Visible = false;
            legacyBox1.Visible = false;

            checkBox3.Visible = false;
            checkBox4.Visible = false;
            checkBox5.Visible = false;

            button1.Visible = false;
            numericUpDown1.Visible = false;
            label113.Visible = false;

            // Clearing Mode1 returns any code that checks it to simple-mode behaviour.
            Module1.Mode1 = false;

            // The channel text is kept, so state writes continue on the channel chosen in expert
            // mode.
            comboBoxADE1_CH.Enabled = false;
        }

        /// <summary>
        /// Writes the frequency text, channel text and all 168 state values to a text file in code
        /// page 1251, one value per line. The layout is "Frequency: ", the combo text, "Channel
        /// state: ", the channel text, "States: ", then the 168 values, 173 lines in all. Booleans
        /// are written as True or False and scroll values as decimal integers, which is what
        /// toolStripMenuItem2_Click parses.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The save dialog starts with the name of the file last chosen in the open dialog, so
            // saving after a load offers that same file.
            saveFileDialog1.FileName = openFileDialog1.FileName;
            // If the dialog is cancelled, nothing is written.
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The StreamWriter is opened with append set to false, so an existing file is
                // truncated and fully rewritten. Any failure in opening or writing, including a
                // code page lookup failure or a path that cannot be opened, ends in the catch
                // below.
                try
                {
                    using StreamWriter myFile = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.GetEncoding(1251));

                    // The loader compares its first line with this exact text, trailing space
                    // included. If the marker changes, files written before and after the change
                    // stop matching each other's check.
                    myFile.WriteLine("Frequency: ");
                    // The item text is stored rather than the index, and on load it is assigned
                    // back as text.
                    myFile.WriteLine(comboBox_02.Text);
                    myFile.WriteLine("Channel state: ");
                    myFile.WriteLine(comboBoxADE1_CH.Text);
                    myFile.WriteLine("States: ");
                    // From here each line holds one control value, in the fixed order shared with
                    // comboBox_02_SelectedIndexChanged and the loader. bool.ToString writes True
                    // or False.
                    myFile.WriteLine(checkBox5.Checked);
                    myFile.WriteLine(checkBox24.Checked);
                    myFile.WriteLine(checkBox1.Checked);
                    myFile.WriteLine(checkBox2.Checked);
                    myFile.WriteLine(checkBo1.Checked);
                    myFile.WriteLine(checkBo2.Checked);
                    myFile.WriteLine(checkBox1a.Checked);
                    myFile.WriteLine(checkBox2a.Checked);
                    myFile.WriteLine(checkBox3a.Checked);
                    myFile.WriteLine(checkBox4a.Checked);
                    myFile.WriteLine(checkBox5a.Checked);
                    myFile.WriteLine(checkBox6a.Checked);
                    myFile.WriteLine(checkBox7a.Checked);
                    myFile.WriteLine(checkBox8a.Checked);
                    myFile.WriteLine(checkBox9a.Checked);
                    myFile.WriteLine(checkBox1b.Checked);
                    myFile.WriteLine(checkBox2b.Checked);
                    myFile.WriteLine(checkBox3b.Checked);
                    myFile.WriteLine(checkBox4b.Checked);
                    myFile.WriteLine(checkBox5b.Checked);
                    myFile.WriteLine(checkBox6b.Checked);
                    myFile.WriteLine(checkBox7b.Checked);
                    myFile.WriteLine(checkBox8b.Checked);
                    myFile.WriteLine(checkBox9b.Checked);
                    myFile.WriteLine(checkBo1a.Checked);
                    myFile.WriteLine(checkBo2a.Checked);
                    myFile.WriteLine(checkBo3a.Checked);
                    myFile.WriteLine(checkBo4a.Checked);
                    myFile.WriteLine(checkBo5a.Checked);
                    myFile.WriteLine(checkBo6a.Checked);
                    myFile.WriteLine(checkBo7a.Checked);
                    myFile.WriteLine(checkBo8a.Checked);
                    myFile.WriteLine(checkBo9a.Checked);
                    myFile.WriteLine(checkBo1b.Checked);
                    myFile.WriteLine(checkBo2b.Checked);
                    myFile.WriteLine(checkBo3b.Checked);
                    myFile.WriteLine(checkBo4b.Checked);
                    myFile.WriteLine(checkBo5b.Checked);
                    myFile.WriteLine(checkBo6b.Checked);
                    myFile.WriteLine(checkBo7b.Checked);
                    myFile.WriteLine(checkBo8b.Checked);
                    myFile.WriteLine(checkBo9b.Checked);
                    // Scroll bar values start here. The loader converts them with Convert.ToInt16,
                    // so a saved value outside -32768 to 32767 would not load back.
                    myFile.WriteLine(hScrollBarm1.Value);
                    myFile.WriteLine(hScrollBarm0.Value);
                    myFile.WriteLine(hScrollBar2a.Value);
                    myFile.WriteLine(hScrollBar3a.Value);
                    myFile.WriteLine(hScrollBar2b.Value);
                    myFile.WriteLine(hScrollBar3b.Value);
                    myFile.WriteLine(hScrollBar1a.Value);
                    myFile.WriteLine(hScrollBar5a.Value);
                    myFile.WriteLine(hScrollBar1b.Value);
                    myFile.WriteLine(hScrollBar5b.Value);
                    myFile.WriteLine(hScrollBar6a.Value);
                    myFile.WriteLine(hScrollBar7a.Value);
                    myFile.WriteLine(hScrollBar6b.Value);
                    myFile.WriteLine(hScrollBar7b.Value);
                    myFile.WriteLine(hScrollBar011.Value);
                    myFile.WriteLine(hScrollBar012.Value);
                    myFile.WriteLine(hScrollBar021.Value);
                    myFile.WriteLine(hScrollBar022.Value);
                    myFile.WriteLine(hScrollBaref.Value);
                    myFile.WriteLine(hScrollBarefs.Value);
                    myFile.WriteLine(hScrollBarcsc.Value);
                    myFile.WriteLine(hScrollBam1.Value);
                    myFile.WriteLine(hScrollBam0.Value);
                    myFile.WriteLine(hScrollBa2a.Value);
                    myFile.WriteLine(hScrollBa3a.Value);
                    myFile.WriteLine(hScrollBa2b.Value);
                    myFile.WriteLine(hScrollBa3b.Value);
                    myFile.WriteLine(hScrollBa1a.Value);
                    myFile.WriteLine(hScrollBa5a.Value);
                    myFile.WriteLine(hScrollBa1b.Value);
                    myFile.WriteLine(hScrollBa5b.Value);
                    myFile.WriteLine(hScrollBa6a.Value);
                    myFile.WriteLine(hScrollBa7a.Value);
                    myFile.WriteLine(hScrollBa6b.Value);
                    myFile.WriteLine(hScrollBa7b.Value);
                    myFile.WriteLine(hScrollBa011.Value);
                    myFile.WriteLine(hScrollBa012.Value);
                    myFile.WriteLine(hScrollBa021.Value);
                    myFile.WriteLine(hScrollBa022.Value);
                    myFile.WriteLine(hScrollBaef.Value);
                    myFile.WriteLine(hScrollBaefs.Value);
                    myFile.WriteLine(hScrollBacsc.Value);
                    // The 36 Box and Bo checkboxes follow.
                    myFile.WriteLine(Box1a.Checked);
                    myFile.WriteLine(Box2a.Checked);
                    myFile.WriteLine(Box3a.Checked);
                    myFile.WriteLine(Box4a.Checked);
                    myFile.WriteLine(Box5a.Checked);
                    myFile.WriteLine(Box6a.Checked);
                    myFile.WriteLine(Box7a.Checked);
                    myFile.WriteLine(Box8a.Checked);
                    myFile.WriteLine(Box9a.Checked);
                    myFile.WriteLine(Box1b.Checked);
                    myFile.WriteLine(Box2b.Checked);
                    myFile.WriteLine(Box3b.Checked);
                    myFile.WriteLine(Box4b.Checked);
                    myFile.WriteLine(Box5b.Checked);
                    myFile.WriteLine(Box6b.Checked);
                    myFile.WriteLine(Box7b.Checked);
                    myFile.WriteLine(Box8b.Checked);
                    myFile.WriteLine(Box9b.Checked);
                    myFile.WriteLine(Bo1a.Checked);
                    myFile.WriteLine(Bo2a.Checked);
                    myFile.WriteLine(Bo3a.Checked);
                    myFile.WriteLine(Bo4a.Checked);
                    myFile.WriteLine(Bo5a.Checked);
                    myFile.WriteLine(Bo6a.Checked);
                    myFile.WriteLine(Bo7a.Checked);
                    myFile.WriteLine(Bo8a.Checked);
                    myFile.WriteLine(Bo9a.Checked);
                    myFile.WriteLine(Bo1b.Checked);
                    myFile.WriteLine(Bo2b.Checked);
                    myFile.WriteLine(Bo3b.Checked);
                    myFile.WriteLine(Bo4b.Checked);
                    myFile.WriteLine(Bo5b.Checked);
                    myFile.WriteLine(Bo6b.Checked);
                    myFile.WriteLine(Bo7b.Checked);
                    myFile.WriteLine(Bo8b.Checked);
                    myFile.WriteLine(Bo9b.Checked);
                    // Every radio button is written, not only the selected ones, so the file holds
                    // a True or False line for each of the 48 buttons.
                    myFile.WriteLine(radioButton011.Checked);
                    myFile.WriteLine(radioButton012.Checked);
                    myFile.WriteLine(radioButton013.Checked);
                    myFile.WriteLine(radioButton021.Checked);
                    myFile.WriteLine(radioButton022.Checked);
                    myFile.WriteLine(radioButton023.Checked);
                    myFile.WriteLine(radioButto011.Checked);
                    myFile.WriteLine(radioButto012.Checked);
                    myFile.WriteLine(radioButto013.Checked);
                    myFile.WriteLine(radioButto021.Checked);
                    myFile.WriteLine(radioButto022.Checked);
                    myFile.WriteLine(radioButto023.Checked);
                    myFile.WriteLine(radioButton1a.Checked);
                    myFile.WriteLine(radioButton2a.Checked);
                    myFile.WriteLine(radioButton3a.Checked);
                    myFile.WriteLine(radioButton4a.Checked);
                    myFile.WriteLine(radioButton5a.Checked);
                    myFile.WriteLine(radioButton6a.Checked);
                    myFile.WriteLine(radioButton7a.Checked);
                    myFile.WriteLine(radioButton8a.Checked);
                    myFile.WriteLine(radioButton9a.Checked);
                    myFile.WriteLine(radioButton1b.Checked);
                    myFile.WriteLine(radioButton2b.Checked);
                    myFile.WriteLine(radioButton3b.Checked);
                    myFile.WriteLine(radioButton4b.Checked);
                    myFile.WriteLine(radioButton5b.Checked);
                    myFile.WriteLine(radioButton6b.Checked);
                    myFile.WriteLine(radioButton7b.Checked);
                    myFile.WriteLine(radioButton8b.Checked);
                    myFile.WriteLine(radioButton9b.Checked);
                    myFile.WriteLine(radioButto1a.Checked);
                    myFile.WriteLine(radioButto2a.Checked);
                    myFile.WriteLine(radioButto3a.Checked);
                    myFile.WriteLine(radioButto4a.Checked);
                    myFile.WriteLine(radioButto5a.Checked);
                    myFile.WriteLine(radioButto6a.Checked);
                    myFile.WriteLine(radioButto7a.Checked);
                    myFile.WriteLine(radioButto8a.Checked);
                    myFile.WriteLine(radioButto9a.Checked);
                    myFile.WriteLine(radioButto1b.Checked);
                    myFile.WriteLine(radioButto2b.Checked);
                    myFile.WriteLine(radioButto3b.Checked);
                    myFile.WriteLine(radioButto4b.Checked);
                    myFile.WriteLine(radioButto5b.Checked);
                    myFile.WriteLine(radioButto6b.Checked);
                    myFile.WriteLine(radioButto7b.Checked);
                    myFile.WriteLine(radioButto8b.Checked);
                    myFile.WriteLine(radioButto9b.Checked);
                    // Close flushes the buffered text to the file. The using declaration also
                    // disposes the writer at the end of the block, and a second dispose has no
                    // effect.
                    myFile.Close();
                }
                catch (Exception ex)
                {
                    // The error is shown to the user and not rethrown. The handler returns
                    // normally, and the file may be missing or hold only the lines written before
                    // the failure.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Restores the saved state from a file written by toolStripMenuItem1_Click, reading the
        /// same 173-line layout in code page 1251. It first forces the Box and Bo checkboxes and
        /// twelve radio buttons to checked, then reads values only if the first line is "Frequency:
        /// ". Each value goes to its control as soon as it is read, so a failure midway leaves
        /// earlier controls loaded and later ones at their forced or previous values.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, every control stays unchanged and nothing below runs.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && openFileDialog1.FileName != null)
            {
                // Opening the reader can throw FileNotFoundException if the file is gone after the
                // dialog closes, and the code page lookup can fail. Both cases land in the catch
                // blocks below.
                try
                {
                    using StreamReader myFile = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.GetEncoding(1251));

                    // These presets run before the marker check, so an empty file, or one whose
                    // first line is not "Frequency: ", still leaves all 36 Box and Bo checkboxes
                    // checked.
                    Box1a.Checked = true;
                    Box2a.Checked = true;
                    Box3a.Checked = true;
                    Box4a.Checked = true;
                    Box5a.Checked = true;
                    Box6a.Checked = true;
                    Box7a.Checked = true;
                    Box8a.Checked = true;
                    Box9a.Checked = true;
                    Box1b.Checked = true;
                    Box2b.Checked = true;
                    Box3b.Checked = true;
                    Box4b.Checked = true;
                    Box5b.Checked = true;
                    Box6b.Checked = true;
                    Box7b.Checked = true;
                    Box8b.Checked = true;
                    Box9b.Checked = true;
                    Bo1a.Checked = true;
                    Bo2a.Checked = true;
                    Bo3a.Checked = true;
                    Bo4a.Checked = true;
                    Bo5a.Checked = true;
                    Bo6a.Checked = true;
                    Bo7a.Checked = true;
                    Bo8a.Checked = true;
                    Bo9a.Checked = true;
                    Bo1b.Checked = true;
                    Bo2b.Checked = true;
                    Bo3b.Checked = true;
                    Bo4b.Checked = true;
                    Bo5b.Checked = true;
                    Bo6b.Checked = true;
                    Bo7b.Checked = true;
                    Bo8b.Checked = true;
                    Bo9b.Checked = true;
                    // Each of these twelve buttons is set to checked. With AutoCheck on, which is
                    // the WinForms default, checking a radio button unchecks the others in the
                    // same container. The buttons stay selected if the marker check rejects the
                    // file.
                    radioButton4a.Checked = true;
                    radioButton8a.Checked = true;
                    radioButton9a.Checked = true;
                    radioButton4b.Checked = true;
                    radioButton8b.Checked = true;
                    radioButton9b.Checked = true;
                    radioButto4a.Checked = true;
                    radioButto8a.Checked = true;
                    radioButto9a.Checked = true;
                    radioButto4b.Checked = true;
                    radioButto8b.Checked = true;
                    radioButto9b.Checked = true;

                    // On an empty file ReadLine returns null, which fails this test. The method
                    // then only closes the reader, without a message, and does the same for any
                    // other first line.
                    if (myFile.ReadLine() == "Frequency: ")
                    {
                        // The saved item text is assigned back, which selects a matching item if
                        // comboBox_02 lists one.
                        comboBox_02.Text = myFile.ReadLine();
                        // The two marker lines after the first are read and discarded without a
                        // check, so only line one decides whether the file is accepted.
                        myFile.ReadLine();// "Channel state: "
                        // The channel text is restored too, so the next state write after a load
                        // goes to the saved channel, even in simple mode where the box is
                        // disabled.
                        comboBoxADE1_CH.Text = myFile.ReadLine();
                        myFile.ReadLine();// "States: "
                        // Convert.ToBoolean accepts True or False in any letter case and returns
                        // false for null, so a file that ends early sets the remaining checkboxes
                        // to false. Any other text throws FormatException and stops the load at
                        // that control.
                        checkBox5.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox24.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox1.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox2.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo1.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo2.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox1a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox2a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox3a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox4a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox5a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox6a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox7a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox8a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox9a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox1b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox2b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox3b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox4b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox5b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox6b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox7b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox8b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBox9b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo1a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo2a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo3a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo4a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo5a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo6a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo7a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo8a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo9a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo1b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo2b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo3b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo4b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo5b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo6b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo7b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo8b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        checkBo9b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        // Convert.ToInt16 returns 0 for null and throws on non-numeric text or
                        // values outside the short range. Assigning a Value outside the scroll
                        // bar's Minimum to Maximum throws ArgumentOutOfRangeException, for example
                        // a saved 200 into a bar whose Maximum is 100.
                        hScrollBarm1.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBarm0.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar2a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar3a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar2b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar3b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar1a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar5a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar1b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar5b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar6a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar7a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar6b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar7b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar011.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar012.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar021.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBar022.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBaref.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBarefs.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBarcsc.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBam1.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBam0.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa2a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa3a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa2b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa3b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa1a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa5a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa1b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa5b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa6a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa7a.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa6b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa7b.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa011.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa012.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa021.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBa022.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBaef.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBaefs.Value = Convert.ToInt16(myFile.ReadLine());
                        hScrollBacsc.Value = Convert.ToInt16(myFile.ReadLine());
                        // These lines replace the forced true values set above with the saved
                        // ones.
                        Box1a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box2a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box3a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box4a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box5a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box6a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box7a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box8a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box9a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box1b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box2b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box3b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box4b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box5b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box6b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box7b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box8b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Box9b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo1a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo2a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo3a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo4a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo5a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo6a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo7a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo8a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo9a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo1b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo2b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo3b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo4b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo5b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo6b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo7b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo8b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        Bo9b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        // With AutoCheck, assigning True checks a button and unchecks its
                        // siblings, while assigning False clears only that button. Because the
                        // file holds False for the other buttons, the final selection matches the
                        // saved one whatever the read order inside a container.
                        radioButton011.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton012.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton013.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton021.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton022.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton023.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto011.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto012.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto013.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto021.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto022.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto023.Checked = Convert.ToBoolean(myFile.ReadLine());
                        // Buttons 4, 8 and 9 here were forced to checked above, and the saved
                        // values now replace that.
                        radioButton1a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton2a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton3a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton4a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton5a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton6a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton7a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton8a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton9a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton1b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton2b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton3b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton4b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton5b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton6b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton7b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton8b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButton9b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto1a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto2a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto3a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto4a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto5a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto6a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto7a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto8a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto9a.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto1b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto2b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto3b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto4b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto5b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto6b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto7b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto8b.Checked = Convert.ToBoolean(myFile.ReadLine());
                        radioButto9b.Checked = Convert.ToBoolean(myFile.ReadLine());
                    }
                    // The reader is closed here on the normal path, including when the marker does
                    // not match; when a line above throws, the using declaration closes it.
                    myFile.Close();
                }
                catch (System.IO.FileNotFoundException ex)
                {
                    // This catch must come before the general one, because C# rejects a catch for
                    // a derived type placed after one for its base type. It adds a note to the
                    // system message.
                    MessageBox.Show(ex.Message + "\nFile not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    // Any other failure is shown here, such as a FormatException from a malformed
                    // value or an ArgumentOutOfRangeException from a scroll bar. The controls keep
                    // whatever was loaded before it.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

    }
}
