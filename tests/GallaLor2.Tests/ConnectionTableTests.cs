/*
 * Tests the connection table that BV_Map_Locator's MapLocator raises through its NewConnection
 * event. Each test opens sockets on loopback, then WaitForTable subscribes a fresh MapLocator and
 * waits up to 15 s for a table that matches a predicate. The rows are then checked for protocol,
 * state, addresses, owning PID and process name. The expected name is read from /proc/self/comm,
 * so these tests depend on Linux.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BV_Map_Locator;
using BVHelper;
using Xunit;

namespace GallaLor2.Tests
{
    public class ConnectionTableTests
    {
        /// <summary>
        /// Waits, through the map's NewConnection event as Form1 receives it, for a table that
        /// satisfies found.
        /// </summary>
        private static List<TCPUDPConnection> WaitForTable(System.Predicate<List<TCPUDPConnection>> found)
        {
            // Stays null until a table matches, and a later matching table replaces an earlier
            // one.
            List<TCPUDPConnection> seen = null;
            // Disposing the map after the wait stops further events from reaching seen.
            using (MapLocator map = new MapLocator())
            {
                map.NewConnection += delegate (List<TCPUDPConnection> table)
                {
                    if (found(table))
                    {
                        seen = table;
                    }
                };
                Assert.True(Support.Pump(() => seen != null, 15000));
            }
            return seen;
        }

        [Fact]
        public void OwnListenerAndConnection_ArriveWithThisProcess()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                using (TcpClient accepted = listener.AcceptTcpClient())
                {
                    // Waits for the client's row, whose remote port is the listener's port.
                    List<TCPUDPConnection> table = WaitForTable(t => t.Exists(r => r.State == "ESTAB" && r.Remote.Port == port));
                    int pid = Process.GetCurrentProcess().Id;
                    // The comm file ends with a newline, which Trim removes before the name is
                    // compared.
                    string name = File.ReadAllText("/proc/self/comm").Trim();

                    TCPUDPConnection listen = table.Find(r => r.Protocol == "TCP" && r.Local.Port == port && r.State == "LISTEN");
                    Assert.Equal(pid, listen.PID);
                    Assert.Equal(name, listen.ProcessName);
                    Assert.Equal("0.0.0.0:0", listen.RemoteAddress);

                    TCPUDPConnection estab = table.Find(r => r.State == "ESTAB" && r.Remote.Port == port);
                    Assert.Equal(pid, estab.PID);
                    Assert.Equal(name, estab.ProcessName);
                    Assert.Equal("127.0.0.1:" + port, estab.RemoteAddress);
                    // The local side is the client's ephemeral port on loopback.
                    Assert.Equal("127.0.0.1:" + ((IPEndPoint)client.Client.LocalEndPoint).Port, estab.LocalAddress);
                }
            }
            listener.Stop();
        }

        [Fact]
        public void UdpRows_HaveNoRemote_AndClosedTcpTakesItsStateName()
        {
            // Port 0 lets the system choose a free port.
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int udpPort = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                TcpClient client = new TcpClient();
                client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                int clientPort = ((IPEndPoint)client.Client.LocalEndPoint).Port;
                TcpClient accepted = listener.AcceptTcpClient();
                // The side that closes first ends in TIME_WAIT.
                client.Close();
                accepted.Close();
                listener.Stop();

                // The client closed first, so its port is the one expected in TIME_WAIT.
                List<TCPUDPConnection> table = WaitForTable(t => t.Exists(r => r.Local.Port == clientPort && r.State == "TIME_WAIT"));
                TCPUDPConnection row = table.Find(r => r.Protocol == "UDP" && r.Local.Port == udpPort);
                // A UDP row has a null Remote and an empty State.
                Assert.Null(row.Remote);
                Assert.Equal("", row.State);
                // The UDP socket belongs to this test process.
                Assert.Equal(Process.GetCurrentProcess().Id, row.PID);
            }
        }
    }
}
