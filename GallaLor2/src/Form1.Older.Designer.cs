namespace GallaLor2
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsNics = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsSettings = new System.Windows.Forms.ToolStripButton();
            this.tsMaxSpeed = new System.Windows.Forms.ToolStripDropDownButton();
            this.nsNetSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.kbpsDialUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txm64kb = new System.Windows.Forms.ToolStripMenuItem();
            this.aDSL512kbpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSL1024bpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSL2048ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSL4096ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSL8MbpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSL16MbpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mbpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSL32MbpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGraphType = new System.Windows.Forms.ToolStripDropDownButton();
            this.scatterGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbHistory = new System.Windows.Forms.ToolStripButton();
            this.tsbPING = new System.Windows.Forms.ToolStripButton();
            this.tsbAlerts = new System.Windows.Forms.ToolStripButton();
            this.tsbStopWatch = new System.Windows.Forms.ToolStripButton();
            this.tsbStick = new System.Windows.Forms.ToolStripButton();
            this.tsbOpacity = new System.Windows.Forms.ToolStripDropDownButton();
            this.ts40per = new System.Windows.Forms.ToolStripMenuItem();
            this.ts60per = new System.Windows.Forms.ToolStripMenuItem();
            this.ts80per = new System.Windows.Forms.ToolStripMenuItem();
            this.ts100per = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSocials = new System.Windows.Forms.ToolStripDropDownButton();
            this.diggGallaLorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookmarkAtDeliciousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookmarkAtGoogleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookmarkAtSimpyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.furlGallaLorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOnline = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.domainSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dedicatedServersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webHostingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.grisoftAVGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maxmindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastUKBroadbandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.nortonSymantecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasperskyAntiVirusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCcillinInternetSecurityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbContactHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.gallaLorHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactTheAuthorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.trayIco = new System.Windows.Forms.NotifyIcon(this.components);
            this.bvTips = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopWatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.gallaLorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tTray = new System.Windows.Forms.Timer(this.components);
            this.ttipy = new System.Windows.Forms.ToolTip(this.components);
            this.mapLocator1 = new BV_Map_Locator.MapLocator();
            this.toolStrip1.SuspendLayout();
            this.bvTips.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(5)))), ((int)(((byte)(14)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNics,
            this.tsSettings,
            this.tsMaxSpeed,
            this.tsGraphType,
            this.tsbHistory,
            this.tsbPING,
            this.tsbAlerts,
            this.tsbStopWatch,
            this.tsbStick,
            this.tsbOpacity,
            this.toolStripSeparator1,
            this.tsSocials,
            this.tsOnline,
            this.tsbContactHelp,
            this.toolStripSeparator3,
            this.tsbExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(723, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // tsNics
            // 
            this.tsNics.ForeColor = System.Drawing.Color.White;
            this.tsNics.Image = global::GallaLor2.Properties.Resources.anim_globe2;
            this.tsNics.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(5)))), ((int)(((byte)(14)))));
            this.tsNics.Name = "tsNics";
            this.tsNics.Size = new System.Drawing.Size(29, 22);
            this.tsNics.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsNics.ToolTipText = "Select Network Interface To Monitor";
            // 
            // tsSettings
            // 
            this.tsSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSettings.Image = global::GallaLor2.Properties.Resources.Behaviors;
            this.tsSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSettings.Name = "tsSettings";
            this.tsSettings.Size = new System.Drawing.Size(23, 22);
            this.tsSettings.Text = "Settings";
            this.tsSettings.Click += new System.EventHandler(this.tsSettings_Click);
            // 
            // tsMaxSpeed
            // 
            this.tsMaxSpeed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMaxSpeed.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nsNetSpeed,
            this.kbpsDialUpToolStripMenuItem,
            this.txm64kb,
            this.aDSL512kbpsToolStripMenuItem,
            this.dSL1024bpsToolStripMenuItem,
            this.dSL2048ToolStripMenuItem,
            this.dSL4096ToolStripMenuItem,
            this.dSL8MbpsToolStripMenuItem,
            this.dSL16MbpsToolStripMenuItem,
            this.mbpsToolStripMenuItem,
            this.dSL32MbpsToolStripMenuItem});
            this.tsMaxSpeed.Image = global::GallaLor2.Properties.Resources.SINEWAVE;
            this.tsMaxSpeed.ImageTransparentColor = System.Drawing.Color.White;
            this.tsMaxSpeed.Name = "tsMaxSpeed";
            this.tsMaxSpeed.Size = new System.Drawing.Size(29, 22);
            this.tsMaxSpeed.Text = "Select Maximum Connection Speed For Graph RX/TX Percentages";
            // 
            // nsNetSpeed
            // 
            this.nsNetSpeed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.nsNetSpeed.ForeColor = System.Drawing.Color.MidnightBlue;
            this.nsNetSpeed.Name = "nsNetSpeed";
            this.nsNetSpeed.Size = new System.Drawing.Size(165, 22);
            this.nsNetSpeed.Text = "Interface Speed";
            this.nsNetSpeed.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // kbpsDialUpToolStripMenuItem
            // 
            this.kbpsDialUpToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.kbpsDialUpToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.kbpsDialUpToolStripMenuItem.Name = "kbpsDialUpToolStripMenuItem";
            this.kbpsDialUpToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.kbpsDialUpToolStripMenuItem.Text = "56 kbps";
            this.kbpsDialUpToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // txm64kb
            // 
            this.txm64kb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txm64kb.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txm64kb.Name = "txm64kb";
            this.txm64kb.Size = new System.Drawing.Size(165, 22);
            this.txm64kb.Text = "64 kbps";
            this.txm64kb.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // aDSL512kbpsToolStripMenuItem
            // 
            this.aDSL512kbpsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aDSL512kbpsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.aDSL512kbpsToolStripMenuItem.Name = "aDSL512kbpsToolStripMenuItem";
            this.aDSL512kbpsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.aDSL512kbpsToolStripMenuItem.Text = "512 Kbps";
            this.aDSL512kbpsToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL1024bpsToolStripMenuItem
            // 
            this.dSL1024bpsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dSL1024bpsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dSL1024bpsToolStripMenuItem.Name = "dSL1024bpsToolStripMenuItem";
            this.dSL1024bpsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dSL1024bpsToolStripMenuItem.Text = "1 Mbps";
            this.dSL1024bpsToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL2048ToolStripMenuItem
            // 
            this.dSL2048ToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dSL2048ToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dSL2048ToolStripMenuItem.Name = "dSL2048ToolStripMenuItem";
            this.dSL2048ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dSL2048ToolStripMenuItem.Text = "2 Mbps";
            this.dSL2048ToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL4096ToolStripMenuItem
            // 
            this.dSL4096ToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dSL4096ToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dSL4096ToolStripMenuItem.Name = "dSL4096ToolStripMenuItem";
            this.dSL4096ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dSL4096ToolStripMenuItem.Text = "4 Mbps";
            this.dSL4096ToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL8MbpsToolStripMenuItem
            // 
            this.dSL8MbpsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dSL8MbpsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dSL8MbpsToolStripMenuItem.Name = "dSL8MbpsToolStripMenuItem";
            this.dSL8MbpsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dSL8MbpsToolStripMenuItem.Text = "8 Mbps";
            this.dSL8MbpsToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL16MbpsToolStripMenuItem
            // 
            this.dSL16MbpsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dSL16MbpsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dSL16MbpsToolStripMenuItem.Name = "dSL16MbpsToolStripMenuItem";
            this.dSL16MbpsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dSL16MbpsToolStripMenuItem.Text = "16 Mbps";
            this.dSL16MbpsToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // mbpsToolStripMenuItem
            // 
            this.mbpsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mbpsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mbpsToolStripMenuItem.Name = "mbpsToolStripMenuItem";
            this.mbpsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.mbpsToolStripMenuItem.Text = "24 Mbps";
            this.mbpsToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // dSL32MbpsToolStripMenuItem
            // 
            this.dSL32MbpsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dSL32MbpsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dSL32MbpsToolStripMenuItem.Name = "dSL32MbpsToolStripMenuItem";
            this.dSL32MbpsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dSL32MbpsToolStripMenuItem.Text = "32 Mbps";
            this.dSL32MbpsToolStripMenuItem.Click += new System.EventHandler(this.networkSpeedToolStripMenuItem_Click);
            // 
            // tsGraphType
            // 
            this.tsGraphType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsGraphType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scatterGraphToolStripMenuItem,
            this.lineGraphToolStripMenuItem});
            this.tsGraphType.Image = global::GallaLor2.Properties.Resources.new_graph;
            this.tsGraphType.ImageTransparentColor = System.Drawing.Color.White;
            this.tsGraphType.Name = "tsGraphType";
            this.tsGraphType.Size = new System.Drawing.Size(29, 22);
            this.tsGraphType.Text = "Select Bandwidth Graph Type";
            // 
            // scatterGraphToolStripMenuItem
            // 
            this.scatterGraphToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scatterGraphToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.scatterGraphToolStripMenuItem.Name = "scatterGraphToolStripMenuItem";
            this.scatterGraphToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.scatterGraphToolStripMenuItem.Text = "Scatter Graph";
            this.scatterGraphToolStripMenuItem.Click += new System.EventHandler(this.graphTypeItem_Click);
            // 
            // lineGraphToolStripMenuItem
            // 
            this.lineGraphToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lineGraphToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lineGraphToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.lineGraphToolStripMenuItem.Name = "lineGraphToolStripMenuItem";
            this.lineGraphToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.lineGraphToolStripMenuItem.Text = "Line Graph";
            this.lineGraphToolStripMenuItem.Click += new System.EventHandler(this.graphTypeItem_Click);
            // 
            // tsbHistory
            // 
            this.tsbHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHistory.Image = global::GallaLor2.Properties.Resources.Script;
            this.tsbHistory.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Size = new System.Drawing.Size(23, 22);
            this.tsbHistory.Text = "View Bandwidth History";
            this.tsbHistory.Click += new System.EventHandler(this.tsbHistory_Click);
            // 
            // tsbPING
            // 
            this.tsbPING.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPING.Image = global::GallaLor2.Properties.Resources.pingto1;
            this.tsbPING.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbPING.Name = "tsbPING";
            this.tsbPING.Size = new System.Drawing.Size(23, 22);
            this.tsbPING.Text = "PING";
            this.tsbPING.Click += new System.EventHandler(this.tsbPING_Click);
            // 
            // tsbAlerts
            // 
            this.tsbAlerts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlerts.Image = global::GallaLor2.Properties.Resources.alert_lrg;
            this.tsbAlerts.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbAlerts.Name = "tsbAlerts";
            this.tsbAlerts.Size = new System.Drawing.Size(23, 22);
            this.tsbAlerts.Text = "Alerts";
            this.tsbAlerts.Click += new System.EventHandler(this.tsbAlerts_Click);
            // 
            // tsbStopWatch
            // 
            this.tsbStopWatch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStopWatch.Image = global::GallaLor2.Properties.Resources.stopwatch;
            this.tsbStopWatch.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbStopWatch.Name = "tsbStopWatch";
            this.tsbStopWatch.Size = new System.Drawing.Size(23, 22);
            this.tsbStopWatch.Text = "Stop Watch";
            this.tsbStopWatch.Visible = false;
            // 
            // tsbStick
            // 
            this.tsbStick.Checked = true;
            this.tsbStick.CheckOnClick = true;
            this.tsbStick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbStick.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStick.Image = global::GallaLor2.Properties.Resources.pinned;
            this.tsbStick.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbStick.Name = "tsbStick";
            this.tsbStick.Size = new System.Drawing.Size(23, 22);
            this.tsbStick.Text = "Always On Top";
            this.tsbStick.Click += new System.EventHandler(this.tsbStick_Click);
            // 
            // tsbOpacity
            // 
            this.tsbOpacity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpacity.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts40per,
            this.ts60per,
            this.ts80per,
            this.ts100per});
            this.tsbOpacity.Image = global::GallaLor2.Properties.Resources.opacity;
            this.tsbOpacity.Name = "tsbOpacity";
            this.tsbOpacity.Size = new System.Drawing.Size(29, 22);
            this.tsbOpacity.Text = "Toggle Opcacity";
            this.tsbOpacity.Click += new System.EventHandler(this.tsbOpacity_Click);
            // 
            // ts40per
            // 
            this.ts40per.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts40per.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ts40per.Name = "ts40per";
            this.ts40per.Size = new System.Drawing.Size(112, 22);
            this.ts40per.Tag = "40";
            this.ts40per.Text = "40%";
            this.ts40per.Click += new System.EventHandler(this.opacityItem_Click);
            // 
            // ts60per
            // 
            this.ts60per.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts60per.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ts60per.Name = "ts60per";
            this.ts60per.Size = new System.Drawing.Size(112, 22);
            this.ts60per.Tag = "60";
            this.ts60per.Text = "60%";
            this.ts60per.Click += new System.EventHandler(this.opacityItem_Click);
            // 
            // ts80per
            // 
            this.ts80per.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts80per.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ts80per.Name = "ts80per";
            this.ts80per.Size = new System.Drawing.Size(112, 22);
            this.ts80per.Tag = "80";
            this.ts80per.Text = "80%";
            this.ts80per.Click += new System.EventHandler(this.opacityItem_Click);
            // 
            // ts100per
            // 
            this.ts100per.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts100per.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ts100per.Name = "ts100per";
            this.ts100per.Size = new System.Drawing.Size(112, 22);
            this.ts100per.Tag = "100";
            this.ts100per.Text = "100%";
            this.ts100per.Click += new System.EventHandler(this.opacityItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSocials
            // 
            this.tsSocials.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSocials.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.diggGallaLorToolStripMenuItem,
            this.bookmarkAtDeliciousToolStripMenuItem,
            this.bookmarkAtGoogleToolStripMenuItem,
            this.bookmarkAtSimpyToolStripMenuItem,
            this.furlGallaLorToolStripMenuItem});
            this.tsSocials.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsSocials.ForeColor = System.Drawing.Color.Navy;
            this.tsSocials.Image = global::GallaLor2.Properties.Resources.group;
            this.tsSocials.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSocials.Name = "tsSocials";
            this.tsSocials.Size = new System.Drawing.Size(29, 22);
            this.tsSocials.ToolTipText = "Share GallaLor via Social Bookmarking. Thanks!";
            // 
            // diggGallaLorToolStripMenuItem
            // 
            this.diggGallaLorToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diggGallaLorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.diggGallaLorToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.digg;
            this.diggGallaLorToolStripMenuItem.Name = "diggGallaLorToolStripMenuItem";
            this.diggGallaLorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.diggGallaLorToolStripMenuItem.Text = "Digg GallaLor";
            this.diggGallaLorToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // bookmarkAtDeliciousToolStripMenuItem
            // 
            this.bookmarkAtDeliciousToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bookmarkAtDeliciousToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.bookmarkAtDeliciousToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.delicious;
            this.bookmarkAtDeliciousToolStripMenuItem.Name = "bookmarkAtDeliciousToolStripMenuItem";
            this.bookmarkAtDeliciousToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.bookmarkAtDeliciousToolStripMenuItem.Text = "Bookmark at del.icio.us";
            this.bookmarkAtDeliciousToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // bookmarkAtGoogleToolStripMenuItem
            // 
            this.bookmarkAtGoogleToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bookmarkAtGoogleToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.bookmarkAtGoogleToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.icon_google;
            this.bookmarkAtGoogleToolStripMenuItem.Name = "bookmarkAtGoogleToolStripMenuItem";
            this.bookmarkAtGoogleToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.bookmarkAtGoogleToolStripMenuItem.Text = "Bookmark at Google";
            this.bookmarkAtGoogleToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // bookmarkAtSimpyToolStripMenuItem
            // 
            this.bookmarkAtSimpyToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bookmarkAtSimpyToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.bookmarkAtSimpyToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.simpy;
            this.bookmarkAtSimpyToolStripMenuItem.Name = "bookmarkAtSimpyToolStripMenuItem";
            this.bookmarkAtSimpyToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.bookmarkAtSimpyToolStripMenuItem.Text = "Bookmark at Simpy";
            this.bookmarkAtSimpyToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // furlGallaLorToolStripMenuItem
            // 
            this.furlGallaLorToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.furlGallaLorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.furlGallaLorToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.furl;
            this.furlGallaLorToolStripMenuItem.Name = "furlGallaLorToolStripMenuItem";
            this.furlGallaLorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.furlGallaLorToolStripMenuItem.Text = "Furl GallaLor";
            this.furlGallaLorToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // tsOnline
            // 
            this.tsOnline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOnline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.domainSearchToolStripMenuItem,
            this.dedicatedServersToolStripMenuItem,
            this.webHostingToolStripMenuItem,
            this.toolStripSeparator2,
            this.grisoftAVGToolStripMenuItem,
            this.maxmindToolStripMenuItem,
            this.fastUKBroadbandToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.nortonSymantecToolStripMenuItem,
            this.kasperskyAntiVirusToolStripMenuItem,
            this.pCcillinInternetSecurityToolStripMenuItem});
            this.tsOnline.Image = ((System.Drawing.Image)(resources.GetObject("tsOnline.Image")));
            this.tsOnline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOnline.Name = "tsOnline";
            this.tsOnline.Size = new System.Drawing.Size(29, 22);
            this.tsOnline.Text = "Online Resources";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItem1.Text = "GallaLor Home";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // domainSearchToolStripMenuItem
            // 
            this.domainSearchToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainSearchToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.domainSearchToolStripMenuItem.Name = "domainSearchToolStripMenuItem";
            this.domainSearchToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.domainSearchToolStripMenuItem.Text = "Domain Search";
            this.domainSearchToolStripMenuItem.Visible = false;
            this.domainSearchToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // dedicatedServersToolStripMenuItem
            // 
            this.dedicatedServersToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dedicatedServersToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dedicatedServersToolStripMenuItem.Name = "dedicatedServersToolStripMenuItem";
            this.dedicatedServersToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.dedicatedServersToolStripMenuItem.Text = "Dedicated Servers";
            this.dedicatedServersToolStripMenuItem.Visible = false;
            this.dedicatedServersToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // webHostingToolStripMenuItem
            // 
            this.webHostingToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.webHostingToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.webHostingToolStripMenuItem.Name = "webHostingToolStripMenuItem";
            this.webHostingToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.webHostingToolStripMenuItem.Text = "Web Hosting";
            this.webHostingToolStripMenuItem.Visible = false;
            this.webHostingToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(216, 6);
            this.toolStripSeparator2.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // grisoftAVGToolStripMenuItem
            // 
            this.grisoftAVGToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grisoftAVGToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.grisoftAVGToolStripMenuItem.Name = "grisoftAVGToolStripMenuItem";
            this.grisoftAVGToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.grisoftAVGToolStripMenuItem.Text = "Grisoft AVG";
            this.grisoftAVGToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // maxmindToolStripMenuItem
            // 
            this.maxmindToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.maxmindToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.maxmindToolStripMenuItem.Name = "maxmindToolStripMenuItem";
            this.maxmindToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.maxmindToolStripMenuItem.Text = "Maxmind";
            this.maxmindToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // fastUKBroadbandToolStripMenuItem
            // 
            this.fastUKBroadbandToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fastUKBroadbandToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.fastUKBroadbandToolStripMenuItem.Name = "fastUKBroadbandToolStripMenuItem";
            this.fastUKBroadbandToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.fastUKBroadbandToolStripMenuItem.Text = "Fast UK Broadband";
            this.fastUKBroadbandToolStripMenuItem.Visible = false;
            this.fastUKBroadbandToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItem2.Text = "Maker Studio";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItem3.Text = "Software Dungeon";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // nortonSymantecToolStripMenuItem
            // 
            this.nortonSymantecToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nortonSymantecToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.nortonSymantecToolStripMenuItem.Name = "nortonSymantecToolStripMenuItem";
            this.nortonSymantecToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.nortonSymantecToolStripMenuItem.Text = "Norton Symantec";
            this.nortonSymantecToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // kasperskyAntiVirusToolStripMenuItem
            // 
            this.kasperskyAntiVirusToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kasperskyAntiVirusToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.kasperskyAntiVirusToolStripMenuItem.Name = "kasperskyAntiVirusToolStripMenuItem";
            this.kasperskyAntiVirusToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.kasperskyAntiVirusToolStripMenuItem.Text = "Kaspersky Anti-Virus";
            this.kasperskyAntiVirusToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // pCcillinInternetSecurityToolStripMenuItem
            // 
            this.pCcillinInternetSecurityToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCcillinInternetSecurityToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pCcillinInternetSecurityToolStripMenuItem.Name = "pCcillinInternetSecurityToolStripMenuItem";
            this.pCcillinInternetSecurityToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.pCcillinInternetSecurityToolStripMenuItem.Text = "PC-cillin Internet Security";
            this.pCcillinInternetSecurityToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // tsbContactHelp
            // 
            this.tsbContactHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbContactHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gallaLorHelpToolStripMenuItem,
            this.contactTheAuthorToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.donateToolStripMenuItem});
            this.tsbContactHelp.Image = global::GallaLor2.Properties.Resources.HelpIcon_solid;
            this.tsbContactHelp.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbContactHelp.Name = "tsbContactHelp";
            this.tsbContactHelp.Size = new System.Drawing.Size(29, 22);
            this.tsbContactHelp.Text = "Help & Contact";
            // 
            // gallaLorHelpToolStripMenuItem
            // 
            this.gallaLorHelpToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gallaLorHelpToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.gallaLorHelpToolStripMenuItem.Name = "gallaLorHelpToolStripMenuItem";
            this.gallaLorHelpToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.gallaLorHelpToolStripMenuItem.Text = "GallaLor Help";
            this.gallaLorHelpToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // contactTheAuthorToolStripMenuItem
            // 
            this.contactTheAuthorToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.contactTheAuthorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.contactTheAuthorToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.Cfmail;
            this.contactTheAuthorToolStripMenuItem.Name = "contactTheAuthorToolStripMenuItem";
            this.contactTheAuthorToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.contactTheAuthorToolStripMenuItem.Text = "Contact Author";
            this.contactTheAuthorToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aboutToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.donateToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.donateToolStripMenuItem.Text = "Donate £1";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = global::GallaLor2.Properties.Resources.tsExit;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(23, 22);
            this.tsbExit.Text = "Close GallaLor 2";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // trayIco
            // 
            this.trayIco.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.trayIco.BalloonTipText = "GallaLor 2";
            this.trayIco.BalloonTipTitle = "GallaLor 2";
            this.trayIco.ContextMenuStrip = this.bvTips;
            this.trayIco.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIco.Icon")));
            this.trayIco.Text = "GallaLor 2";
            this.trayIco.Visible = true;
            this.trayIco.BalloonTipClosed += new System.EventHandler(this.trayIco_BalloonTipClosed);
            this.trayIco.MouseMove += new System.Windows.Forms.MouseEventHandler(this.trayIco_MouseMove);
            this.trayIco.Click += new System.EventHandler(this.trayIco_Click);
            this.trayIco.DoubleClick += new System.EventHandler(this.trayIco_DoubleClick);
            // 
            // bvTips
            // 
            this.bvTips.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bvTips.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.pINGToolStripMenuItem,
            this.stopWatchToolStripMenuItem,
            this.alertsToolStripMenuItem,
            this.tsmHistory,
            this.tsmSettings,
            this.gallaLorToolStripMenuItem});
            this.bvTips.Name = "bvTips";
            this.bvTips.Size = new System.Drawing.Size(165, 180);
            this.bvTips.Text = "GallaLor 2";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.exitToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.tsExit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.helpToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.HelpIcon_solid;
            this.helpToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // pINGToolStripMenuItem
            // 
            this.pINGToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pINGToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.pingto1;
            this.pINGToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.pINGToolStripMenuItem.Name = "pINGToolStripMenuItem";
            this.pINGToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.pINGToolStripMenuItem.Text = "PING";
            this.pINGToolStripMenuItem.Click += new System.EventHandler(this.pINGToolStripMenuItem_Click);
            // 
            // stopWatchToolStripMenuItem
            // 
            this.stopWatchToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stopWatchToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.stopwatch;
            this.stopWatchToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.stopWatchToolStripMenuItem.Name = "stopWatchToolStripMenuItem";
            this.stopWatchToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.stopWatchToolStripMenuItem.Text = "Stop Watch";
            this.stopWatchToolStripMenuItem.Visible = false;
            // 
            // alertsToolStripMenuItem
            // 
            this.alertsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.alertsToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.alert_lrg;
            this.alertsToolStripMenuItem.Name = "alertsToolStripMenuItem";
            this.alertsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.alertsToolStripMenuItem.Text = "Alerts";
            this.alertsToolStripMenuItem.Click += new System.EventHandler(this.alertsToolStripMenuItem_Click);
            // 
            // tsmHistory
            // 
            this.tsmHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmHistory.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tsmHistory.Image = global::GallaLor2.Properties.Resources.Script;
            this.tsmHistory.Name = "tsmHistory";
            this.tsmHistory.Size = new System.Drawing.Size(164, 22);
            this.tsmHistory.Text = "History";
            this.tsmHistory.Click += new System.EventHandler(this.tsmHistory_Click);
            // 
            // tsmSettings
            // 
            this.tsmSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tsmSettings.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tsmSettings.Image = global::GallaLor2.Properties.Resources.Behaviors;
            this.tsmSettings.Name = "tsmSettings";
            this.tsmSettings.Size = new System.Drawing.Size(164, 22);
            this.tsmSettings.Text = "Settings";
            this.tsmSettings.Click += new System.EventHandler(this.tsmSettings_Click);
            // 
            // gallaLorToolStripMenuItem
            // 
            this.gallaLorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.gallaLorToolStripMenuItem.Image = global::GallaLor2.Properties.Resources.new_graph;
            this.gallaLorToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.gallaLorToolStripMenuItem.Name = "gallaLorToolStripMenuItem";
            this.gallaLorToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.gallaLorToolStripMenuItem.Text = "GallaLor";
            this.gallaLorToolStripMenuItem.Click += new System.EventHandler(this.gallaLorToolStripMenuItem_Click);
            // 
            // tTray
            // 
            this.tTray.Enabled = true;
            this.tTray.Interval = 1000;
            this.tTray.Tick += new System.EventHandler(this.tTray_Tick);
            // 
            // ttipy
            // 
            this.ttipy.IsBalloon = true;
            // 
            // mapLocator1
            // 
            this.mapLocator1.BackColor = System.Drawing.Color.Black;
            this.mapLocator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapLocator1.Location = new System.Drawing.Point(0, 25);
            this.mapLocator1.Name = "mapLocator1";
            this.mapLocator1.Size = new System.Drawing.Size(723, 382);
            this.mapLocator1.TabIndex = 4;
            this.mapLocator1.Click += new System.EventHandler(this.mapLocator1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(723, 407);
            this.Controls.Add(this.mapLocator1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(721, 389);
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "GallaLor 2.1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Move += new System.EventHandler(this.Form1_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.bvTips.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton tsNics;
        private System.Windows.Forms.ToolStripButton tsSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton tsSocials;
        private System.Windows.Forms.ToolStripMenuItem diggGallaLorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookmarkAtDeliciousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookmarkAtGoogleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookmarkAtSimpyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem furlGallaLorToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsOnline;
        private System.Windows.Forms.ToolStripMenuItem domainSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dedicatedServersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webHostingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem grisoftAVGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fastUKBroadbandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripDropDownButton tsbContactHelp;
        private System.Windows.Forms.ToolStripMenuItem gallaLorHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactTheAuthorToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsMaxSpeed;
        private System.Windows.Forms.ToolStripMenuItem nsNetSpeed;
        private System.Windows.Forms.ToolStripMenuItem kbpsDialUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aDSL512kbpsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSL1024bpsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSL2048ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSL4096ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSL8MbpsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSL16MbpsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSL32MbpsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbStopWatch;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maxmindToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsGraphType;
        private System.Windows.Forms.ToolStripMenuItem scatterGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbStick;
        private System.Windows.Forms.ToolStripButton tsbHistory;
        private System.Windows.Forms.NotifyIcon trayIco;
        private System.Windows.Forms.ContextMenuStrip bvTips;
        private System.Windows.Forms.ToolStripMenuItem tsmHistory;
        private System.Windows.Forms.ToolStripMenuItem tsmSettings;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gallaLorToolStripMenuItem;
        private System.Windows.Forms.Timer tTray;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripButton tsbPING;
        private System.Windows.Forms.ToolStripMenuItem pINGToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem txm64kb;
        private System.Windows.Forms.ToolStripMenuItem mbpsToolStripMenuItem;
        private System.Windows.Forms.ToolTip ttipy;
        private System.Windows.Forms.ToolStripButton tsbAlerts;
        private System.Windows.Forms.ToolStripMenuItem alertsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopWatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsbOpacity;
        private System.Windows.Forms.ToolStripMenuItem ts40per;
        private System.Windows.Forms.ToolStripMenuItem ts60per;
        private System.Windows.Forms.ToolStripMenuItem ts80per;
        private System.Windows.Forms.ToolStripMenuItem ts100per;
        private System.Windows.Forms.ToolStripMenuItem nortonSymantecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kasperskyAntiVirusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pCcillinInternetSecurityToolStripMenuItem;
        private BV_Map_Locator.MapLocator mapLocator1;
    }
}
