using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace BVHelper
{
    /// <summary>
    /// The TCP and UDP sockets of this machine, read from /proc/net about once a second.
    /// ConnectionChange is raised with a List of TCPUDPConnection whenever the table changed.
    /// </summary>
    public class TCPUDPConnections
    {
        public delegate void d_ChangeEvent(object o);
        public event d_ChangeEvent ConnectionChange;

        /// <summary>
        /// Names of the kernel's TCP states, indexed by the st column of /proc/net/tcp.
        /// </summary>
        private static readonly string[] States = { "", "ESTAB", "SYN_SENT", "SYN_RECEIVED", "FIN_WAIT_1", "FIN_WAIT_2", "TIME_WAIT", "CLOSED", "CLOSE_WAIT", "LAST_ACK", "LISTEN", "CLOSING" };

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buf, int bufsiz);

        private Timer reader;
        private string lastTable = "";
        private int reading = 0;

        /// <summary>
        /// The first read comes a second after construction, once the owner has subscribed.
        /// </summary>
        public TCPUDPConnections()
        {
            reader = new Timer(ReadTable, null, 1000, 1000);
        }

        private void ReadTable(object state)
        {
            // A read that takes longer than the period is not overlapped by the next one.
            if (Interlocked.Exchange(ref reading, 1) == 1)
            {
                return;
            }
            try
            {
                Dictionary<string, int> owners = SocketOwners();
                List<TCPUDPConnection> table = new List<TCPUDPConnection>();
                ReadFile("/proc/net/tcp", "TCP", owners, table);
                ReadFile("/proc/net/tcp6", "TCP", owners, table);
                ReadFile("/proc/net/udp", "UDP", owners, table);
                ReadFile("/proc/net/udp6", "UDP", owners, table);

                StringBuilder key = new StringBuilder();
                foreach (TCPUDPConnection c in table)
                {
                    key.Append(c.Protocol).Append(c.LocalAddress).Append(c.RemoteAddress).Append(c.State).Append(c.PID).Append('\n');
                }
                string text = key.ToString();
                if (text != lastTable)
                {
                    lastTable = text;
                    if (ConnectionChange != null)
                    {
                        ConnectionChange(table);
                    }
                }
            }
            finally
            {
                reading = 0;
            }
        }

        private static void ReadFile(string path, string protocol, Dictionary<string, int> owners, List<TCPUDPConnection> table)
        {
            if (!File.Exists(path))
            {
                return;
            }
            string[] lines = File.ReadAllLines(path);
            // The first line holds the column names: sl local_address rem_address st ... inode.
            for (int i = 1; i < lines.Length; i++)
            {
                string[] f = lines[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 10)
                {
                    continue;
                }
                TCPUDPConnection c = new TCPUDPConnection();
                c.Protocol = protocol;
                c.Local = ParseEndPoint(f[1]);
                if (protocol == "TCP")
                {
                    int st = int.Parse(f[3], NumberStyles.HexNumber);
                    c.State = st < States.Length ? States[st] : "";
                    c.Remote = c.State == "LISTEN" ? new IPEndPoint(IPAddress.Any, 0) : ParseEndPoint(f[2]);
                }
                int pid;
                if (owners.TryGetValue(f[9], out pid))
                {
                    c.PID = pid;
                    c.ProcessName = ProcessName(pid);
                }
                table.Add(c);
            }
        }

        /// <summary>
        /// "0100007F:1F90" is 127.0.0.1:8080. The address is printed as 32-bit words in host
        /// order, so each word's host-order bytes are the address bytes in network order.
        /// </summary>
        private static IPEndPoint ParseEndPoint(string text)
        {
            string[] parts = text.Split(':');
            byte[] bytes = new byte[parts[0].Length / 2];
            for (int i = 0; i < bytes.Length; i += 4)
            {
                uint word = uint.Parse(parts[0].Substring(i * 2, 8), NumberStyles.HexNumber);
                Array.Copy(BitConverter.GetBytes(word), 0, bytes, i, 4);
            }
            IPAddress address = new IPAddress(bytes);
            if (address.IsIPv4MappedToIPv6)
            {
                address = address.MapToIPv4();
            }
            return new IPEndPoint(address, int.Parse(parts[1], NumberStyles.HexNumber));
        }

        /// <summary>
        /// Maps each socket inode to the PID whose /proc/PID/fd holds a link to "socket:[inode]".
        /// Processes that end or that this user may not read are passed over.
        /// </summary>
        private static Dictionary<string, int> SocketOwners()
        {
            Dictionary<string, int> owners = new Dictionary<string, int>();
            byte[] buf = new byte[64];
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid))
                {
                    continue;
                }
                try
                {
                    foreach (string fd in Directory.GetFiles(dir + "/fd"))
                    {
                        int n = readlink(fd, buf, buf.Length);
                        string target = n > 0 ? Encoding.ASCII.GetString(buf, 0, n) : "";
                        if (target.StartsWith("socket:["))
                        {
                            owners[target.Substring(8, target.Length - 9)] = pid;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return owners;
        }

        private static string ProcessName(int pid)
        {
            try
            {
                return File.ReadAllText("/proc/" + pid + "/comm").Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
