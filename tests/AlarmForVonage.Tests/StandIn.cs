/*
 * Runs stubs/click2call.py under python3 on a free loopback port, collects each line it prints,
 * and answers tests by polling those lines. The constructor returns only after a line containing
 * "listening" appears and throws after about ten seconds without one. Placed waits the same way
 * for a line exactly equal to "call from X to Y", while CallCount reads the lines at that moment
 * without waiting. The list is filled from an output-reading thread, so each read and write takes
 * its lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AlarmForVonage.Tests
{
    /// <summary>The click-to-call stand-in (stubs/click2call.py) as a process, and the calls it prints.</summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public StandIn()
        {
            Port = FreePort();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder until a folder containing the script is found.
            while (!File.Exists(Path.Combine(dir, "stubs", "click2call.py")))
                dir = Path.GetDirectoryName(dir);
            var start = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "click2call.py") + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            // The handler is attached before BeginOutputReadLine starts reading, so no early line
            // is lost; a null Data marks the end of the output.
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            if (!WaitFor(output => output.Exists(l => l.Contains("listening"))))
                throw new InvalidOperationException("the stand-in did not start");
        }

        public int Port { get; }

        public string Address => "http://127.0.0.1:" + Port + "/tpcc/";

        public static int FreePort()
        {
            // Port 0 lets the operating system choose an unused port, and stopping the listener
            // frees it again for the script or for a refused connection.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Whether the stand-in printed the call within a few seconds.</summary>
        public bool Placed(string from, string to) => WaitFor(output => output.Contains("call from " + from + " to " + to));

        public int CallCount()
        {
            lock (lines) return lines.FindAll(l => l.StartsWith("call from")).Count;
        }

        // Polls the stand-in's output for up to ten seconds.
        bool WaitFor(Predicate<List<string>> done)
        {
            // Makes up to 100 checks, sleeping 100 ms after each failed one; the lock is held only
            // while the predicate runs, not during the sleep.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                lock (lines) if (done(lines)) return true;
            return false;
        }

        public void Dispose()
        {
            // Kills the script only if it is still running, then releases the process handle.
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
