using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SPIWindowsApplication;
using Xunit;

// Module1 is static state shared by a part's tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One part's window, shown as the program shows it, with the stand-in board's log when a board
/// is attached.
/// </summary>
public sealed class Part : IDisposable
{
    public readonly Form1 Form;
    // A folder of the test's own for the log and the state files: Mono's file dialog deadlocks
    // when it is answered while it makes thumbnails of the pictures in the folder it lists.
    public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    // Titles of the modal windows answered, in order.
    public readonly List<string> Answered = new List<string>();

    public Part(bool board = true)
    {
        Environment.SetEnvironmentVariable("SPIBOARD_LOG", board ? Log : null);
        Module1.Mode1 = false;
        Form = new Form1();
        Form.Show();
    }

    public T Get<T>(string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
    }

    public string[] Frames
    {
        get { return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0]; }
    }

    public string Last
    {
        get { return Frames.LastOrDefault(); }
    }

    public string Log
    {
        get { return Path.Combine(Folder, "board.log"); }
    }

    public string StateFile
    {
        get { return Path.Combine(Folder, "state.txt"); }
    }

    /// <summary>Clicks a control as a user does (a check box or radio button toggles first).</summary>
    public void Click(string control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Clicks a File menu item; every modal window it opens (file dialog, message box) is
    /// accepted as a user would, a file dialog taking the name set on it before, or cancelled.
    /// </summary>
    public void Menu(string item, bool accept = true)
    {
        var seen = new HashSet<Form>();
        using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
        {
            // A window is answered at the tick after the one that first sees it shown.
            timer.Tick += delegate
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible && f.AcceptButton != null).ToArray())
                {
                    if (!seen.Add(modal))
                    {
                        Answered.Add(modal.Text);
                        (accept ? modal.AcceptButton : modal.CancelButton).PerformClick();
                    }
                }
            };
            timer.Start();
            Get<ToolStripMenuItem>(item).PerformClick();
        }
    }

    /// <summary>Starts the part's exe as a user does, with the board attached, and returns the frames its start sent.</summary>
    public static string[] Start(int frames, string arguments)
    {
        string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
        var start = new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\" " + arguments) { UseShellExecute = false };
        start.EnvironmentVariables["SPIBOARD_LOG"] = log;
        using (Process part = Process.Start(start))
        {
            for (int wait = 0; wait < 300 && (!File.Exists(log) || File.ReadAllLines(log).Length < frames); wait++)
            {
                Thread.Sleep(100);
            }
            Thread.Sleep(500);
            part.Kill();
        }
        return File.ReadAllLines(log);
    }

    public void Dispose()
    {
        Form.Close();
        Form.Dispose();
        Directory.Delete(Folder, true);
    }
}
