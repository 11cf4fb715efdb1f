/*
 * Gathers the helpers the tests share. Root climbs from the test binary's folder to the first
 * parent that holds a stubs folder. BuildGeoDatabase runs stubs/geolite/geolite.py with python3 to
 * write GeoFile next to the application. Pump keeps Windows Forms messages flowing while a
 * condition is awaited, so timers, events and replies can run on the test thread. Find and Field
 * reach controls and private fields by name, while FreePort and LoopbackTraffic supply ports and
 * traffic on loopback.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GallaLor2.Tests
{
    /// <summary>
    /// What the tests share: the repository's folders, the GEO database, waiting with the
    /// message loop running, and the program's own controls and fields.
    /// </summary>
    static class Support
    {
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                {
                    // Each step drops one folder level. Trailing slashes are trimmed first so that
                    // GetDirectoryName removes a folder and not just the slash.
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public static string GeoFile
        {
            get { return Path.Combine(Application.StartupPath, "geolitecity.dat"); }
        }

        /// <summary>
        /// Writes geolitecity.dat from the stand-in's ranges, or from the CSV given.
        /// </summary>
        public static void BuildGeoDatabase(string csv = null)
        {
            // Paths are quoted so that spaces survive argument splitting. A CSV, when given,
            // becomes a third argument.
            string args = "\"" + Path.Combine(Root, "stubs/geolite/geolite.py") + "\" build \"" + GeoFile + "\"";
            if (csv != null)
            {
                args += " \"" + csv + "\"";
            }
            using (Process p = Process.Start(new ProcessStartInfo("python3", args) { UseShellExecute = false }))
            {
                // Waiting for the process to exit means the file is fully written before any
                // CityMapper reads it.
                p.WaitForExit();
            }
        }

        /// <summary>
        /// Runs the message loop until done holds or the time is up; returns done.
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // done is checked before each round, so a condition that already holds returns without
            // pumping. The 20 ms sleep keeps the loop from spinning.
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // done is evaluated once more after the deadline, so the result reflects the final
            // state rather than the timeout.
            return done();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants. If the name is absent, indexing [0] of the empty array
            // throws IndexOutOfRangeException, so the test fails at the lookup.
            return (T)root.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object owner, string name)
        {
            // A missing name makes GetField return null, and the call then throws
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string method)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, null);
        }

        public static int FreePort()
        {
            // Port 0 makes the system choose a port. The listener is stopped again so the caller
            // can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Sends bytes over a loopback connection, so lo counts traffic both ways.
        /// </summary>
        public static void LoopbackTraffic(int bytes)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                using (TcpClient server = listener.AcceptTcpClient())
                {
                    // The whole buffer is written before reading. Read may return fewer bytes than
                    // asked, so the loop runs until every byte has arrived.
                    client.GetStream().Write(new byte[bytes], 0, bytes);
                    byte[] buf = new byte[bytes];
                    int read = 0;
                    while (read < bytes)
                    {
                        read += server.GetStream().Read(buf, read, bytes - read);
                    }
                }
            }
            listener.Stop();
        }
    }
}
