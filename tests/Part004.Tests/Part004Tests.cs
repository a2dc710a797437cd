/*
 * Tests a form with 74 states (18 check boxes, 16 radios and 40 sliders) through the Part test
 * harness. The tests cover the start frames, frames resent on a change, check-box pairs that
 * uncheck each other, the per-channel view layout, saving and loading a state file, and expert
 * mode. Every state starts at zero, so Frame lists only the states a test has changed.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class Part004Tests
{
    // The register frame: the channel, then 18 check states, 16 radio states and 40 slider values.
    static string Frame(int channel, params (int index, int value)[] changes)
    {
        int[] states = new int[74];
        foreach (var change in changes) states[change.index] = change.value;
        // Frame(1, (34, 10)) gives "01", then 34 "00" values, "0A" for the first slider, and 39
        // more "00" values.
        return string.Join(" ", new[] { channel }.Concat(states).Select(b => b.ToString("X2")));
    }

    [Fact]
    public void StartSendsConfigAndTheStates()
    {
        // The channel in the frame is 4, the first number in the string argument, not the 2 passed
        // first.
        Assert.Equal(new[] { "00 05 01", Frame(4) }, Part.Start(2, "4 false"));
        using (var part = new Part())
        {
            Assert.Equal(new Size(1215, 710), part.Form.Size);
            Assert.False(part.Get<Label>("label_13").Visible);
            Assert.Equal(new[] { "00 05 01", Frame(1) }, part.Frames);
        }
        using (var part = new Part(board: false))
        {
            Assert.True(part.Get<Label>("label_13").Visible);
            Assert.False(File.Exists(part.Log));
        }
    }

    [Fact]
    public void ChangingAStateSendsTheStatesAndPairsStayExclusive()
    {
        using (var part = new Part())
        {
            part.Get<VScrollBar>("vScrollBar6").Value = 10;
            // Unlike the other form, a slider change here sends only the state frame, with no
            // config frame before it.
            Assert.Equal(new[] { Frame(1, (34, 10)) }, part.Frames.Skip(2));
            part.Click("radioButton5");
            // radioButton5 maps to index 25, the eighth radio, since the radios start at 18.
            Assert.Equal(Frame(1, (34, 10), (25, 1)), part.Last);
            part.Click("checkBox28");
            part.Click("checkBox27");
            Assert.False(part.Get<CheckBox>("checkBox28").Checked);
            // Checking checkBox27 unchecks checkBox28, so only 27's index 10 stays set.
            Assert.Equal(Frame(1, (34, 10), (25, 1), (10, 1)), part.Last);
            part.Click("checkBox30");
            part.Click("checkBox29");
            Assert.False(part.Get<CheckBox>("checkBox30").Checked);
            Assert.Equal(Frame(1, (34, 10), (25, 1), (10, 1), (12, 1)), part.Last);
        }
    }

    [Fact]
    public void ChannelViewShowsThatChannelsPictureOnly()
    {
        using (var part = new Part())
        {
            var view = part.Get<ComboBox>("comboBox1");
            var panels = new[] { "panel145", "panel3", "panel45", "panel67" }.Select(part.Get<Panel>).ToArray();
            var pictures = new[] { "pictureBox1c", "pictureBox2c", "pictureBox3c", "pictureBox4c" }.Select(part.Get<PictureBox>).ToArray();
            view.Text = "3";
            Assert.True(panels.All(p => !p.Visible));
            Assert.Equal(new[] { false, false, true, false }, pictures.Select(p => p.Visible));
            // Showing a single channel hides the four panels and moves the text box up from y 639
            // to y 346.
            Assert.Equal(new Point(3, 346), part.Get<RichTextBox>("richTextBox1").Location);
            view.Text = "All";
            Assert.True(panels.All(p => p.Visible));
            // The "All" view shows every panel, but only the first picture.
            Assert.Equal(new[] { true, false, false, false }, pictures.Select(p => p.Visible));
            Assert.Equal(new Point(3, 639), part.Get<RichTextBox>("richTextBox1").Location);
        }
    }

    [Fact]
    public void SaveStateThenLoadStateRestoresAndSends()
    {
        using (var part = new Part())
        {
            string file = part.StateFile;
            part.Get<VScrollBar>("vScrollBar37").Value = 255;
            part.Click("checkBox7");
            part.Click("radioButton16");
            part.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            part.Menu("toolStripMenuItem1");
            string[] saved = File.ReadAllLines(file);
            // This file has a sixth header line holding the view ("All") before "States: ", so
            // state k is at saved[6 + k]: state 0 is checkBox7's True.
            Assert.Equal(new[] { "Frequency: ", "400 kBit/s", "Channel state: ", "1", "All", "States: ", "True", "False" }, saved.Take(8));
            // saved[36..40] are states 30 to 34: radioButton16 selected, the other radios of its
            // set cleared, and the first slider at 0.
            Assert.Equal(new[] { "True", "False", "False", "False", "0" }, saved.Skip(36).Take(5));
            // The file ends with states 72 and 73, so it has 80 lines, with vScrollBar37 last.
            Assert.Equal(new[] { "0", "255" }, saved.Skip(78));
            part.Get<VScrollBar>("vScrollBar37").Value = 0;
            part.Click("checkBox7");
            part.Click("radioButton15");
            part.Menu("toolStripMenuItem2");
            Assert.Equal(255, part.Get<VScrollBar>("vScrollBar37").Value);
            Assert.Equal(Frame(1, (0, 1), (30, 1), (73, 255)), part.Last);

            part.Get<VScrollBar>("vScrollBar6").Value = 1;
            int sent = part.Frames.Length;
            part.Menu("toolStripMenuItem2", accept: false);
            Assert.Equal(1, part.Get<VScrollBar>("vScrollBar6").Value);
            // Declining the load dialog keeps the current slider value and sends no frame.
            Assert.Equal(sent, part.Frames.Length);

            // An unreadable "yes" as state 0 makes the load answer "Error".
            File.WriteAllLines(file, saved.Take(6).Concat(new[] { "yes" }));
            part.Menu("toolStripMenuItem2");
            Assert.Equal("Error", part.Answered.Last());
            Assert.Equal(sent + 1, part.Frames.Length);
            // After the error, one frame is still sent, carrying the states as they stood,
            // including the first slider at 1.
            Assert.Equal(Frame(1, (0, 1), (30, 1), (73, 255), (34, 1)), part.Last);
        }
    }

    [Fact]
    public void ExpertModeGrowsWindowAndListsWrites()
    {
        using (var part = new Part())
        {
            var text = part.Get<RichTextBox>("richTextBox1");
            part.Menu("enterDebugModeToolStripMenuItem");
            // Expert mode makes the window 90 pixels taller, and standard mode restores the 710
            // height.
            Assert.Equal(new Size(1215, 800), part.Form.Size);
            Assert.True(part.Get<ComboBox>("comboBox_02").Enabled && part.Get<ComboBox>("comboBoxADE1_CH").Enabled);
            Assert.True(text.Visible && part.Get<CheckBox>("legacyBox1").Visible);
            part.Get<ComboBox>("comboBox_02").Text = "25 MBit/s";
            // Choosing 25 MBit/s turns the config frame's middle byte from 05, which is sent at
            // the 400 kBit/s rate, into 01, and the states are resent after it.
            Assert.Equal(new[] { "00 01 01", Frame(1) }, part.Frames.Skip(2));
            Assert.Equal(2, text.Lines.Length - 1);
            part.Menu("enterStandardModeToolStripMenuItem");
            Assert.Equal(new Size(1215, 710), part.Form.Size);
            Assert.False(part.Get<ComboBox>("comboBox_02").Enabled || part.Get<ComboBox>("comboBoxADE1_CH").Enabled || text.Visible);
            part.Click("checkBox1");
            Assert.Equal(2, text.Lines.Length - 1);
        }
    }
}
