/*
 * Passes connection-change notifications from a TCPUDPConnections instance on through its own
 * ConnectionEvent. At construction and then every minute, it also assigns the process's
 * MaxWorkingSet its own value and ignores any failure.
 */
using System.Threading;
using BVHelper;
using System.Diagnostics;
using System.Timers;

namespace GallaLor2
{
    class TcpUdpLinker
    {
        #region vars

        private BVHelper.IPHelper _BVHelper;
        
        TCPUDPConnections conns = new TCPUDPConnections();

        #region callbacks

        public delegate void d_ConnectionEvent(object o);

		public event d_ConnectionEvent ConnectionEvent;

		/// <summary>
		/// When nothing is subscribed, the notification is simply dropped.
		/// </summary>
		private void connectionevent(object o)
		{
			if (ConnectionEvent != null)
			{
				ConnectionEvent(o);
			}
		}
        #endregion

        #endregion

        #region startup

        public TcpUdpLinker()
        {
            conns.ConnectionChange += new TCPUDPConnections.d_ChangeEvent(conns_ConnectionChange);

            _BVHelper = new BVHelper.IPHelper();
            Process p;
            try
            {
                p = Process.GetCurrentProcess();
                // Assigning the current value back leaves the limit unchanged but still goes
                // through the operating system's working-set setting; any exception is ignored.
                p.MaxWorkingSet = p.MaxWorkingSet;
                p.Dispose();
            }
            catch
            {
            }
            // A local timer with AutoReset left at its default, so the same step repeats every 60
            // s on a pool thread.
            System.Timers.Timer ShrinkTimer = new System.Timers.Timer();
            ShrinkTimer.Interval = 1000 * 60;
            ShrinkTimer.Elapsed += new ElapsedEventHandler(ShrinkTimer_Elapsed);
            ShrinkTimer.Start();
        }

		void conns_ConnectionChange(object o)
		{
			connectionevent(o);
		}
        void ShrinkTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Process p;
            try
            {
                p = Process.GetCurrentProcess();
                p.MaxWorkingSet = p.MaxWorkingSet;
                p.Dispose();
            }
            catch
            {
            }
        }
        #endregion

    }
}
