// Stand-in for the board's USB-SPI adapter driver: a device, not rebuilt here.
// A board counts as attached when the environment variable SPIBOARD_LOG names a file;
// each frame sent is appended to that file as one line of two-digit upper-case hex bytes.
using System;
using System.IO;

public static class SPIBoard
{
    /// <summary>Returns a handle to the attached board, or IntPtr.Zero when none is attached.</summary>
    public static IntPtr Open()
    {
        return string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SPIBOARD_LOG")) ? IntPtr.Zero : new IntPtr(1);
    }

    /// <summary>Sends one frame through the handle; true when it was sent.</summary>
    public static bool Write(IntPtr handle, byte[] frame)
    {
        string log = Environment.GetEnvironmentVariable("SPIBOARD_LOG");
        if (handle == IntPtr.Zero || string.IsNullOrEmpty(log))
        {
            return false;
        }
        File.AppendAllText(log, BitConverter.ToString(frame).Replace('-', ' ') + "\n");
        return true;
    }
}
