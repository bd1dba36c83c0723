namespace USBHID_Csharp_Demo
{
    partial class Form1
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.getLNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getFNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getFNameMaskedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getTrackMasked3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblReaderID = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblSwipeCmdOutput = new System.Windows.Forms.Label();
            this.getTrackMaskedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getTrackMasked1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getTrackMasked2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCardEncodeType = new System.Windows.Forms.Label();
            this.getLNameMaskedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblDeviceSerialNum = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblDUKPTKSN = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblSessionID = new System.Windows.Forms.Label();
            this.pMDataHexSAtringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionIDHexStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDefSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getDefStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTrack2Hash = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBufferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPortOpen = new System.Windows.Forms.Label();
            this.track3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.findElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.track1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.track2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.track3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.track2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBSwipeCommandWithLenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBSwipeCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.track1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.findElementMaskedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getTrack3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label36 = new System.Windows.Forms.Label();
            this.lblSequenceNum = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblMPrintData = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblMPrintStatus = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblMPrintLen = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblTrack3LenMasked = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblTrack2LenMasked = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTrack1LenMasked = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTrack3Len = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTrack2Len = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTrack1Len = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCardDataMasked = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCardData = new System.Windows.Forms.Label();
            this.getTrack2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getTrack1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.methodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.axUSBHID1 = new AxctlUSBHID.AxUSBHID();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).BeginInit();
            this.SuspendLayout();
            // 
            // getLNameToolStripMenuItem
            // 
            this.getLNameToolStripMenuItem.Name = "getLNameToolStripMenuItem";
            this.getLNameToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.getLNameToolStripMenuItem.Text = "GetLName";
            this.getLNameToolStripMenuItem.Click += new System.EventHandler(this.getLNameToolStripMenuItem_Click);
            // 
            // getFNameToolStripMenuItem
            // 
            this.getFNameToolStripMenuItem.Name = "getFNameToolStripMenuItem";
            this.getFNameToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.getFNameToolStripMenuItem.Text = "GetFName";
            this.getFNameToolStripMenuItem.Click += new System.EventHandler(this.getFNameToolStripMenuItem_Click);
            // 
            // getFNameMaskedToolStripMenuItem
            // 
            this.getFNameMaskedToolStripMenuItem.Name = "getFNameMaskedToolStripMenuItem";
            this.getFNameMaskedToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.getFNameMaskedToolStripMenuItem.Text = "GetFNameMasked";
            this.getFNameMaskedToolStripMenuItem.Click += new System.EventHandler(this.getFNameMaskedToolStripMenuItem_Click);
            // 
            // getTrackMasked3ToolStripMenuItem
            // 
            this.getTrackMasked3ToolStripMenuItem.Name = "getTrackMasked3ToolStripMenuItem";
            this.getTrackMasked3ToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.getTrackMasked3ToolStripMenuItem.Text = "GetTrackMasked 3";
            this.getTrackMasked3ToolStripMenuItem.Click += new System.EventHandler(this.getTrackMasked3ToolStripMenuItem_Click);
            // 
            // lblReaderID
            // 
            this.lblReaderID.BackColor = System.Drawing.Color.White;
            this.lblReaderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReaderID.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReaderID.Location = new System.Drawing.Point(536, 429);
            this.lblReaderID.Name = "lblReaderID";
            this.lblReaderID.Size = new System.Drawing.Size(69, 23);
            this.lblReaderID.TabIndex = 78;
            this.lblReaderID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(410, 434);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(121, 13);
            this.label26.TabIndex = 77;
            this.label26.Text = "Reader ID";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSwipeCmdOutput
            // 
            this.lblSwipeCmdOutput.BackColor = System.Drawing.Color.White;
            this.lblSwipeCmdOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSwipeCmdOutput.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwipeCmdOutput.Location = new System.Drawing.Point(134, 479);
            this.lblSwipeCmdOutput.Name = "lblSwipeCmdOutput";
            this.lblSwipeCmdOutput.Size = new System.Drawing.Size(493, 23);
            this.lblSwipeCmdOutput.TabIndex = 76;
            this.lblSwipeCmdOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // getTrackMaskedToolStripMenuItem
            // 
            this.getTrackMaskedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getTrackMasked1ToolStripMenuItem,
            this.getTrackMasked2ToolStripMenuItem,
            this.getTrackMasked3ToolStripMenuItem});
            this.getTrackMaskedToolStripMenuItem.Name = "getTrackMaskedToolStripMenuItem";
            this.getTrackMaskedToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.getTrackMaskedToolStripMenuItem.Text = "GetTrackMasked";
            // 
            // getTrackMasked1ToolStripMenuItem
            // 
            this.getTrackMasked1ToolStripMenuItem.Name = "getTrackMasked1ToolStripMenuItem";
            this.getTrackMasked1ToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.getTrackMasked1ToolStripMenuItem.Text = "GetTrackMasked 1";
            this.getTrackMasked1ToolStripMenuItem.Click += new System.EventHandler(this.getTrackMasked1ToolStripMenuItem_Click);
            // 
            // getTrackMasked2ToolStripMenuItem
            // 
            this.getTrackMasked2ToolStripMenuItem.Name = "getTrackMasked2ToolStripMenuItem";
            this.getTrackMasked2ToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.getTrackMasked2ToolStripMenuItem.Text = "GetTrackMasked 2";
            this.getTrackMasked2ToolStripMenuItem.Click += new System.EventHandler(this.getTrackMasked2ToolStripMenuItem_Click);
            // 
            // lblCardEncodeType
            // 
            this.lblCardEncodeType.BackColor = System.Drawing.Color.White;
            this.lblCardEncodeType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCardEncodeType.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardEncodeType.Location = new System.Drawing.Point(335, 429);
            this.lblCardEncodeType.Name = "lblCardEncodeType";
            this.lblCardEncodeType.Size = new System.Drawing.Size(69, 23);
            this.lblCardEncodeType.TabIndex = 74;
            this.lblCardEncodeType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // getLNameMaskedToolStripMenuItem
            // 
            this.getLNameMaskedToolStripMenuItem.Name = "getLNameMaskedToolStripMenuItem";
            this.getLNameMaskedToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.getLNameMaskedToolStripMenuItem.Text = "GetLNameMasked";
            this.getLNameMaskedToolStripMenuItem.Click += new System.EventHandler(this.getLNameMaskedToolStripMenuItem_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 484);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(121, 13);
            this.label28.TabIndex = 75;
            this.label28.Text = "Swipe Command Output";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(209, 434);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(121, 13);
            this.label30.TabIndex = 73;
            this.label30.Text = "Card Encode Type";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeviceSerialNum
            // 
            this.lblDeviceSerialNum.BackColor = System.Drawing.Color.White;
            this.lblDeviceSerialNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeviceSerialNum.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceSerialNum.Location = new System.Drawing.Point(134, 429);
            this.lblDeviceSerialNum.Name = "lblDeviceSerialNum";
            this.lblDeviceSerialNum.Size = new System.Drawing.Size(69, 23);
            this.lblDeviceSerialNum.TabIndex = 72;
            this.lblDeviceSerialNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 434);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(121, 13);
            this.label32.TabIndex = 71;
            this.label32.Text = "Device Serial Number";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDUKPTKSN
            // 
            this.lblDUKPTKSN.BackColor = System.Drawing.Color.White;
            this.lblDUKPTKSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDUKPTKSN.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUKPTKSN.Location = new System.Drawing.Point(438, 159);
            this.lblDUKPTKSN.Name = "lblDUKPTKSN";
            this.lblDUKPTKSN.Size = new System.Drawing.Size(189, 23);
            this.lblDUKPTKSN.TabIndex = 70;
            this.lblDUKPTKSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(366, 163);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 69;
            this.label34.Text = "DUKPTKSN";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSessionID
            // 
            this.lblSessionID.BackColor = System.Drawing.Color.White;
            this.lblSessionID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSessionID.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSessionID.Location = new System.Drawing.Point(134, 158);
            this.lblSessionID.Name = "lblSessionID";
            this.lblSessionID.Size = new System.Drawing.Size(189, 23);
            this.lblSessionID.TabIndex = 68;
            this.lblSessionID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pMDataHexSAtringToolStripMenuItem
            // 
            this.pMDataHexSAtringToolStripMenuItem.Name = "pMDataHexSAtringToolStripMenuItem";
            this.pMDataHexSAtringToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.pMDataHexSAtringToolStripMenuItem.Text = "MPDataHexSAtring";
            this.pMDataHexSAtringToolStripMenuItem.Click += new System.EventHandler(this.pMDataHexSAtringToolStripMenuItem_Click);
            // 
            // sessionIDHexStringToolStripMenuItem
            // 
            this.sessionIDHexStringToolStripMenuItem.Name = "sessionIDHexStringToolStripMenuItem";
            this.sessionIDHexStringToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.sessionIDHexStringToolStripMenuItem.Text = "SessionIDHexString";
            this.sessionIDHexStringToolStripMenuItem.Click += new System.EventHandler(this.sessionIDHexStringToolStripMenuItem_Click);
            // 
            // saveDefSettingToolStripMenuItem
            // 
            this.saveDefSettingToolStripMenuItem.Name = "saveDefSettingToolStripMenuItem";
            this.saveDefSettingToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.saveDefSettingToolStripMenuItem.Text = "SaveDefSetting";
            this.saveDefSettingToolStripMenuItem.Click += new System.EventHandler(this.saveDefSettingToolStripMenuItem_Click);
            // 
            // getDefStringToolStripMenuItem
            // 
            this.getDefStringToolStripMenuItem.Name = "getDefStringToolStripMenuItem";
            this.getDefStringToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.getDefStringToolStripMenuItem.Text = "GetDefSetting";
            this.getDefStringToolStripMenuItem.Click += new System.EventHandler(this.getDefStringToolStripMenuItem_Click);
            // 
            // lblTrack2Hash
            // 
            this.lblTrack2Hash.BackColor = System.Drawing.Color.White;
            this.lblTrack2Hash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrack2Hash.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrack2Hash.Location = new System.Drawing.Point(437, 34);
            this.lblTrack2Hash.Name = "lblTrack2Hash";
            this.lblTrack2Hash.Size = new System.Drawing.Size(189, 23);
            this.lblTrack2Hash.TabIndex = 83;
            this.lblTrack2Hash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(311, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 82;
            this.label5.Text = "Track 2 Hash";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // clearBufferToolStripMenuItem
            // 
            this.clearBufferToolStripMenuItem.Name = "clearBufferToolStripMenuItem";
            this.clearBufferToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.clearBufferToolStripMenuItem.Text = "ClearBuffer";
            this.clearBufferToolStripMenuItem.Click += new System.EventHandler(this.clearBufferToolStripMenuItem_Click);
            // 
            // lblPortOpen
            // 
            this.lblPortOpen.BackColor = System.Drawing.Color.White;
            this.lblPortOpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPortOpen.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortOpen.Location = new System.Drawing.Point(134, 29);
            this.lblPortOpen.Name = "lblPortOpen";
            this.lblPortOpen.Size = new System.Drawing.Size(69, 23);
            this.lblPortOpen.TabIndex = 81;
            this.lblPortOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // track3ToolStripMenuItem1
            // 
            this.track3ToolStripMenuItem1.Name = "track3ToolStripMenuItem1";
            this.track3ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.track3ToolStripMenuItem1.Text = "Track 3";
            this.track3ToolStripMenuItem1.Click += new System.EventHandler(this.track3ToolStripMenuItem1_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 80;
            this.label3.Text = "Port Open";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // findElementToolStripMenuItem
            // 
            this.findElementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.track1ToolStripMenuItem,
            this.track2ToolStripMenuItem,
            this.track3ToolStripMenuItem});
            this.findElementToolStripMenuItem.Name = "findElementToolStripMenuItem";
            this.findElementToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.findElementToolStripMenuItem.Text = "FindElement";
            // 
            // track1ToolStripMenuItem
            // 
            this.track1ToolStripMenuItem.Name = "track1ToolStripMenuItem";
            this.track1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.track1ToolStripMenuItem.Text = "Track 1";
            this.track1ToolStripMenuItem.Click += new System.EventHandler(this.track1ToolStripMenuItem_Click);
            // 
            // track2ToolStripMenuItem
            // 
            this.track2ToolStripMenuItem.Name = "track2ToolStripMenuItem";
            this.track2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.track2ToolStripMenuItem.Text = "Track 2";
            this.track2ToolStripMenuItem.Click += new System.EventHandler(this.track2ToolStripMenuItem_Click);
            // 
            // track3ToolStripMenuItem
            // 
            this.track3ToolStripMenuItem.Name = "track3ToolStripMenuItem";
            this.track3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.track3ToolStripMenuItem.Text = "Track 3";
            this.track3ToolStripMenuItem.Click += new System.EventHandler(this.track3ToolStripMenuItem_Click);
            // 
            // track2ToolStripMenuItem1
            // 
            this.track2ToolStripMenuItem1.Name = "track2ToolStripMenuItem1";
            this.track2ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.track2ToolStripMenuItem1.Text = "Track 2";
            this.track2ToolStripMenuItem1.Click += new System.EventHandler(this.track2ToolStripMenuItem1_Click);
            // 
            // uSBSwipeCommandWithLenToolStripMenuItem
            // 
            this.uSBSwipeCommandWithLenToolStripMenuItem.Name = "uSBSwipeCommandWithLenToolStripMenuItem";
            this.uSBSwipeCommandWithLenToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.uSBSwipeCommandWithLenToolStripMenuItem.Text = "USBSwipe_CommandWithLen";
            this.uSBSwipeCommandWithLenToolStripMenuItem.Click += new System.EventHandler(this.uSBSwipeCommandWithLenToolStripMenuItem_Click);
            // 
            // uSBSwipeCommandToolStripMenuItem
            // 
            this.uSBSwipeCommandToolStripMenuItem.Name = "uSBSwipeCommandToolStripMenuItem";
            this.uSBSwipeCommandToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.uSBSwipeCommandToolStripMenuItem.Text = "USBSwipe_Command";
            this.uSBSwipeCommandToolStripMenuItem.Click += new System.EventHandler(this.uSBSwipeCommandToolStripMenuItem_Click);
            // 
            // track1ToolStripMenuItem1
            // 
            this.track1ToolStripMenuItem1.Name = "track1ToolStripMenuItem1";
            this.track1ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.track1ToolStripMenuItem1.Text = "Track 1";
            this.track1ToolStripMenuItem1.Click += new System.EventHandler(this.track1ToolStripMenuItem1_Click);
            // 
            // findElementMaskedToolStripMenuItem
            // 
            this.findElementMaskedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.track1ToolStripMenuItem1,
            this.track2ToolStripMenuItem1,
            this.track3ToolStripMenuItem1});
            this.findElementMaskedToolStripMenuItem.Name = "findElementMaskedToolStripMenuItem";
            this.findElementMaskedToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.findElementMaskedToolStripMenuItem.Text = "FindElementMasked";
            // 
            // getTrack3ToolStripMenuItem
            // 
            this.getTrack3ToolStripMenuItem.Name = "getTrack3ToolStripMenuItem";
            this.getTrack3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.getTrack3ToolStripMenuItem.Text = "GetTrack 3";
            this.getTrack3ToolStripMenuItem.Click += new System.EventHandler(this.getTrack3ToolStripMenuItem_Click);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 163);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(121, 13);
            this.label36.TabIndex = 67;
            this.label36.Text = "Session ID";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSequenceNum
            // 
            this.lblSequenceNum.BackColor = System.Drawing.Color.White;
            this.lblSequenceNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSequenceNum.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSequenceNum.Location = new System.Drawing.Point(536, 395);
            this.lblSequenceNum.Name = "lblSequenceNum";
            this.lblSequenceNum.Size = new System.Drawing.Size(69, 23);
            this.lblSequenceNum.TabIndex = 66;
            this.lblSequenceNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(410, 400);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(121, 13);
            this.label24.TabIndex = 65;
            this.label24.Text = "Sequence Number";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMPrintData
            // 
            this.lblMPrintData.BackColor = System.Drawing.Color.White;
            this.lblMPrintData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPrintData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMPrintData.Location = new System.Drawing.Point(134, 203);
            this.lblMPrintData.Name = "lblMPrintData";
            this.lblMPrintData.Size = new System.Drawing.Size(493, 109);
            this.lblMPrintData.TabIndex = 64;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 208);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(121, 13);
            this.label22.TabIndex = 63;
            this.label22.Text = "MPrint Data";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMPrintStatus
            // 
            this.lblMPrintStatus.BackColor = System.Drawing.Color.White;
            this.lblMPrintStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPrintStatus.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMPrintStatus.Location = new System.Drawing.Point(335, 395);
            this.lblMPrintStatus.Name = "lblMPrintStatus";
            this.lblMPrintStatus.Size = new System.Drawing.Size(69, 23);
            this.lblMPrintStatus.TabIndex = 62;
            this.lblMPrintStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(209, 400);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(121, 13);
            this.label20.TabIndex = 61;
            this.label20.Text = "MPrint Status";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMPrintLen
            // 
            this.lblMPrintLen.BackColor = System.Drawing.Color.White;
            this.lblMPrintLen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPrintLen.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMPrintLen.Location = new System.Drawing.Point(134, 395);
            this.lblMPrintLen.Name = "lblMPrintLen";
            this.lblMPrintLen.Size = new System.Drawing.Size(69, 23);
            this.lblMPrintLen.TabIndex = 60;
            this.lblMPrintLen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 400);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(121, 13);
            this.label18.TabIndex = 59;
            this.label18.Text = "MPrint Length";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrack3LenMasked
            // 
            this.lblTrack3LenMasked.BackColor = System.Drawing.Color.White;
            this.lblTrack3LenMasked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrack3LenMasked.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrack3LenMasked.Location = new System.Drawing.Point(536, 361);
            this.lblTrack3LenMasked.Name = "lblTrack3LenMasked";
            this.lblTrack3LenMasked.Size = new System.Drawing.Size(69, 23);
            this.lblTrack3LenMasked.TabIndex = 58;
            this.lblTrack3LenMasked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(410, 366);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(121, 13);
            this.label16.TabIndex = 57;
            this.label16.Text = "Track 3 Length Masked";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrack2LenMasked
            // 
            this.lblTrack2LenMasked.BackColor = System.Drawing.Color.White;
            this.lblTrack2LenMasked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrack2LenMasked.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrack2LenMasked.Location = new System.Drawing.Point(335, 361);
            this.lblTrack2LenMasked.Name = "lblTrack2LenMasked";
            this.lblTrack2LenMasked.Size = new System.Drawing.Size(69, 23);
            this.lblTrack2LenMasked.TabIndex = 56;
            this.lblTrack2LenMasked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(209, 366);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 13);
            this.label14.TabIndex = 55;
            this.label14.Text = "Track 2 Length Masked";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrack1LenMasked
            // 
            this.lblTrack1LenMasked.BackColor = System.Drawing.Color.White;
            this.lblTrack1LenMasked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrack1LenMasked.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrack1LenMasked.Location = new System.Drawing.Point(134, 361);
            this.lblTrack1LenMasked.Name = "lblTrack1LenMasked";
            this.lblTrack1LenMasked.Size = new System.Drawing.Size(69, 23);
            this.lblTrack1LenMasked.TabIndex = 54;
            this.lblTrack1LenMasked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 366);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(121, 13);
            this.label12.TabIndex = 53;
            this.label12.Text = "Track 1 Length Masked";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrack3Len
            // 
            this.lblTrack3Len.BackColor = System.Drawing.Color.White;
            this.lblTrack3Len.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrack3Len.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrack3Len.Location = new System.Drawing.Point(536, 329);
            this.lblTrack3Len.Name = "lblTrack3Len";
            this.lblTrack3Len.Size = new System.Drawing.Size(69, 23);
            this.lblTrack3Len.TabIndex = 52;
            this.lblTrack3Len.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(410, 334);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "Track 3 Length";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrack2Len
            // 
            this.lblTrack2Len.BackColor = System.Drawing.Color.White;
            this.lblTrack2Len.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrack2Len.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrack2Len.Location = new System.Drawing.Point(335, 329);
            this.lblTrack2Len.Name = "lblTrack2Len";
            this.lblTrack2Len.Size = new System.Drawing.Size(69, 23);
            this.lblTrack2Len.TabIndex = 50;
            this.lblTrack2Len.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(209, 334);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Track 2 Length";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrack1Len
            // 
            this.lblTrack1Len.BackColor = System.Drawing.Color.White;
            this.lblTrack1Len.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrack1Len.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrack1Len.Location = new System.Drawing.Point(134, 329);
            this.lblTrack1Len.Name = "lblTrack1Len";
            this.lblTrack1Len.Size = new System.Drawing.Size(69, 23);
            this.lblTrack1Len.TabIndex = 48;
            this.lblTrack1Len.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 334);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = "Track 1 Length";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCardDataMasked
            // 
            this.lblCardDataMasked.BackColor = System.Drawing.Color.White;
            this.lblCardDataMasked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCardDataMasked.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardDataMasked.Location = new System.Drawing.Point(134, 111);
            this.lblCardDataMasked.Name = "lblCardDataMasked";
            this.lblCardDataMasked.Size = new System.Drawing.Size(493, 36);
            this.lblCardDataMasked.TabIndex = 46;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 45;
            this.label4.Text = "Card Data Masked";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCardData
            // 
            this.lblCardData.BackColor = System.Drawing.Color.White;
            this.lblCardData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCardData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardData.Location = new System.Drawing.Point(134, 64);
            this.lblCardData.Name = "lblCardData";
            this.lblCardData.Size = new System.Drawing.Size(493, 36);
            this.lblCardData.TabIndex = 44;
            // 
            // getTrack2ToolStripMenuItem
            // 
            this.getTrack2ToolStripMenuItem.Name = "getTrack2ToolStripMenuItem";
            this.getTrack2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.getTrack2ToolStripMenuItem.Text = "GetTrack 2";
            this.getTrack2ToolStripMenuItem.Click += new System.EventHandler(this.getTrack2ToolStripMenuItem_Click);
            // 
            // getTrackToolStripMenuItem
            // 
            this.getTrackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getTrack1ToolStripMenuItem,
            this.getTrack2ToolStripMenuItem,
            this.getTrack3ToolStripMenuItem});
            this.getTrackToolStripMenuItem.Name = "getTrackToolStripMenuItem";
            this.getTrackToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.getTrackToolStripMenuItem.Text = "GetTrack";
            // 
            // getTrack1ToolStripMenuItem
            // 
            this.getTrack1ToolStripMenuItem.Name = "getTrack1ToolStripMenuItem";
            this.getTrack1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.getTrack1ToolStripMenuItem.Text = "GetTrack 1";
            this.getTrack1ToolStripMenuItem.Click += new System.EventHandler(this.getTrack1ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Card Data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // methodsToolStripMenuItem
            // 
            this.methodsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getTrackToolStripMenuItem,
            this.getTrackMaskedToolStripMenuItem,
            this.getFNameToolStripMenuItem,
            this.getFNameMaskedToolStripMenuItem,
            this.getLNameToolStripMenuItem,
            this.getLNameMaskedToolStripMenuItem,
            this.pMDataHexSAtringToolStripMenuItem,
            this.sessionIDHexStringToolStripMenuItem,
            this.uSBSwipeCommandToolStripMenuItem,
            this.uSBSwipeCommandWithLenToolStripMenuItem,
            this.findElementToolStripMenuItem,
            this.findElementMaskedToolStripMenuItem,
            this.getDefStringToolStripMenuItem,
            this.saveDefSettingToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.clearBufferToolStripMenuItem});
            this.methodsToolStripMenuItem.Name = "methodsToolStripMenuItem";
            this.methodsToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.methodsToolStripMenuItem.Text = "Methods";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.methodsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(658, 24);
            this.menuStrip1.TabIndex = 79;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // axUSBHID1
            // 
            this.axUSBHID1.Enabled = true;
            this.axUSBHID1.Location = new System.Drawing.Point(38, 242);
            this.axUSBHID1.Name = "axUSBHID1";
            this.axUSBHID1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSBHID1.OcxState")));
            this.axUSBHID1.Size = new System.Drawing.Size(56, 54);
            this.axUSBHID1.TabIndex = 84;
            this.axUSBHID1.CardDataChanged += new System.EventHandler(this.axUSBHID1_CardDataChanged);
            this.axUSBHID1.CardDataError += new System.EventHandler(this.axUSBHID1_CardDataError);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 524);
            this.Controls.Add(this.axUSBHID1);
            this.Controls.Add(this.lblReaderID);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.lblSwipeCmdOutput);
            this.Controls.Add(this.lblCardEncodeType);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.lblDeviceSerialNum);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.lblDUKPTKSN);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.lblSessionID);
            this.Controls.Add(this.lblTrack2Hash);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblPortOpen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.lblSequenceNum);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lblMPrintData);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lblMPrintStatus);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lblMPrintLen);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblTrack3LenMasked);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblTrack2LenMasked);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblTrack1LenMasked);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblTrack3Len);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblTrack2Len);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblTrack1Len);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblCardDataMasked);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblCardData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "USB HID Swipe Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem getLNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getFNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getFNameMaskedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getTrackMasked3ToolStripMenuItem;
        private System.Windows.Forms.Label lblReaderID;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblSwipeCmdOutput;
        private System.Windows.Forms.ToolStripMenuItem getTrackMaskedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getTrackMasked1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getTrackMasked2ToolStripMenuItem;
        private System.Windows.Forms.Label lblCardEncodeType;
        private System.Windows.Forms.ToolStripMenuItem getLNameMaskedToolStripMenuItem;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblDeviceSerialNum;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblDUKPTKSN;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblSessionID;
        private System.Windows.Forms.ToolStripMenuItem pMDataHexSAtringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionIDHexStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveDefSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getDefStringToolStripMenuItem;
        private System.Windows.Forms.Label lblTrack2Hash;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearBufferToolStripMenuItem;
        private System.Windows.Forms.Label lblPortOpen;
        private System.Windows.Forms.ToolStripMenuItem track3ToolStripMenuItem1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem findElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem track1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem track2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem track3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem track2ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem uSBSwipeCommandWithLenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSBSwipeCommandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem track1ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem findElementMaskedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getTrack3ToolStripMenuItem;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblSequenceNum;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblMPrintData;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblMPrintStatus;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblMPrintLen;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblTrack3LenMasked;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblTrack2LenMasked;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblTrack1LenMasked;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblTrack3Len;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTrack2Len;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblTrack1Len;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCardDataMasked;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCardData;
        private System.Windows.Forms.ToolStripMenuItem getTrack2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getTrackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getTrack1ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem methodsToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private AxctlUSBHID.AxUSBHID axUSBHID1;
    }
}
