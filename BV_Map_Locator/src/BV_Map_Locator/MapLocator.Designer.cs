namespace BV_Map_Locator
{
    partial class MapLocator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tTips = new System.Windows.Forms.ToolTip(this.components);
            this.lblTXTot = new System.Windows.Forms.Label();
            this.lblRXTotal = new System.Windows.Forms.Label();
            this.lblSessTX = new System.Windows.Forms.Label();
            this.ctRXReset = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsRTX = new System.Windows.Forms.ToolStripMenuItem();
            this.tMonitor = new System.Windows.Forms.Timer(this.components);
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTXps = new System.Windows.Forms.Label();
            this.lblTXPercent = new System.Windows.Forms.Label();
            this.lblRXPercent = new System.Windows.Forms.Label();
            this.lblRXps = new System.Windows.Forms.Label();
            this.lblSessRX = new System.Windows.Forms.Label();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.picMap = new System.Windows.Forms.PictureBox();
            this.tsResRX = new System.Windows.Forms.ToolStripMenuItem();
            this.tCountryTip = new System.Windows.Forms.ToolTip(this.components);
            this.rxtxMeter1 = new RXTXMeter();
            this.rxtxMeter2 = new RXTXMeter();
            this.ctRXReset.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMap)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTXTot
            // 
            this.lblTXTot.AutoSize = true;
            this.lblTXTot.BackColor = System.Drawing.Color.Transparent;
            this.lblTXTot.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTXTot.ForeColor = System.Drawing.Color.White;
            this.lblTXTot.Location = new System.Drawing.Point(56, 28);
            this.lblTXTot.Name = "lblTXTot";
            this.lblTXTot.Size = new System.Drawing.Size(46, 13);
            this.lblTXTot.TabIndex = 1;
            this.lblTXTot.Text = "Total TX";
            this.tTips.SetToolTip(this.lblTXTot, "Total TX Since Windows Startup");
            // 
            // lblRXTotal
            // 
            this.lblRXTotal.AutoSize = true;
            this.lblRXTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblRXTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRXTotal.ForeColor = System.Drawing.Color.White;
            this.lblRXTotal.Location = new System.Drawing.Point(56, 9);
            this.lblRXTotal.Name = "lblRXTotal";
            this.lblRXTotal.Size = new System.Drawing.Size(47, 13);
            this.lblRXTotal.TabIndex = 0;
            this.lblRXTotal.Text = "Total RX";
            this.tTips.SetToolTip(this.lblRXTotal, "Total RX Since Windows Startup");
            // 
            // lblSessTX
            // 
            this.lblSessTX.AutoSize = true;
            this.lblSessTX.BackColor = System.Drawing.Color.Transparent;
            this.lblSessTX.ContextMenuStrip = this.ctRXReset;
            this.lblSessTX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSessTX.ForeColor = System.Drawing.Color.White;
            this.lblSessTX.Location = new System.Drawing.Point(233, 28);
            this.lblSessTX.Name = "lblSessTX";
            this.lblSessTX.Size = new System.Drawing.Size(58, 13);
            this.lblSessTX.TabIndex = 3;
            this.lblSessTX.Text = "Session TX";
            this.tTips.SetToolTip(this.lblSessTX, "Please Right Click To Reset Session");
            // 
            // ctRXReset
            // 
            this.ctRXReset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRTX});
            this.ctRXReset.Name = "ctRXReset";
            this.ctRXReset.Size = new System.Drawing.Size(145, 26);
            // 
            // tsRTX
            // 
            this.tsRTX.Name = "tsRTX";
            this.tsRTX.Size = new System.Drawing.Size(144, 22);
            this.tsRTX.Text = "Reset Session";
            this.tsRTX.Click += new System.EventHandler(this.tsResRX_Click);
            // 
            // tMonitor
            // 
            this.tMonitor.Interval = 1000;
            this.tMonitor.Tick += new System.EventHandler(this.tMonitor_Tick);
            // 
            // pnlDetails
            // 
            this.pnlDetails.BackColor = System.Drawing.Color.FromArgb(2, 5, 10);
            this.pnlDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDetails.Controls.Add(this.label1);
            this.pnlDetails.Controls.Add(this.lblTXps);
            this.pnlDetails.Controls.Add(this.lblTXPercent);
            this.pnlDetails.Controls.Add(this.lblRXPercent);
            this.pnlDetails.Controls.Add(this.lblRXps);
            this.pnlDetails.Controls.Add(this.lblSessTX);
            this.pnlDetails.Controls.Add(this.lblSessRX);
            this.pnlDetails.Controls.Add(this.lblTXTot);
            this.pnlDetails.Controls.Add(this.lblRXTotal);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetails.Location = new System.Drawing.Point(0, 328);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(721, 56);
            this.pnlDetails.TabIndex = 2;
            this.pnlDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetails_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Statistics";
            // 
            // lblTXps
            // 
            this.lblTXps.AutoSize = true;
            this.lblTXps.BackColor = System.Drawing.Color.Transparent;
            this.lblTXps.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTXps.ForeColor = System.Drawing.Color.White;
            this.lblTXps.Location = new System.Drawing.Point(431, 31);
            this.lblTXps.Name = "lblTXps";
            this.lblTXps.Size = new System.Drawing.Size(63, 13);
            this.lblTXps.TabIndex = 5;
            this.lblTXps.Text = "TX bytes ps";
            // 
            // lblTXPercent
            // 
            this.lblTXPercent.AutoSize = true;
            this.lblTXPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblTXPercent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTXPercent.ForeColor = System.Drawing.Color.White;
            this.lblTXPercent.Location = new System.Drawing.Point(555, 31);
            this.lblTXPercent.Name = "lblTXPercent";
            this.lblTXPercent.Size = new System.Drawing.Size(33, 13);
            this.lblTXPercent.TabIndex = 7;
            this.lblTXPercent.Text = "TX %";
            // 
            // lblRXPercent
            // 
            this.lblRXPercent.AutoSize = true;
            this.lblRXPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblRXPercent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRXPercent.ForeColor = System.Drawing.Color.White;
            this.lblRXPercent.Location = new System.Drawing.Point(555, 9);
            this.lblRXPercent.Name = "lblRXPercent";
            this.lblRXPercent.Size = new System.Drawing.Size(34, 13);
            this.lblRXPercent.TabIndex = 6;
            this.lblRXPercent.Text = "RX %";
            // 
            // lblRXps
            // 
            this.lblRXps.AutoSize = true;
            this.lblRXps.BackColor = System.Drawing.Color.Transparent;
            this.lblRXps.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRXps.ForeColor = System.Drawing.Color.White;
            this.lblRXps.Location = new System.Drawing.Point(431, 9);
            this.lblRXps.Name = "lblRXps";
            this.lblRXps.Size = new System.Drawing.Size(64, 13);
            this.lblRXps.TabIndex = 4;
            this.lblRXps.Text = "RX bytes ps";
            // 
            // lblSessRX
            // 
            this.lblSessRX.AutoSize = true;
            this.lblSessRX.BackColor = System.Drawing.Color.Transparent;
            this.lblSessRX.ContextMenuStrip = this.ctRXReset;
            this.lblSessRX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSessRX.ForeColor = System.Drawing.Color.White;
            this.lblSessRX.Location = new System.Drawing.Point(233, 9);
            this.lblSessRX.Name = "lblSessRX";
            this.lblSessRX.Size = new System.Drawing.Size(59, 13);
            this.lblSessRX.TabIndex = 2;
            this.lblSessRX.Text = "Session RX";
            this.tTip.SetToolTip(this.lblSessRX, "Please Right Click To Reset Session");
            // 
            // tTip
            // 
            this.tTip.IsBalloon = true;
            // 
            // picMap
            // 
            this.picMap.BackColor = System.Drawing.Color.Black;
            this.picMap.BackgroundImage = global::BV_Map_Locator.Properties.Resources.nsa_open;
            this.picMap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMap.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMap.ErrorImage = global::BV_Map_Locator.Properties.Resources.nsa_open;
            this.picMap.Location = new System.Drawing.Point(0, 0);
            this.picMap.MaximumSize = new System.Drawing.Size(721, 359);
            this.picMap.Name = "picMap";
            this.picMap.Size = new System.Drawing.Size(721, 359);
            this.picMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMap.TabIndex = 0;
            this.picMap.TabStop = false;
            this.picMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMap_MouseMove);
            this.picMap.Click += new System.EventHandler(this.picMap_Click);
            this.picMap.Paint += new System.Windows.Forms.PaintEventHandler(this.picMap_Paint);
            // 
            // tsResRX
            // 
            this.tsResRX.Image = global::BV_Map_Locator.Properties.Resources.idle;
            this.tsResRX.Name = "tsResRX";
            this.tsResRX.Size = new System.Drawing.Size(152, 22);
            this.tsResRX.Text = "Session Reset";
            this.tsResRX.Click += new System.EventHandler(this.tsResRX_Click);
            // 
            // tCountryTip
            // 
            this.tCountryTip.AutomaticDelay = 1000;
            this.tCountryTip.AutoPopDelay = 10000;
            this.tCountryTip.InitialDelay = 100;
            this.tCountryTip.OwnerDraw = true;
            this.tCountryTip.ReshowDelay = 2000;
            this.tCountryTip.ShowAlways = true;
            this.tCountryTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tCountryTip.ToolTipTitle = "Connection Info:";
            this.tCountryTip.Popup += new System.Windows.Forms.PopupEventHandler(this.tCountryTip_Popup);
            this.tCountryTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.tCountryTip_Draw);
            // 
            // rxtxMeter1
            // 
            this.rxtxMeter1.BackColor = System.Drawing.Color.Black;
            this.rxtxMeter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rxtxMeter1.Location = new System.Drawing.Point(672, 1);
            this.rxtxMeter1.Name = "rxtxMeter1";
            this.rxtxMeter1.Size = new System.Drawing.Size(19, 50);
            this.rxtxMeter1.TabIndex = 11;
            // 
            // rxtxMeter2
            // 
            this.rxtxMeter2.BackColor = System.Drawing.Color.Black;
            this.rxtxMeter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rxtxMeter2.Location = new System.Drawing.Point(695, 1);
            this.rxtxMeter2.Name = "rxtxMeter2";
            this.rxtxMeter2.Size = new System.Drawing.Size(19, 50);
            this.rxtxMeter2.TabIndex = 12;
            // 
            // MapLocator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.picMap);
            this.DoubleBuffered = true;
            this.Name = "MapLocator";
            this.Size = new System.Drawing.Size(721, 384);
            this.ctRXReset.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picMap;
        private System.Windows.Forms.ToolTip tTips;
        private System.Windows.Forms.Timer tMonitor;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Label lblRXTotal;
        private System.Windows.Forms.Label lblTXTot;
        private System.Windows.Forms.Label lblSessTX;
        private System.Windows.Forms.Label lblSessRX;
        private System.Windows.Forms.Label lblTXps;
        private System.Windows.Forms.Label lblRXps;
        private System.Windows.Forms.Label lblTXPercent;
        private System.Windows.Forms.Label lblRXPercent;
        private System.Windows.Forms.ToolTip tTip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip ctRXReset;
        private System.Windows.Forms.ToolStripMenuItem tsResRX;
        private System.Windows.Forms.ToolStripMenuItem tsRTX;
        private RXTXMeter rxtxMeter1;
        private RXTXMeter rxtxMeter2;
        private System.Windows.Forms.ToolTip tCountryTip;
    }
}
