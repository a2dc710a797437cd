/*
 * Drives the one-channel register window through Part and checks the frames written to the board
 * log. A frame is a channel byte followed by data: the two check boxes as 01 or 00, then seven
 * register values. The tests cover start-up, single edits, expert mode and saved state files.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class Part001Tests
{
    const string Registers = "7F 7F 7F 7F 7F 3F 3F";

    [Fact]
    public void StartSendsConfigAndRegistersOnTheChannelOfItsArguments()
    {
        // With arguments "3 true", the registers go to channel 3 and the channel 0 config frame
        // ends in 00. Without arguments, the window below uses channel 1 and ends the config frame
        // in 01.
        Assert.Equal(new[] { "00 05 00", "03 01 00 " + Registers }, Part.Start(2, "3 true"));
        using (var part = new Part())
        {
            Assert.Equal(new Size(287, 324), part.Form.Size);
            Assert.False(part.Get<Label>("label_13").Visible);
            Assert.Equal(new[] { "00 05 01", "01 01 00 " + Registers }, part.Frames);
        }
    }

    [Fact]
    public void WithoutBoardShowsDemonstrationWarningAndSendsNothing()
    {
        using (var part = new Part(board: false))
        {
            Assert.True(part.Get<Label>("label_13").Visible);
            // With no board the handle stays zero, so the change sends nothing and the log file
            // never appears.
            part.Get<NumericUpDown>("numericUpDown2_ADE1").Value = 100;
            Assert.False(File.Exists(part.Log));
        }
    }

    [Fact]
    public void PanelChangeSendsRegisterFrame()
    {
        using (var part = new Part())
        {
            // 100 is 0x64, written as the second register byte after the check box bytes 01 00.
            part.Get<NumericUpDown>("numericUpDown2_ADE1").Value = 100;
            Assert.Equal("01 01 00 7F 64 7F 7F 7F 3F 3F", part.Last);
            part.Click("checkBox2_ADE1");
            Assert.Equal("01 01 01 7F 64 7F 7F 7F 3F 3F", part.Last);
            // Two frames at start plus one per change, so each edit sends exactly one frame.
            Assert.Equal(4, part.Frames.Length);
        }
    }

    [Fact]
    public void ExpertModeShowsControlsAndListsWrites()
    {
        using (var part = new Part())
        {
            var frequency = part.Get<ComboBox>("comboBox_02");
            var channel = part.Get<ComboBox>("comboBoxADE1_CH");
            var text = part.Get<RichTextBox>("richTextBox1");
            part.Menu("enterDebugModeToolStripMenuItem");
            Assert.Equal(new Size(287, 460), part.Form.Size);
            Assert.True(frequency.Enabled && channel.Enabled && text.Visible && part.Get<CheckBox>("legacyBox1").Visible);
            // A frequency change resends the config frame, with middle byte 04 for 1 MBit/s
            // against 05 at start, and then the register frame.
            frequency.Text = "1 MBit/s";
            Assert.Equal(new[] { "00 04 01", "01 01 00 " + Registers }, part.Frames.Skip(part.Frames.Length - 2));
            channel.Text = "5";
            Assert.Equal("05 01 00 " + Registers, part.Last);
            // Each logged write ends with a newline, which leaves one empty line more than there
            // are entries.
            Assert.Equal(4, text.Lines.Length - 1);
            Assert.Contains("channel 5: 05 01 00", text.Text);
            part.Menu("enterStandardModeToolStripMenuItem");
            Assert.Equal(new Size(287, 324), part.Form.Size);
            Assert.False(frequency.Enabled || channel.Enabled || text.Visible);
            // Back in standard mode, writes are still sent but no longer logged, so the count
            // stays at four.
            part.Get<NumericUpDown>("numericUpDown1_ADE1").Value = 1;
            Assert.Equal(4, text.Lines.Length - 1);
        }
    }

    [Fact]
    public void SaveStateThenLoadStateRestoresControlsAndSends()
    {
        using (var part = new Part())
        {
            string file = part.StateFile;
            part.Get<NumericUpDown>("numericUpDown7_ADE1").Value = 9;
            part.Click("checkBox1_ADE1");
            part.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            part.Menu("saveToolStripMenuItem");
            // The saved file holds the frequency label and value, the channel label and number,
            // the ADE1 label, the two check boxes as True or False, and the seven registers in
            // decimal.
            Assert.Equal(new[] { "Frequency: ", "400 kBit/s", "Channels state: ", "1", "ADE1 states: ", "False", "False",
                "127", "127", "127", "127", "127", "63", "9" }, File.ReadAllLines(file));
            part.Get<NumericUpDown>("numericUpDown7_ADE1").Value = 50;
            part.Click("checkBox1_ADE1");
            part.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            part.Menu("openToolStripMenuItem");
            Assert.Equal(9, part.Get<NumericUpDown>("numericUpDown7_ADE1").Value);
            Assert.False(part.Get<CheckBox>("checkBox1_ADE1").Checked);
            Assert.Equal("01 00 00 " + "7F 7F 7F 7F 7F 3F 09", part.Last);
        }
    }

    [Fact]
    public void LoadStateOfBadValueShowsErrorAndStillSends()
    {
        using (var part = new Part())
        {
            string file = part.StateFile;
            File.WriteAllLines(file, new[] { "Frequency: ", "400 kBit/s", "Channels state: ", "2", "ADE1 states: ", "True", "True", "12", "x" });
            part.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            part.Menu("openToolStripMenuItem");
            Assert.Equal("Error", part.Answered[part.Answered.Count - 1]);
            // Values read before x are still applied and sent: channel 02, both boxes 01, and 12
            // as 0C.
            Assert.Equal("02 01 01 0C 7F 7F 7F 7F 3F 3F", part.Last);
        }
    }
}
