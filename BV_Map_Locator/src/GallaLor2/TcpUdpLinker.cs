/*
 * Forwards connection-change notifications from a TCPUDPConnections instance as its own
 * ConnectionEvent, and reapplies the process working-set limit. The constructor subscribes first,
 * runs one limit pass at once, then starts a timer that repeats the pass every minute.
 */
using System.Threading;
using System.Diagnostics;

using System.Timers;

using System.Net.NetworkInformation;

namespace GallaLor2
{
    class TcpUdpLinker
    {
        BVHelper.IPHelper _BVHelper;

        #region events

        public delegate void d_ConnectionEvent(object o);
       public event d_ConnectionEvent ConnectionEvent;

        private void connectionevent(object o)
        {
            if (ConnectionEvent != null)
                ConnectionEvent(o);
        }

        #endregion

        BVHelper.TCPUDPConnections conns = new BVHelper.TCPUDPConnections();

        public TcpUdpLinker()
        {
            // The handler passes the object on unchanged, so subscribers receive exactly what
            // TCPUDPConnections sends.
            conns.ConnectionChange += new BVHelper.TCPUDPConnections.d_ChangeEvent(conns_ConnectionChange);

            _BVHelper = new BVHelper.IPHelper();

            try
            {
                Process myProc = System.Diagnostics.Process.GetCurrentProcess();
                // Writing the current maximum back reapplies the working-set limits. Any failure
                // is ignored so construction still finishes.
                myProc.MaxWorkingSet = myProc.MaxWorkingSet;
                myProc.Dispose();
            }
            catch
            {
            }

            //Start memoryshrink timer
            System.Timers.Timer ShrinkTimer = new System.Timers.Timer();
            ShrinkTimer.Interval = 60000;//1 minute
            ShrinkTimer.Elapsed += new ElapsedEventHandler(ShrinkTimer_Elapsed);
            ShrinkTimer.Start();
        }

        void conns_ConnectionChange(object o)
        {
            connectionevent(o);
        }
        /// <summary>
        /// System.Timers.Timer raises this on a pool thread. Exceptions are swallowed so the timer
        /// keeps firing.
        /// </summary>
        private void ShrinkTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                Process myProc = System.Diagnostics.Process.GetCurrentProcess();
                myProc.MaxWorkingSet = myProc.MaxWorkingSet;
                myProc.Dispose();
            }
            catch
            {

            }

        }

    }
}
