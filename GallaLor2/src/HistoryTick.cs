using System;

namespace GallaLor2
{
    #region History Tick Structure
    /// <summary>
    /// This Structure is used for storing a single History entry for recovery on the next
    /// startup of the program
    /// </summary>

    [Serializable]
    public struct HistoryTick
    {
        /// <summary>
        /// Being a struct, a HistoryTick taken from a collection is a copy, so setting TX or RX on
        /// it leaves the stored entry unchanged.
        /// </summary>
        private long rx, tx;
        /// <summary>
        /// Time is kept as text and never parsed here.
        /// </summary>
        private string time;



        public HistoryTick(long RX, long TX, string Time)
        {
            time = Time;
            rx = RX;
            tx = TX;
        }
        /// <summary>
        /// Property used for accessing the transmitted value stored
        /// </summary>
        public long TX { get { return tx; } set { tx = value; } }

        /// <summary>
        /// Property used for accessing the receiver value stored
        /// </summary>
        public long RX { get { return rx; } set { rx = value; } }

        /// <summary>
        /// String time store.
        /// </summary>
        public string Time { get { return time; } set { time = value; } }



    }

    #endregion
}
