/*
 * Drives the two-sided tap window through Part and checks the frames in the board log. Each side,
 * L and R, has its own channel, and each frame carries all of that side's taps. The tests cover
 * start-up, tap edits, line picks, the timed test button, saved state files and expert mode.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SPIWindowsApplication;
using Xunit;

public class Part002Tests
{
    // Taps at start: 1, 10 and 22 at 64 (and 21 on the R side, which has no L tap).
    static string Taps(int channel, string side, Func<int, int> value = null)
    {
        // L skips tap 21, so an L frame has 33 bytes after the channel and an R frame has 34.
        var taps = Enumerable.Range(1, 34).Where(t => side == "R" || t != 21);
        // The default gives 64 (0x40) to taps 1, 10, 21 and 22. A value function, when given,
        // supplies the value for each tap number instead.
        return channel.ToString("X2") + " " + Module1.Hex(taps.Select(value ?? (t => t == 1 || t == 10 || t >= 21 && t <= 22 ? 64 : 0)).Cast<object>().ToArray());
    }

    static NumericUpDown Tap(Part part, int tap, string side)
    {
        return part.Get<NumericUpDown>("numericUpDown" + tap + side + "_1");
    }

    [Fact]
    public void StartSendsConfigThenLeftAndRightTaps()
    {
        // With arguments "3 false", L goes to channel 4 and R to channel 3. Without arguments they
        // go to channels 2 and 1, with the config frame sent first.
        Assert.Equal(new[] { "00 05 01", Taps(4, "L"), Taps(3, "R") }, Part.Start(3, "3 false"));
        using (var part = new Part())
        {
            Assert.Equal(new Size(1215, 276), part.Form.Size);
            Assert.False(part.Get<Label>("label_13").Visible);
            Assert.Equal(new[] { "00 05 01", Taps(2, "L"), Taps(1, "R") }, part.Frames);
        }
        using (var part = new Part(board: false))
        {
            Assert.True(part.Get<Label>("label_13").Visible);
            Assert.False(File.Exists(part.Log));
        }
    }

    [Fact]
    public void ChangingATapSendsThatSide()
    {
        using (var part = new Part())
        {
            // Substring(0, 99) keeps the channel and the first 32 taps with their spaces (3 + 32 ×
            // 3 characters), so only the last tap byte becomes 7F.
            Tap(part, 34, "L").Value = 127;
            Assert.Equal(Taps(2, "L").Substring(0, 99) + "7F", part.Last);
            // On R, taps 20 to 22 read 00 40 40 at start, and that run appears nowhere else, so
            // the replace changes only tap 21.
            Tap(part, 21, "R").Value = 1;
            Assert.Equal(Taps(1, "R").Replace("00 40 40", "00 01 40"), part.Last);
            Assert.Equal(5, part.Frames.Length);
        }
    }

    [Fact]
    public void PickingALineZeroesItsTaps()
    {
        using (var part = new Part())
        {
            foreach (int tap in new[] { 2, 3, 33, 34 })
            {
                Tap(part, tap, "R").Value = Tap(part, tap, "L").Value = 5;
            }
            part.Get<ComboBox>("comboBox_tapCDE1").Text = "7";
            part.Get<ComboBox>("comboBox_lineCDE1").Text = "XI";
            Assert.Equal(7, Module1.tap1);
            // Line XI zeroes R taps 2 and 33 and leaves taps 3 and 34 at 5.
            Assert.Equal(Taps(1, "R", t => t == 3 || t == 34 ? 5 : t == 1 || t == 10 || t == 21 || t == 22 ? 64 : 0), part.Last);
            part.Get<ComboBox>("comboBox_lineCDE1").Text = "YQ";
            // Line YQ then zeroes L taps 3 and 34, while R keeps what XI left.
            Assert.Equal(new decimal[] { 5, 0, 5, 0 }, new[] { 2, 3, 33, 34 }.Select(t => Tap(part, t, "L").Value));
            Assert.Equal(new decimal[] { 0, 5, 0, 5 }, new[] { 2, 3, 33, 34 }.Select(t => Tap(part, t, "R").Value));
        }
    }

    [Fact]
    public void TestButtonPulsesEveryTapOnceASecond()
    {
        using (var part = new Part())
        {
            var button = part.Get<Button>("button1");
            bool enabledDuring = true;
            // Records whether the button was disabled while the run was changing taps.
            Tap(part, 2, "R").ValueChanged += delegate { enabledDuring = button.Enabled; };
            var clock = Stopwatch.StartNew();
            // PerformClick returns only after the whole run, which takes 135 to 150 seconds and
            // adds 136 frames.
            button.PerformClick();
            Assert.InRange(clock.Elapsed.TotalSeconds, 135, 150);
            Assert.False(enabledDuring);
            Assert.True(button.Enabled);
            Assert.Equal(3 + 136, part.Frames.Length);
            Assert.Equal(Taps(1, "R", t => t == 1 || t == 10 || t == 21 || t == 22 ? 64 : 0), part.Last);
            Assert.Equal(Taps(2, "L", t => t == 1 || t == 10 || t == 22 ? 64 : 0), part.Frames.Last(f => f.StartsWith("02")));
        }
    }

    [Fact]
    public void SaveStateThenLoadStateRestoresTapsAndChannels()
    {
        using (var part = new Part())
        {
            string file = part.StateFile;
            Tap(part, 34, "R").Value = 99;
            part.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            part.Menu("saveToolStripMenuItem");
            string[] saved = File.ReadAllLines(file);
            Assert.Equal(new[] { "Frequency: ", "400 kBit/s", "Channels state: ", "2", "1", "CDE1_L states: ", "64" }, saved.Take(7));
            Assert.Equal(new[] { "CDE1_R states: ", "64" }, saved.Skip(39).Take(2));
            Assert.Equal(new[] { "64", "64", "0" }, saved.Skip(60).Take(3));
            Assert.Equal(74, saved.Length);
            Tap(part, 34, "R").Value = 0;
            Tap(part, 1, "L").Value = 0;
            part.Get<ComboBox>("comboBoxCDE1L_CH").Text = "6";
            part.Menu("openToolStripMenuItem");
            Assert.Equal(99, Tap(part, 34, "R").Value);
            Assert.Equal("2", part.Get<ComboBox>("comboBoxCDE1L_CH").Text);
            // Loading sends R first and then L, the reverse of the order used at start-up.
            Assert.Equal(new[] { Taps(1, "R", t => t == 34 ? 99 : t == 1 || t == 10 || t == 21 || t == 22 ? 64 : 0), Taps(2, "L") }, part.Frames.Skip(part.Frames.Length - 2));

            // The file is cut after L tap 3, with x where tap 4 belongs.
            File.WriteAllLines(file, saved.Take(9).Concat(new[] { "x" }));
            Tap(part, 2, "L").Value = 7;
            part.Menu("openToolStripMenuItem");
            Assert.Equal("Error", part.Answered.Last());
            // Tap 2 returns to its saved 0 before the bad line raises the error, and both sides
            // are still sent.
            Assert.Equal(0, Tap(part, 2, "L").Value);
            Assert.Equal(new[] { Taps(1, "R", t => t == 34 ? 99 : t == 1 || t == 10 || t == 21 || t == 22 ? 64 : 0), Taps(2, "L") }, part.Frames.Skip(part.Frames.Length - 2));
        }
    }

    [Fact]
    public void ExpertModeEnablesBoxesAndListsWrites()
    {
        using (var part = new Part())
        {
            var text = part.Get<RichTextBox>("richTextBox1");
            part.Menu("enterDebugModeToolStripMenuItem");
            Assert.Equal(new Size(1215, 407), part.Form.Size);
            Assert.True(part.Get<ComboBox>("comboBox_02").Enabled && part.Get<ComboBox>("comboBoxCDE1L_CH").Enabled && part.Get<ComboBox>("comboBoxCDE1R_CH").Enabled);
            Assert.True(text.Visible && part.Get<CheckBox>("legacyBox1").Visible);
            // At 10 kBit/s the config frame's middle byte becomes 07, and L and R are resent after
            // it.
            part.Get<ComboBox>("comboBox_02").Text = "10 kBit/s";
            Assert.Equal(new[] { "00 07 01", Taps(2, "L"), Taps(1, "R") }, part.Frames.Skip(3));
            Assert.Equal(3, text.Lines.Length - 1);
            part.Menu("enterStandardModeToolStripMenuItem");
            Assert.Equal(new Size(1215, 276), part.Form.Size);
            Assert.False(part.Get<ComboBox>("comboBox_02").Enabled || part.Get<ComboBox>("comboBoxCDE1R_CH").Enabled || text.Visible);
            // In standard mode the change is sent but not logged.
            Tap(part, 5, "R").Value = 1;
            Assert.Equal(3, text.Lines.Length - 1);
        }
    }
}
