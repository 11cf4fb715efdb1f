namespace BV_Map_Locator
{
    partial class BVSettings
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.grbTCPStates = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.pbSynRec = new System.Windows.Forms.PictureBox();
			this.label10 = new System.Windows.Forms.Label();
			this.pbClosing = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.pbAck = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.pbFin2 = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.pbFin1 = new System.Windows.Forms.PictureBox();
			this.lblLastAck = new System.Windows.Forms.Label();
			this.pbLastAck = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.pbListen = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.pbTimeWait = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pbSynSent = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.pbCloseWait = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pbEstab = new System.Windows.Forms.PictureBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.grbRXTX = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.pbTX2 = new System.Windows.Forms.PictureBox();
			this.label14 = new System.Windows.Forms.Label();
			this.pbTX1 = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.pbRX2 = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.pbRX1 = new System.Windows.Forms.PictureBox();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbStartMin = new System.Windows.Forms.CheckBox();
			this.ckStartWindows = new System.Windows.Forms.CheckBox();
			this.cbDisplayBytes = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cbLightMap = new System.Windows.Forms.CheckBox();
			this.grbTCPStates.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSynRec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbClosing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLastAck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbListen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTimeWait)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSynSent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCloseWait)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbEstab)).BeginInit();
			this.grbRXTX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbTX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRX1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbTCPStates
			// 
			this.grbTCPStates.Controls.Add(this.label11);
			this.grbTCPStates.Controls.Add(this.label6);
			this.grbTCPStates.Controls.Add(this.pbSynRec);
			this.grbTCPStates.Controls.Add(this.label10);
			this.grbTCPStates.Controls.Add(this.pbClosing);
			this.grbTCPStates.Controls.Add(this.label7);
			this.grbTCPStates.Controls.Add(this.pbAck);
			this.grbTCPStates.Controls.Add(this.label8);
			this.grbTCPStates.Controls.Add(this.pbFin2);
			this.grbTCPStates.Controls.Add(this.label9);
			this.grbTCPStates.Controls.Add(this.pbFin1);
			this.grbTCPStates.Controls.Add(this.lblLastAck);
			this.grbTCPStates.Controls.Add(this.pbLastAck);
			this.grbTCPStates.Controls.Add(this.label5);
			this.grbTCPStates.Controls.Add(this.pbListen);
			this.grbTCPStates.Controls.Add(this.label4);
			this.grbTCPStates.Controls.Add(this.pbTimeWait);
			this.grbTCPStates.Controls.Add(this.label3);
			this.grbTCPStates.Controls.Add(this.pbSynSent);
			this.grbTCPStates.Controls.Add(this.label2);
			this.grbTCPStates.Controls.Add(this.pbCloseWait);
			this.grbTCPStates.Controls.Add(this.label1);
			this.grbTCPStates.Controls.Add(this.pbEstab);
			this.grbTCPStates.Location = new System.Drawing.Point(12, 12);
			this.grbTCPStates.Name = "grbTCPStates";
			this.grbTCPStates.Size = new System.Drawing.Size(333, 204);
			this.grbTCPStates.TabIndex = 0;
			this.grbTCPStates.TabStop = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(18, 17);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(136, 13);
			this.label11.TabIndex = 22;
			this.label11.Text = "TCP/UDP State Colours";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(9, 178);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(81, 13);
			this.label6.TabIndex = 21;
			this.label6.Text = "SYN_RECEIVED";
			// 
			// pbSynRec
			// 
			this.pbSynRec.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbSynRec.Location = new System.Drawing.Point(23, 155);
			this.pbSynRec.Name = "pbSynRec";
			this.pbSynRec.Size = new System.Drawing.Size(10, 10);
			this.pbSynRec.TabIndex = 20;
			this.pbSynRec.TabStop = false;
			this.pbSynRec.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbSynRec.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(264, 123);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 13);
			this.label10.TabIndex = 19;
			this.label10.Text = "CLOSING";
			// 
			// pbClosing
			// 
			this.pbClosing.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbClosing.Location = new System.Drawing.Point(277, 100);
			this.pbClosing.Name = "pbClosing";
			this.pbClosing.Size = new System.Drawing.Size(10, 10);
			this.pbClosing.TabIndex = 18;
			this.pbClosing.TabStop = false;
			this.pbClosing.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbClosing.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(226, 123);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 17;
			this.label7.Text = "ACK";
			// 
			// pbAck
			// 
			this.pbAck.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbAck.Location = new System.Drawing.Point(229, 100);
			this.pbAck.Name = "pbAck";
			this.pbAck.Size = new System.Drawing.Size(10, 10);
			this.pbAck.TabIndex = 16;
			this.pbAck.TabStop = false;
			this.pbAck.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbAck.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(144, 123);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(69, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "FIN_WAIT_2";
			// 
			// pbFin2
			// 
			this.pbFin2.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbFin2.Location = new System.Drawing.Point(156, 100);
			this.pbFin2.Name = "pbFin2";
			this.pbFin2.Size = new System.Drawing.Size(10, 10);
			this.pbFin2.TabIndex = 14;
			this.pbFin2.TabStop = false;
			this.pbFin2.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbFin2.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(69, 123);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(69, 13);
			this.label9.TabIndex = 13;
			this.label9.Text = "FIN_WAIT_1";
			// 
			// pbFin1
			// 
			this.pbFin1.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbFin1.Location = new System.Drawing.Point(82, 100);
			this.pbFin1.Name = "pbFin1";
			this.pbFin1.Size = new System.Drawing.Size(10, 10);
			this.pbFin1.TabIndex = 12;
			this.pbFin1.TabStop = false;
			this.pbFin1.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbFin1.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// lblLastAck
			// 
			this.lblLastAck.AutoSize = true;
			this.lblLastAck.Location = new System.Drawing.Point(11, 123);
			this.lblLastAck.Name = "lblLastAck";
			this.lblLastAck.Size = new System.Drawing.Size(57, 13);
			this.lblLastAck.TabIndex = 11;
			this.lblLastAck.Text = "LAST_ACK";
			// 
			// pbLastAck
			// 
			this.pbLastAck.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbLastAck.Location = new System.Drawing.Point(23, 100);
			this.pbLastAck.Name = "pbLastAck";
			this.pbLastAck.Size = new System.Drawing.Size(10, 10);
			this.pbLastAck.TabIndex = 10;
			this.pbLastAck.TabStop = false;
			this.pbLastAck.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbLastAck.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(264, 73);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "LISTEN";
			// 
			// pbListen
			// 
			this.pbListen.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbListen.Location = new System.Drawing.Point(277, 50);
			this.pbListen.Name = "pbListen";
			this.pbListen.Size = new System.Drawing.Size(10, 10);
			this.pbListen.TabIndex = 8;
			this.pbListen.TabStop = false;
			this.pbListen.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbListen.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(194, 73);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "TIME_WAIT";
			// 
			// pbTimeWait
			// 
			this.pbTimeWait.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbTimeWait.Location = new System.Drawing.Point(229, 50);
			this.pbTimeWait.Name = "pbTimeWait";
			this.pbTimeWait.Size = new System.Drawing.Size(10, 10);
			this.pbTimeWait.TabIndex = 6;
			this.pbTimeWait.TabStop = false;
			this.pbTimeWait.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbTimeWait.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(131, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "SYN_SENT";
			// 
			// pbSynSent
			// 
			this.pbSynSent.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbSynSent.Location = new System.Drawing.Point(156, 50);
			this.pbSynSent.Name = "pbSynSent";
			this.pbSynSent.Size = new System.Drawing.Size(10, 10);
			this.pbSynSent.TabIndex = 4;
			this.pbSynSent.TabStop = false;
			this.pbSynSent.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbSynSent.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(53, 73);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "CLOSE_WAIT";
			// 
			// pbCloseWait
			// 
			this.pbCloseWait.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbCloseWait.Location = new System.Drawing.Point(82, 50);
			this.pbCloseWait.Name = "pbCloseWait";
			this.pbCloseWait.Size = new System.Drawing.Size(10, 10);
			this.pbCloseWait.TabIndex = 2;
			this.pbCloseWait.TabStop = false;
			this.pbCloseWait.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbCloseWait.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 73);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "ESTAB";
			// 
			// pbEstab
			// 
			this.pbEstab.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbEstab.Location = new System.Drawing.Point(21, 50);
			this.pbEstab.Name = "pbEstab";
			this.pbEstab.Size = new System.Drawing.Size(10, 10);
			this.pbEstab.TabIndex = 0;
			this.pbEstab.TabStop = false;
			this.pbEstab.Click += new System.EventHandler(this.colorSwatch_Click);
			this.pbEstab.Paint += new System.Windows.Forms.PaintEventHandler(this.pbEstab_Paint);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.White;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Location = new System.Drawing.Point(260, 392);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "Done";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// grbRXTX
			// 
			this.grbRXTX.Controls.Add(this.label13);
			this.grbRXTX.Controls.Add(this.pbTX2);
			this.grbRXTX.Controls.Add(this.label14);
			this.grbRXTX.Controls.Add(this.pbTX1);
			this.grbRXTX.Controls.Add(this.label15);
			this.grbRXTX.Controls.Add(this.pbRX2);
			this.grbRXTX.Controls.Add(this.label16);
			this.grbRXTX.Controls.Add(this.pbRX1);
			this.grbRXTX.Controls.Add(this.label12);
			this.grbRXTX.Location = new System.Drawing.Point(12, 222);
			this.grbRXTX.Name = "grbRXTX";
			this.grbRXTX.Size = new System.Drawing.Size(239, 110);
			this.grbRXTX.TabIndex = 2;
			this.grbRXTX.TabStop = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(185, 80);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(28, 13);
			this.label13.TabIndex = 30;
			this.label13.Text = "TX 2";
			// 
			// pbTX2
			// 
			this.pbTX2.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbTX2.Location = new System.Drawing.Point(188, 57);
			this.pbTX2.Name = "pbTX2";
			this.pbTX2.Size = new System.Drawing.Size(10, 10);
			this.pbTX2.TabIndex = 29;
			this.pbTX2.TabStop = false;
			this.pbTX2.Click += new System.EventHandler(this.colorSwatch_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(131, 80);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(28, 13);
			this.label14.TabIndex = 28;
			this.label14.Text = "TX 1";
			// 
			// pbTX1
			// 
			this.pbTX1.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbTX1.Location = new System.Drawing.Point(134, 57);
			this.pbTX1.Name = "pbTX1";
			this.pbTX1.Size = new System.Drawing.Size(10, 10);
			this.pbTX1.TabIndex = 27;
			this.pbTX1.TabStop = false;
			this.pbTX1.Click += new System.EventHandler(this.colorSwatch_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(69, 80);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 13);
			this.label15.TabIndex = 26;
			this.label15.Text = "RX 2";
			// 
			// pbRX2
			// 
			this.pbRX2.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbRX2.Location = new System.Drawing.Point(72, 57);
			this.pbRX2.Name = "pbRX2";
			this.pbRX2.Size = new System.Drawing.Size(10, 10);
			this.pbRX2.TabIndex = 25;
			this.pbRX2.TabStop = false;
			this.pbRX2.Click += new System.EventHandler(this.colorSwatch_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(18, 80);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(29, 13);
			this.label16.TabIndex = 24;
			this.label16.Text = "RX 1";
			// 
			// pbRX1
			// 
			this.pbRX1.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pbRX1.Location = new System.Drawing.Point(23, 57);
			this.pbRX1.Name = "pbRX1";
			this.pbRX1.Size = new System.Drawing.Size(10, 10);
			this.pbRX1.TabIndex = 23;
			this.pbRX1.TabStop = false;
			this.pbRX1.Click += new System.EventHandler(this.colorSwatch_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(18, 17);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(148, 13);
			this.label12.TabIndex = 22;
			this.label12.Text = "Bandwidth Graph Colours";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbLightMap);
			this.groupBox1.Controls.Add(this.cbStartMin);
			this.groupBox1.Controls.Add(this.ckStartWindows);
			this.groupBox1.Location = new System.Drawing.Point(12, 338);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(239, 77);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			// 
			// cbStartMin
			// 
			this.cbStartMin.AutoSize = true;
			this.cbStartMin.Location = new System.Drawing.Point(19, 54);
			this.cbStartMin.Name = "cbStartMin";
			this.cbStartMin.Size = new System.Drawing.Size(98, 17);
			this.cbStartMin.TabIndex = 1;
			this.cbStartMin.Text = "Start Minimized";
			this.cbStartMin.UseVisualStyleBackColor = true;
			this.cbStartMin.CheckedChanged += new System.EventHandler(this.cbStartMin_CheckedChanged);
			// 
			// ckStartWindows
			// 
			this.ckStartWindows.AutoSize = true;
			this.ckStartWindows.Location = new System.Drawing.Point(19, 20);
			this.ckStartWindows.Name = "ckStartWindows";
			this.ckStartWindows.Size = new System.Drawing.Size(121, 17);
			this.ckStartWindows.TabIndex = 0;
			this.ckStartWindows.Text = "Start With Windows";
			this.ckStartWindows.UseVisualStyleBackColor = true;
			this.ckStartWindows.CheckedChanged += new System.EventHandler(this.ckStartWindows_CheckedChanged);
			// 
			// cbDisplayBytes
			// 
			this.cbDisplayBytes.BackColor = System.Drawing.Color.Black;
			this.cbDisplayBytes.ForeColor = System.Drawing.Color.White;
			this.cbDisplayBytes.FormattingEnabled = true;
			this.cbDisplayBytes.Items.AddRange(new object[] {
            "Bytes",
            "KB",
            "MB",
            "GB",
            "TB"});
			this.cbDisplayBytes.Location = new System.Drawing.Point(13, 52);
			this.cbDisplayBytes.Name = "cbDisplayBytes";
			this.cbDisplayBytes.Size = new System.Drawing.Size(63, 21);
			this.cbDisplayBytes.TabIndex = 10;
			this.cbDisplayBytes.Text = "Bytes";
			this.cbDisplayBytes.SelectedIndexChanged += new System.EventHandler(this.cbDisplayBytes_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.cbDisplayBytes);
			this.groupBox2.Location = new System.Drawing.Point(260, 222);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(85, 110);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Location = new System.Drawing.Point(16, 36);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(50, 13);
			this.label17.TabIndex = 11;
			this.label17.Text = "Statistics";
			// 
			// cbLightMap
			// 
			this.cbLightMap.AutoSize = true;
			this.cbLightMap.Location = new System.Drawing.Point(147, 54);
			this.cbLightMap.Name = "cbLightMap";
			this.cbLightMap.Size = new System.Drawing.Size(84, 17);
			this.cbLightMap.TabIndex = 12;
			this.cbLightMap.Text = "Lighten Map";
			this.cbLightMap.UseVisualStyleBackColor = true;
			this.cbLightMap.CheckedChanged += new System.EventHandler(this.cbLightMap_CheckedChanged);
			// 
			// BVSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(357, 427);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grbRXTX);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grbTCPStates);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BVSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GallaLor Settings";
			this.TopMost = true;
			this.grbTCPStates.ResumeLayout(false);
			this.grbTCPStates.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSynRec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbClosing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFin2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLastAck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbListen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTimeWait)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSynSent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCloseWait)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbEstab)).EndInit();
			this.grbRXTX.ResumeLayout(false);
			this.grbRXTX.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbTX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRX1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.GroupBox grbTCPStates;
        private System.Windows.Forms.PictureBox pbEstab;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbCloseWait;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbSynSent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbTimeWait;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbListen;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbAck;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbFin2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbFin1;
        private System.Windows.Forms.Label lblLastAck;
        private System.Windows.Forms.PictureBox pbLastAck;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbSynRec;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbClosing;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grbRXTX;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pbTX2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pbTX1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbRX2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pbRX1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckStartWindows;
        private System.Windows.Forms.CheckBox cbStartMin;
        private System.Windows.Forms.ComboBox cbDisplayBytes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox cbLightMap;


    }
}
