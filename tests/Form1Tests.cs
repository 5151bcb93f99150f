/*
 * Tests AngryCapture two ways: as a separate mono process, counting X windows titled AngryCapture
 * before and after launch, and as an in-process Form1 driven by a hand-pumped message loop. The
 * link test puts a stubs folder first on PATH and names a log file in EXPLORER_LOG, then expects
 * the website address to show up in that log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AngryCapture.Tests
{
    // One class, so the tests run one after another.
    public class Form1Tests
    {
        /// <summary>
        /// Folder of the test binaries, where AngryCapture.exe is expected to sit.
        /// </summary>
        static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Calls DoEvents every 10 ms until the deadline, so timers and events of shown forms run
        /// without Application.Run; 1000 ms gives at most about 100 passes.
        /// </summary>
        static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Counts the X windows titled AngryCapture; this process's own forms may leave theirs behind.
        static int ToolWindows()
        {
            var list = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process xwininfo = Process.Start(list))
            {
                // Splitting on the quoted title yields one more piece than there are matches: two
                // windows give three pieces, minus one is 2.
                return xwininfo.StandardOutput.ReadToEnd().Split(new[] { "\"AngryCapture\"" }, StringSplitOptions.None).Length - 1;
            }
        }

        [Fact]
        public void StartOpensTheToolWindowAndKeepsRunning()
        {
            // A baseline is needed because windows left by earlier forms are counted too.
            int before = ToolWindows();
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Output, "AngryCapture.exe") + "\"") { UseShellExecute = false };
            using (Process program = Process.Start(start))
            {
                try
                {
                    // Polls up to 100 times at 100 ms, about 10 s, and stops once the count
                    // changes.
                    for (int i = 0; i < 100 && ToolWindows() == before; i++)
                    {
                        Thread.Sleep(100);
                    }
                    Assert.Equal(before + 1, ToolWindows());
                    // The pause lets a program that quits right after showing its window be caught
                    // by HasExited.
                    Thread.Sleep(1000);
                    Assert.False(program.HasExited);
                }
                finally
                {
                    // Killing in finally keeps a failed assertion from leaving the program
                    // running.
                    program.Kill();
                }
            }
        }

        [Fact]
        public void TimerLeavesCopiedTextOnTheClipboardAndSavesNothing()
        {
            using (var form = new Form1())
            {
                form.Show();
                Clipboard.SetText("copied text");
                Pump(1000);

                Assert.Equal("copied text", Clipboard.GetText());
                // Under Mono the "\" in the save path is part of the name, so a file would land one folder up.
                Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(Application.StartupPath), "*AngryCapture-*", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void LinkHandsTheWebsiteToExplorer()
        {
            // GetTempFileName creates the file empty, which the wait loop below relies on.
            string log = Path.GetTempFileName();
            string stubs = Path.GetFullPath(Path.Combine(Output, "..", "..", "..", "..", "stubs"));
            Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
            // Prepending puts the stubs ahead of any real programs of the same name.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            using (var form = new Form1())
            {
                form.Show();
                var link = (LinkLabel)form.Controls["LinkLabel1"];
                // OnLinkClicked is protected, so reflection raises LinkClicked as a real click
                // would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

                // Waits up to 50 polls of 100 ms, about 5 s, for anything to be written.
                for (int i = 0; i < 50 && File.ReadAllText(log) == ""; i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal("http://bribero.com\n", File.ReadAllText(log));
            }
        }
    }
}
