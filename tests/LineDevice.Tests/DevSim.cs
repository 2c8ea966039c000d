/*
 * Starts the Python device simulator stubs/devsim.py as a child process, with every device kind on
 * its own loopback port picked when the object is built, and kills it on Dispose. The constructor
 * picks the ports, finds the script by walking up from the test assembly's folder, starts it and
 * blocks until it prints "ready". Ask sends one command line over a new connection to the control
 * port, and Until polls a condition until it holds or time runs out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LineDevice.Tests
{
    /// <summary>
    /// Runs stubs/devsim.py on free 127.0.0.1 ports for one test class and kills it afterwards.
    /// </summary>
    public class DevSim : IDisposable
    {
        /// <summary>
        /// Each port comes from Free in the constructor before the script starts, and the script is
        /// told these same numbers on its command line.
        /// </summary>
        public int Ctl, Main, Board, V20, Vlt, Xk2, Ind2, Signal, Dead;
        private readonly Process mProcess;

        public DevSim()
        {
            Ctl = Free(); Main = Free(); Board = Free(); V20 = Free(); Vlt = Free();
            Xk2 = Free(); Ind2 = Free(); Signal = Free(); Dead = Free();
            string dir = Path.GetDirectoryName(typeof(DevSim).Assembly.Location);
            // Climbs one parent directory at a time from the test assembly's folder until one
            // holds stubs/devsim.py; that directory becomes the working directory, which the
            // relative script path needs.
            while (!File.Exists(Path.Combine(dir, "stubs/devsim.py")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            mProcess = Process.Start(new ProcessStartInfo("python3", string.Format(
                "stubs/devsim.py --ctl {0} --main {1} --board {2} --v20 {3} --vlt {4} --xk2 {5} --ind2 {6} --signal {7}",
                Ctl, Main, Board, V20, Vlt, Xk2, Ind2, Signal))
            { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            // The script must write "ready" as its first stdout line within 10 000 ms; anything
            // else, or silence, makes the constructor throw.
            var ready = mProcess.StandardOutput.ReadLineAsync();
            if (!ready.Wait(10000) || ready.Result != "ready")
            {
                throw new Exception("devsim did not start");
            }
            // Output after "ready" is drained to nowhere, so the child cannot stall on a full
            // stdout pipe.
            mProcess.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
        }

        private static int Free()
        {
            // Port 0 lets the OS choose a free port; the listener is stopped right away so the
            // script can bind that number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>One line to the control port, its one-line answer back.</summary>
        public string Ask(string command)
        {
            using (var c = new TcpClient("127.0.0.1", Ctl))
            {
                c.ReceiveTimeout = 2000;
                var s = c.GetStream();
                var w = new StreamWriter(s) { AutoFlush = true };
                w.Write(command + "\n");
                // Reads exactly one answer line; ReceiveTimeout limits that read to 2000 ms.
                return new StreamReader(s).ReadLine();
            }
        }

        public static bool Until(Func<bool> ok, int ms = 3000)
        {
            // ok runs at least once and then every 20 ms; with the default 3000 ms that is about
            // 150 checks before false is returned.
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!ok())
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            // Kills the script only if it is still running, then waits up to 3 s for it to exit.
            if (!mProcess.HasExited) mProcess.Kill();
            mProcess.WaitForExit(3000);
        }
    }
}
