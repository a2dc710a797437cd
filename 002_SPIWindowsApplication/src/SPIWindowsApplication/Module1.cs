using System;
using System.Threading;
using System.Windows.Forms;

namespace SPIWindowsApplication
{
    /// <summary>
    /// State shared by a part's window and its link to the board.
    /// </summary>
    public static class Module1
    {
        // A board answered at start.
        public static bool asic_version;
        // Board type: 0 legacy, 1 current.
        public static int mode_type_loader;
        public static bool engineer_mode;
        public static int engineer_test;
        // Frequency index of comboBox_02.
        public static int L1R1;
        // Expert mode on.
        public static bool Mode1;
        public static int tap1;
        public static int cde1_l;
        public static int cde1_r;
        public static int ch1L;
        public static int ch1R;
        public static int line1;
        // The channel part 004 shows: 1 to 4, or 0 for All.
        public static byte shown_channel;
        public static IntPtr deviceHandle;

        public static IntPtr OpenDevice()
        {
            return SPIBoard.Open();
        }

        /// <summary>
        /// Opens the board; true when one answered.
        /// </summary>
        public static bool CheckBoardConnection()
        {
            deviceHandle = OpenDevice();
            return deviceHandle != IntPtr.Zero;
        }

        public static void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }

        /// <summary>
        /// One byte per state, as two-digit hex separated by spaces: a check box or radio button
        /// gives 01 or 00, a number, spinner or scroll bar its value.
        /// </summary>
        public static string Hex(params object[] states)
        {
            string[] bytes = new string[states.Length];
            for (int i = 0; i < states.Length; i++)
            {
                object state = states[i];
                if (state is CheckBox) state = ((CheckBox)state).Checked;
                if (state is RadioButton) state = ((RadioButton)state).Checked;
                if (state is NumericUpDown) state = ((NumericUpDown)state).Value;
                if (state is ScrollBar) state = ((ScrollBar)state).Value;
                bytes[i] = Convert.ToByte(state).ToString("X2");
            }
            return string.Join(" ", bytes);
        }

        /// <summary>
        /// Sends the frame [channel][data bytes] through deviceHandle; nothing is sent while it is
        /// zero. In expert mode the write is also listed in the window's text box, with its info.
        /// </summary>
        public static void Send(string info, string channel, string data, RichTextBox log)
        {
            string frame = Hex(channel) + " " + data;
            if (deviceHandle != IntPtr.Zero)
            {
                string[] parts = frame.Split(' ');
                byte[] bytes = new byte[parts.Length];
                for (int i = 0; i < parts.Length; i++)
                {
                    bytes[i] = Convert.ToByte(parts[i], 16);
                }
                SPIBoard.Write(deviceHandle, bytes);
            }
            if (Mode1)
            {
                log.AppendText(info + ", channel " + channel + ": " + frame + "\n");
            }
        }
    }
}
