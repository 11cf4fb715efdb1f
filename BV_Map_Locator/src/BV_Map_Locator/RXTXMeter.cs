using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BV_Map_Locator
{
    /// <summary>
    /// A rod that fills from the bottom to Percent of its height, capped at 100, shading from
    /// the X2 colour at its start to the X1 colour at its end.
    /// </summary>
    public class RXTXMeter : UserControl
    {
        private string rxortx = "RX";
        private float percent = 0;

        public RXTXMeter()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// "RX" or "TX": which pair of colours the rod takes.
        /// </summary>
        public string RXorTX
        {
            get { return rxortx; }
            set { rxortx = value; }
        }

        public float Percent
        {
            get { return percent; }
            set
            {
                percent = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float p = percent > 100 ? 100 : percent;
            int height = (int)(ClientSize.Height * p / 100f);
            if (height < 1 || ClientSize.Width < 1)
            {
                return;
            }
            Color start = rxortx == "TX" ? Properties.Settings.Default.TX2 : Properties.Settings.Default.RX2;
            Color end = rxortx == "TX" ? Properties.Settings.Default.TX1 : Properties.Settings.Default.RX1;
            // The gradient spans the whole rod, so a full bar shows both colours and a low one
            // only the start colour.
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, end, start, 90f))
            {
                e.Graphics.FillRectangle(brush, 0, ClientSize.Height - height, ClientSize.Width, height);
            }
        }
    }
}
