using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace SensorControl.Tests
{
    /// <summary>
    /// Test helper: a socat pty pair with the sensor-module stand-in (SensorModule.exe, beside the
    /// tests) on its device end. Port is the app end. Without a version nobody answers, unless the
    /// test plays the module itself with AnswerOnce.
    /// </summary>
    sealed class ModuleStandIn : IDisposable
    {
        static int count;
        public readonly string Port;
        readonly string dev;
        readonly Process socat, module;
        FileStream wr;

        public ModuleStandIn(string version = null, int selftest = 0)
        {
            string id = Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref count);
            Port = "/tmp/sc-app-" + id;
            dev = "/tmp/sc-dev-" + id;
            // Raised priority keeps the stand-in as quick as a real module on a busy machine (the
            // firmware dialogue waits only 50 ms for some answers); without the right it runs as is.
            socat = start("nice", "-n -10 socat pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + dev);
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(dev)); i++) Thread.Sleep(20);
            if (version == null) return;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SensorModule.exe");
            module = start("nice", "-n -10 mono " + exe + " " + dev + " " + version + " " + selftest);
            module.StandardOutput.ReadLine(); // "ready"
        }

        static Process start(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            return Process.Start(psi);
        }

        /// <summary>
        /// Answers the next command byte with reply, as a faulty module would.
        /// </summary>
        public void AnswerOnce(byte[] reply)
        {
            FileStream rd = new FileStream(dev, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            wr = new FileStream(dev, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            Thread t = new Thread(() =>
            {
                try { rd.ReadByte(); wr.Write(reply, 0, reply.Length); wr.Flush(); }
                catch (IOException) { }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Dispose()
        {
            foreach (Process p in new[] { module, socat })
            {
                if (p == null || p.HasExited) continue;
                p.Kill();
                p.WaitForExit();
            }
            if (wr != null) wr.Dispose();
            // A killed socat leaves its links behind.
            File.Delete(Port);
            File.Delete(dev);
        }
    }
}
