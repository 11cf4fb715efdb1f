using System.Net;

namespace BVHelper
{
    /// <summary>
    /// One row of the connection table: a TCP or UDP socket of this machine and its owner.
    /// </summary>
    public class TCPUDPConnection
    {
        private IPEndPoint local;
        private IPEndPoint remote;
        private string state = "";
        private int pid;
        private string processName = "";
        private string protocol = "TCP";

        public IPEndPoint Local
        {
            get { return local; }
            set { local = value; }
        }

        /// <summary>
        /// Null for UDP, and 0.0.0.0:0 for a listener.
        /// </summary>
        public IPEndPoint Remote
        {
            get { return remote; }
            set { remote = value; }
        }

        public string LocalAddress
        {
            get { return local == null ? "" : local.ToString(); }
        }

        public string RemoteAddress
        {
            get { return remote == null ? "" : remote.ToString(); }
        }

        /// <summary>
        /// ESTAB, SYN_SENT, SYN_RECEIVED, FIN_WAIT_1, FIN_WAIT_2, TIME_WAIT, CLOSED, CLOSE_WAIT,
        /// LAST_ACK, LISTEN or CLOSING; empty for UDP.
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        public int PID
        {
            get { return pid; }
            set { pid = value; }
        }

        public string ProcessName
        {
            get { return processName; }
            set { processName = value; }
        }

        /// <summary>
        /// TCP or UDP.
        /// </summary>
        public string Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }
    }
}
