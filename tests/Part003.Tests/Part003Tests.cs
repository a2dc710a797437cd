/*
 * Tests a 168-state form through the Part test harness: the frames sent at start, the frames
 * resent when a control changes, saving and loading a state file, and the controls expert mode
 * shows and standard mode hides. Each test compares the strings Part records, in Frames and Last,
 * with a frame that Frame builds from the start states plus a few index/value changes.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class Part003Tests
{
    // The register frame: the channel, then the 168 states in Save State order; at start the
    // Box/Bo boxes (84-119) are checked and radios 4, 8 and 9 of each set (132-167) selected.
    static string Frame(int channel, params (int index, int value)[] changes)
    {
        // Each value becomes at least two hex digits after the leading channel byte, so Frame(1,
        // (44, 200)) gives "01", then 43 start values, then "C8" at state 44.
        int[] states = new int[168];
        for (int i = 84; i < 120; i++) states[i] = 1;
        // The loop runs for i = 132, 141, 150 and 159, so the last set reaches index 167 and all
        // 36 radio entries are covered.
        for (int i = 132; i < 168; i += 9) states[i + 3] = states[i + 7] = states[i + 8] = 1;
        // Changes are applied after the start states, so a change can clear a start value, and a
        // repeated index keeps its last value.
        foreach (var change in changes) states[change.index] = change.value;
        return string.Join(" ", new[] { channel }.Concat(states).Select(b => b.ToString("X2")));
    }

    [Fact]
    public void StartSendsConfigAndTheStates()
    {
        // Part.Start returns the frames without a form: the config frame, then the start-state
        // frame for channel 2.
        Assert.Equal(new[] { "00 05 01", Frame(2) }, Part.Start(2, "2 false"));
        using (var part = new Part())
        {
            Assert.Equal(new Size(1215, 710), part.Form.Size);
            Assert.False(part.Get<Label>("label_13").Visible);
            Assert.False(part.Get<CheckBox>("checkBox3").Visible || part.Get<CheckBox>("checkBox4").Visible || part.Get<CheckBox>("checkBox5").Visible);
            Assert.Equal(new[] { "00 05 01", Frame(1) }, part.Frames);
        }
        using (var part = new Part(board: false))
        {
            Assert.True(part.Get<Label>("label_13").Visible);
            // Without the board the warning label shows and no log file is written.
            Assert.False(File.Exists(part.Log));
        }
    }

    [Fact]
    public void ChangingAStateSendsConfigAndStates()
    {
        using (var part = new Part())
        {
            part.Get<HScrollBar>("hScrollBar2a").Value = 200;
            // Skip(2) drops the two start frames, so a slider change resends the config frame and
            // then the full states.
            Assert.Equal(new[] { "00 05 01", Frame(1, (44, 200)) }, part.Frames.Skip(2));
            part.Click("checkBox24");
            Assert.Equal(Frame(1, (44, 200), (1, 1)), part.Last);
            part.Click("radioButto2b");
            // radioButto2b belongs to the set starting at 159: index 160 is selected and 162 is
            // cleared, while that set's other start selections stay.
            Assert.Equal(Frame(1, (44, 200), (1, 1), (160, 1), (162, 0)), part.Last);
        }
    }

    [Fact]
    public void SaveStateThenLoadStateAppliesDefaultsThenSavedStates()
    {
        using (var part = new Part())
        {
            string file = part.StateFile;
            var box = part.Get<CheckBox>("Box3a");
            var radio = part.Get<RadioButton>("radioButton4a");
            part.Click("Box3a");
            part.Click("radioButton2a");
            part.Get<HScrollBar>("hScrollBacsc").Value = 255;
            part.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            part.Menu("toolStripMenuItem1");
            string[] saved = File.ReadAllLines(file);
            Assert.Equal(new[] { "Frequency: ", "400 kBit/s", "Channel state: ", "1", "States: ", "False" }, saved.Take(6));
            // The file holds five header lines and then one line per state, so saved[88..91] are
            // states 83 to 86: the slider at 255, two checked Box boxes and the clicked Box3a.
            Assert.Equal(new[] { "255", "True", "True", "False" }, saved.Skip(88).Take(4));
            Assert.Equal(173, saved.Length);
            part.Click("Box3a");
            part.Click("radioButton4a");
            part.Get<HScrollBar>("hScrollBacsc").Value = 0;
            part.Menu("toolStripMenuItem2");
            Assert.False(box.Checked || radio.Checked);
            // After loading, the last frame carries the saved values again: Box3a off,
            // radioButton2a on over radioButton4a, and the slider at 255.
            Assert.Equal(Frame(1, (86, 0), (133, 1), (135, 0), (83, 255)), part.Last);

            File.WriteAllLines(file, new[] { "Channel state: " });
            part.Menu("toolStripMenuItem2");
            // A file with no states still resets the box and the radio to their start states, but
            // the slider keeps the 255 it already had.
            Assert.True(box.Checked && radio.Checked);
            Assert.Equal(255, part.Get<HScrollBar>("hScrollBacsc").Value);

            // These 47 lines end with states 0 to 41, and "300", above 255, is given as state 42.
            File.WriteAllLines(file, saved.Take(47).Concat(new[] { "300" }));
            part.Menu("toolStripMenuItem2");
            Assert.Equal("Error", part.Answered.Last());
        }
    }

    [Fact]
    public void ExpertModeShowsItsControlsAndStandardModeHidesThem()
    {
        using (var part = new Part())
        {
            var text = part.Get<RichTextBox>("richTextBox1");
            part.Menu("enterDebugModeToolStripMenuItem");
            Assert.True(part.Get<ComboBox>("comboBox_02").Enabled && part.Get<ComboBox>("comboBoxADE1_CH").Enabled);
            Assert.True(text.Visible && part.Get<CheckBox>("legacyBox1").Visible && part.Get<CheckBox>("checkBox3").Visible && part.Get<CheckBox>("checkBox5").Visible);
            part.Get<ComboBox>("comboBoxADE1_CH").Text = "7";
            Assert.Equal(new[] { "00 05 01", Frame(7) }, part.Frames.Skip(2));
            // The two frames sent add two lines to the text box, which ends with an empty line.
            Assert.Equal(2, text.Lines.Length - 1);
            part.Menu("enterStandardModeToolStripMenuItem");
            Assert.False(part.Get<ComboBox>("comboBox_02").Enabled || part.Get<ComboBox>("comboBoxADE1_CH").Enabled || text.Visible);
            Assert.False(part.Get<CheckBox>("checkBox4").Visible || part.Get<Button>("button1").Visible || part.Get<NumericUpDown>("numericUpDown1").Visible || part.Get<Label>("label113").Visible);
            part.Click("checkBox1");
            // In standard mode, clicking checkBox1 adds no line to the hidden text box.
            Assert.Equal(2, text.Lines.Length - 1);
        }
    }
}
