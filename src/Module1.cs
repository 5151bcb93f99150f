/*
 * Starts the program by running Form1 on a single-threaded apartment thread, which its clipboard
 * access needs.
 */
using System;
using System.Runtime.InteropServices;

namespace AngryCapture
{
    internal static class Module1
    {
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        public static extern IntPtr GetForegroundWindow();

        [STAThread]
        public static void Main()
        {
            System.Windows.Forms.Application.Run(new Form1());
        }
    }
}
