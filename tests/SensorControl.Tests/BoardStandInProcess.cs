using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace SensorControl.Tests
{
    /// <summary>
    /// Test helper: a socat pty pair with the board stand-in (BoardStandIn.exe, beside the tests)
    /// on its device end, and BOARD_USB_LINK naming the app end, the USB link. Options go to the
    /// stand-in as they are (chip=7801, silent, badcrc, badlength, nochunkack, nocomplete, refuse).
    /// Dispose unplugs the board: the link disappears. Every instance in one test run uses the same
    /// link path, because the window's device notifier reads the variable once, when the window is
    /// created: touch Link before the window is first created.
    /// </summary>
    sealed class BoardStandInProcess : IDisposable
    {
        public static readonly string Link = "/tmp/board-app-" + Process.GetCurrentProcess().Id;
        static readonly string dev = "/tmp/board-dev-" + Process.GetCurrentProcess().Id;
        readonly Process socat, board;

        static BoardStandInProcess()
        {
            Environment.SetEnvironmentVariable("BOARD_USB_LINK", Link);
        }

        public BoardStandInProcess(params string[] options)
        {
            socat = start("socat", "pty,raw,echo=0,link=" + Link + " pty,raw,echo=0,link=" + dev);
            for (int i = 0; i < 100 && !(File.Exists(Link) && File.Exists(dev)); i++) Thread.Sleep(20);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BoardStandIn.exe");
            board = start("mono", exe + " " + dev + " " + string.Join(" ", options));
            board.StandardOutput.ReadLine(); // "ready"
        }

        static Process start(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            return Process.Start(psi);
        }

        public void Dispose()
        {
            foreach (Process p in new[] { board, socat })
            {
                if (p.HasExited) continue;
                p.Kill();
                p.WaitForExit();
            }
            // Killed, socat leaves its links behind.
            File.Delete(Link);
            File.Delete(dev);
        }
    }
}
