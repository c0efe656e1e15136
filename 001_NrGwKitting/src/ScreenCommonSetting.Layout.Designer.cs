namespace NrGwKitting
{
    partial class ScreenCommonSetting
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.import = new System.Windows.Forms.Button();
            this.export = new System.Windows.Forms.Button();
            this.RATlabel = new System.Windows.Forms.Label();
            this.APNlabel = new System.Windows.Forms.Label();
            this.apnValue = new System.Windows.Forms.TextBox();
            this.cellularRelated = new System.Windows.Forms.Label();
            this.RatConfig = new System.Windows.Forms.Label();
            this.ApnConfig = new System.Windows.Forms.Label();
            this.Authenticationtype = new System.Windows.Forms.Label();
            this.CommonUser = new System.Windows.Forms.Label();
            this.apnUserValue = new System.Windows.Forms.TextBox();
            this.CommonPassword = new System.Windows.Forms.Label();
            this.apnPasswordValue = new System.Windows.Forms.TextBox();
            this.PDPType = new System.Windows.Forms.Label();
            this.LEDConfig = new System.Windows.Forms.Label();
            this.FlashMode = new System.Windows.Forms.Label();
            this.flashModeValue = new System.Windows.Forms.TextBox();
            this.FlashCycle = new System.Windows.Forms.Label();
            this.flashCycleValue = new System.Windows.Forms.TextBox();
            this.Ledoff = new System.Windows.Forms.Label();
            this.ledOffValue = new System.Windows.Forms.TextBox();
            this.LedOn = new System.Windows.Forms.Label();
            this.ledOnValue = new System.Windows.Forms.TextBox();
            this.OffCntLv0 = new System.Windows.Forms.Label();
            this.OffCntLv1 = new System.Windows.Forms.Label();
            this.OffCntLv2 = new System.Windows.Forms.Label();
            this.OffCntLv3 = new System.Windows.Forms.Label();
            this.OffCntLv4 = new System.Windows.Forms.Label();
            this.lightOffLv0Value = new System.Windows.Forms.TextBox();
            this.lightOffLv1Value = new System.Windows.Forms.TextBox();
            this.lightOffLv2Value = new System.Windows.Forms.TextBox();
            this.lightOffLv3Value = new System.Windows.Forms.TextBox();
            this.lightOffLv4Value = new System.Windows.Forms.TextBox();
            this.AntennaConfig = new System.Windows.Forms.Label();
            this.LTELv2 = new System.Windows.Forms.Label();
            this.LRSRQLv4 = new System.Windows.Forms.Label();
            this.LTELv3 = new System.Windows.Forms.Label();
            this.LTELv4 = new System.Windows.Forms.Label();
            this.LRSRPLv4 = new System.Windows.Forms.Label();
            this.LRSRQLv3 = new System.Windows.Forms.Label();
            this.LRSRPLv3 = new System.Windows.Forms.Label();
            this.LRSRPLv2 = new System.Windows.Forms.Label();
            this.LRSRQLv2 = new System.Windows.Forms.Label();
            this.LTELv0 = new System.Windows.Forms.Label();
            this.LTELv1 = new System.Windows.Forms.Label();
            this.LRSRPLv1 = new System.Windows.Forms.Label();
            this.LRSRQLv1 = new System.Windows.Forms.Label();
            this.LRSRPLv0 = new System.Windows.Forms.Label();
            this.LRSRQLv0 = new System.Windows.Forms.Label();
            this.lteRsrpLv4Min = new System.Windows.Forms.TextBox();
            this.lteRsrqLv4Min = new System.Windows.Forms.TextBox();
            this.lteRsrpLv3Min = new System.Windows.Forms.TextBox();
            this.lteRsrqLv3Min = new System.Windows.Forms.TextBox();
            this.LteRSRQLv0Max = new System.Windows.Forms.TextBox();
            this.LteRSRPLv0Max = new System.Windows.Forms.TextBox();
            this.lteRsrqLv1Min = new System.Windows.Forms.TextBox();
            this.lteRsrpLv1Min = new System.Windows.Forms.TextBox();
            this.lteRsrqLv2Min = new System.Windows.Forms.TextBox();
            this.lteRsrpLv2Min = new System.Windows.Forms.TextBox();
            this.LteRSRQLv1Max = new System.Windows.Forms.TextBox();
            this.LteRSRPLv1Max = new System.Windows.Forms.TextBox();
            this.LteRSRQLv2Max = new System.Windows.Forms.TextBox();
            this.LteRSRPLv2Max = new System.Windows.Forms.TextBox();
            this.LteRSRQLv3Max = new System.Windows.Forms.TextBox();
            this.LteRSRPLv3Max = new System.Windows.Forms.TextBox();
            this.IPAddress = new System.Windows.Forms.Label();
            this.LanRelated = new System.Windows.Forms.Label();
            this.Ethernetconfig = new System.Windows.Forms.Label();
            this.defaultGW = new System.Windows.Forms.Label();
            this.SubnetMask = new System.Windows.Forms.Label();
            this.ethDefaultGwValue = new System.Windows.Forms.TextBox();
            this.ethSubmetMaskValue = new System.Windows.Forms.TextBox();
            this.ethIpaddressValue = new System.Windows.Forms.TextBox();
            this.DHCPServerConfig = new System.Windows.Forms.Label();
            this.AddressLimit = new System.Windows.Forms.Label();
            this.LeasePeriod = new System.Windows.Forms.Label();
            this.DHCPEnabled = new System.Windows.Forms.Label();
            this.addressMinValue = new System.Windows.Forms.TextBox();
            this.LeasePeriodValue = new System.Windows.Forms.TextBox();
            this.LinkPassThrough = new System.Windows.Forms.Label();
            this.LinkEnabled = new System.Windows.Forms.Label();
            this.LinkDetectionTime = new System.Windows.Forms.Label();
            this.LinkDetectionTimeValue = new System.Windows.Forms.TextBox();
            this.NMSRelatedConfig = new System.Windows.Forms.Label();
            this.SSHConfig = new System.Windows.Forms.Label();
            this.SSHPortNum = new System.Windows.Forms.Label();
            this.SSHPortNumValue = new System.Windows.Forms.TextBox();
            this.TR069Config = new System.Windows.Forms.Label();
            this.TREnabled = new System.Windows.Forms.Label();
            this.ACSURL = new System.Windows.Forms.Label();
            this.ACSUser = new System.Windows.Forms.Label();
            this.ACSPassword = new System.Windows.Forms.Label();
            this.ACSUserValue = new System.Windows.Forms.TextBox();
            this.ACSPasswordValue = new System.Windows.Forms.TextBox();
            this.ACSURLValue = new System.Windows.Forms.TextBox();
            this.RegularConnectionEnabled = new System.Windows.Forms.Label();
            this.RegularConnectionInterval = new System.Windows.Forms.Label();
            this.RegularConnectionIntervalValue = new System.Windows.Forms.TextBox();
            this.HTTPSConfig = new System.Windows.Forms.Label();
            this.httpsPortNum = new System.Windows.Forms.Label();
            this.httpsPortNumValue = new System.Windows.Forms.TextBox();
            this.sftpPortNum = new System.Windows.Forms.Label();
            this.sFTPPortNumValue = new System.Windows.Forms.TextBox();
            this.nrLv3 = new System.Windows.Forms.Label();
            this.NRlv4 = new System.Windows.Forms.Label();
            this.nrLv0 = new System.Windows.Forms.Label();
            this.nrLv1 = new System.Windows.Forms.Label();
            this.nrLv2 = new System.Windows.Forms.Label();
            this.NRSRPLv4 = new System.Windows.Forms.Label();
            this.NRSRQLv4 = new System.Windows.Forms.Label();
            this.nrRsrpLv4Min = new System.Windows.Forms.TextBox();
            this.nrRsrqLv4Min = new System.Windows.Forms.TextBox();
            this.NRSRPLv3 = new System.Windows.Forms.Label();
            this.NrRSRPLv3Max = new System.Windows.Forms.TextBox();
            this.NrRSRQLv3Max = new System.Windows.Forms.TextBox();
            this.NRSRQLv3 = new System.Windows.Forms.Label();
            this.nrRsrpLv3Min = new System.Windows.Forms.TextBox();
            this.nrRsrqLv3Min = new System.Windows.Forms.TextBox();
            this.NSSRPLv2 = new System.Windows.Forms.Label();
            this.NSSRQLv2 = new System.Windows.Forms.Label();
            this.NrRSRPLv2Max = new System.Windows.Forms.TextBox();
            this.NrRSRQLv2Max = new System.Windows.Forms.TextBox();
            this.nrRsrpLv2Min = new System.Windows.Forms.TextBox();
            this.nrRsrqLv2Min = new System.Windows.Forms.TextBox();
            this.NSSRPLv1 = new System.Windows.Forms.Label();
            this.NRSRQLv1 = new System.Windows.Forms.Label();
            this.NrRSRPLv1Max = new System.Windows.Forms.TextBox();
            this.nrRsrqLv1Min = new System.Windows.Forms.TextBox();
            this.NrRSRQLv1Max = new System.Windows.Forms.TextBox();
            this.nrRsrpLv1Min = new System.Windows.Forms.TextBox();
            this.NRSRPLv0 = new System.Windows.Forms.Label();
            this.NrRSRPLv0Max = new System.Windows.Forms.TextBox();
            this.NRSRQLv0 = new System.Windows.Forms.Label();
            this.NrRSRQLv0Max = new System.Windows.Forms.TextBox();
            this.portMapDataGrid = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.adminUser = new System.Windows.Forms.Label();
            this.adminPassword = new System.Windows.Forms.Label();
            this.adminUserValue = new System.Windows.Forms.TextBox();
            this.adminPasswordValue = new System.Windows.Forms.TextBox();
            this.wave = new System.Windows.Forms.Label();
            this.addressMaxValue = new System.Windows.Forms.TextBox();
            this.sftpUserValue = new System.Windows.Forms.TextBox();
            this.sftpUser = new System.Windows.Forms.Label();
            this.sftpPasswordValue = new System.Windows.Forms.TextBox();
            this.sftpPass = new System.Windows.Forms.Label();
            this.sftpAddress = new System.Windows.Forms.Label();
            this.sftpAddressValue = new System.Windows.Forms.TextBox();
            this.firmwareValue = new System.Windows.Forms.TextBox();
            this.firmware = new System.Windows.Forms.Label();
            this.ethUserValue = new System.Windows.Forms.TextBox();
            this.ethPasswordValue = new System.Windows.Forms.TextBox();
            this.ethUser = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ratValue = new System.Windows.Forms.ComboBox();
            this.authTypeValue = new System.Windows.Forms.ComboBox();
            this.pdpValue = new System.Windows.Forms.ComboBox();
            this.dhcpEnabledValue = new System.Windows.Forms.ComboBox();
            this.linkEnabledValue = new System.Windows.Forms.ComboBox();
            this.trEnabledValue = new System.Windows.Forms.ComboBox();
            this.RegularConnectEnabledValue = new System.Windows.Forms.ComboBox();
            this.cellularColor = new System.Windows.Forms.Panel();
            this.AntennaColor = new System.Windows.Forms.Panel();
            this.NatType = new System.Windows.Forms.Label();
            this.Nat = new System.Windows.Forms.Label();
            this.natTypeValue = new System.Windows.Forms.ComboBox();
            this.portMappingEnabledValue = new System.Windows.Forms.ComboBox();
            this.mappingIsEnabled = new System.Windows.Forms.Label();
            this.nmsColor = new System.Windows.Forms.Panel();
            this.certificate = new System.Windows.Forms.Label();
            this.certificateValue = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.firmwareRelated = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.inibutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.portMapDataGrid)).BeginInit();
            this.cellularColor.SuspendLayout();
            this.AntennaColor.SuspendLayout();
            this.nmsColor.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // import
            // 
            this.import.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.import.Location = new System.Drawing.Point(44, 25);
            this.import.Name = "import";
            this.import.Size = new System.Drawing.Size(150, 35);
            this.import.TabIndex = 0;
            this.import.Text = "インポート";
            this.import.UseVisualStyleBackColor = true;
            this.import.Click += new System.EventHandler(this.Import_Click);
            // 
            // export
            // 
            this.export.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.export.Location = new System.Drawing.Point(256, 25);
            this.export.Name = "export";
            this.export.Size = new System.Drawing.Size(150, 35);
            this.export.TabIndex = 1;
            this.export.Text = "エクスポート";
            this.export.UseVisualStyleBackColor = true;
            this.export.Click += new System.EventHandler(this.export_Click);
            // 
            // RATlabel
            // 
            this.RATlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.RATlabel.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RATlabel.Location = new System.Drawing.Point(80, 60);
            this.RATlabel.Name = "RATlabel";
            this.RATlabel.Size = new System.Drawing.Size(109, 19);
            this.RATlabel.TabIndex = 6;
            this.RATlabel.Text = "RAT";
            this.RATlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // APNlabel
            // 
            this.APNlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.APNlabel.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.APNlabel.Location = new System.Drawing.Point(80, 86);
            this.APNlabel.Name = "APNlabel";
            this.APNlabel.Size = new System.Drawing.Size(109, 19);
            this.APNlabel.TabIndex = 7;
            this.APNlabel.Text = "APN";
            this.APNlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // apnValue
            // 
            this.apnValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.apnValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.apnValue.Location = new System.Drawing.Point(190, 85);
            this.apnValue.Name = "apnValue";
            this.apnValue.Size = new System.Drawing.Size(170, 27);
            this.apnValue.TabIndex = 1;
            this.apnValue.Validating += new System.ComponentModel.CancelEventHandler(this.apnValue_Validating);
            // 
            // cellularRelated
            // 
            this.cellularRelated.AutoSize = true;
            this.cellularRelated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.cellularRelated.Font = new System.Drawing.Font("メイリオ", 13F);
            this.cellularRelated.Location = new System.Drawing.Point(3, 18);
            this.cellularRelated.Name = "cellularRelated";
            this.cellularRelated.Size = new System.Drawing.Size(156, 27);
            this.cellularRelated.TabIndex = 8;
            this.cellularRelated.Text = "セルラー関連項目";
            // 
            // RatConfig
            // 
            this.RatConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.RatConfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RatConfig.Location = new System.Drawing.Point(35, 60);
            this.RatConfig.Name = "RatConfig";
            this.RatConfig.Size = new System.Drawing.Size(50, 19);
            this.RatConfig.TabIndex = 9;
            this.RatConfig.Text = "RAT";
            this.RatConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ApnConfig
            // 
            this.ApnConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.ApnConfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ApnConfig.Location = new System.Drawing.Point(35, 86);
            this.ApnConfig.Name = "ApnConfig";
            this.ApnConfig.Size = new System.Drawing.Size(50, 25);
            this.ApnConfig.TabIndex = 10;
            this.ApnConfig.Text = "APN";
            this.ApnConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Authenticationtype
            // 
            this.Authenticationtype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.Authenticationtype.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Authenticationtype.Location = new System.Drawing.Point(86, 115);
            this.Authenticationtype.Name = "Authenticationtype";
            this.Authenticationtype.Size = new System.Drawing.Size(90, 19);
            this.Authenticationtype.TabIndex = 11;
            this.Authenticationtype.Text = "認証タイプ";
            this.Authenticationtype.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CommonUser
            // 
            this.CommonUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.CommonUser.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CommonUser.Location = new System.Drawing.Point(76, 144);
            this.CommonUser.Name = "CommonUser";
            this.CommonUser.Size = new System.Drawing.Size(109, 19);
            this.CommonUser.TabIndex = 13;
            this.CommonUser.Text = "ユーザー";
            this.CommonUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // apnUserValue
            // 
            this.apnUserValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.apnUserValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.apnUserValue.Location = new System.Drawing.Point(190, 143);
            this.apnUserValue.Name = "apnUserValue";
            this.apnUserValue.Size = new System.Drawing.Size(170, 27);
            this.apnUserValue.TabIndex = 3;
            this.apnUserValue.Validating += new System.ComponentModel.CancelEventHandler(this.apnUserValue_Validating);
            // 
            // CommonPassword
            // 
            this.CommonPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.CommonPassword.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CommonPassword.Location = new System.Drawing.Point(76, 173);
            this.CommonPassword.Name = "CommonPassword";
            this.CommonPassword.Size = new System.Drawing.Size(109, 19);
            this.CommonPassword.TabIndex = 14;
            this.CommonPassword.Text = "パスワード";
            this.CommonPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // apnPasswordValue
            // 
            this.apnPasswordValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.apnPasswordValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.apnPasswordValue.Location = new System.Drawing.Point(190, 170);
            this.apnPasswordValue.Name = "apnPasswordValue";
            this.apnPasswordValue.PasswordChar = '●';
            this.apnPasswordValue.Size = new System.Drawing.Size(170, 27);
            this.apnPasswordValue.TabIndex = 4;
            this.apnPasswordValue.Validating += new System.ComponentModel.CancelEventHandler(this.apnPasswordValue_Validating);
            // 
            // PDPType
            // 
            this.PDPType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.PDPType.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PDPType.Location = new System.Drawing.Point(76, 202);
            this.PDPType.Name = "PDPType";
            this.PDPType.Size = new System.Drawing.Size(109, 19);
            this.PDPType.TabIndex = 16;
            this.PDPType.Text = "PDPタイプ";
            this.PDPType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LEDConfig
            // 
            this.LEDConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LEDConfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LEDConfig.Location = new System.Drawing.Point(373, 57);
            this.LEDConfig.Name = "LEDConfig";
            this.LEDConfig.Size = new System.Drawing.Size(80, 25);
            this.LEDConfig.TabIndex = 18;
            this.LEDConfig.Text = "LED設定";
            this.LEDConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FlashMode
            // 
            this.FlashMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.FlashMode.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FlashMode.Location = new System.Drawing.Point(448, 64);
            this.FlashMode.Name = "FlashMode";
            this.FlashMode.Size = new System.Drawing.Size(184, 19);
            this.FlashMode.TabIndex = 19;
            this.FlashMode.Text = "点滅モード時間";
            this.FlashMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flashModeValue
            // 
            this.flashModeValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.flashModeValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.flashModeValue.Location = new System.Drawing.Point(665, 60);
            this.flashModeValue.Name = "flashModeValue";
            this.flashModeValue.Size = new System.Drawing.Size(170, 27);
            this.flashModeValue.TabIndex = 6;
            this.flashModeValue.Validating += new System.ComponentModel.CancelEventHandler(this.flashModeValue_Validating);
            // 
            // FlashCycle
            // 
            this.FlashCycle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.FlashCycle.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FlashCycle.Location = new System.Drawing.Point(449, 91);
            this.FlashCycle.Name = "FlashCycle";
            this.FlashCycle.Size = new System.Drawing.Size(183, 19);
            this.FlashCycle.TabIndex = 21;
            this.FlashCycle.Text = "点滅サイクル";
            this.FlashCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flashCycleValue
            // 
            this.flashCycleValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.flashCycleValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.flashCycleValue.Location = new System.Drawing.Point(665, 87);
            this.flashCycleValue.Name = "flashCycleValue";
            this.flashCycleValue.Size = new System.Drawing.Size(170, 27);
            this.flashCycleValue.TabIndex = 7;
            this.flashCycleValue.Validating += new System.ComponentModel.CancelEventHandler(this.flashCycleValue_Validating);
            // 
            // Ledoff
            // 
            this.Ledoff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.Ledoff.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ledoff.Location = new System.Drawing.Point(449, 118);
            this.Ledoff.Name = "Ledoff";
            this.Ledoff.Size = new System.Drawing.Size(183, 19);
            this.Ledoff.TabIndex = 23;
            this.Ledoff.Text = "LEDオフ時間";
            this.Ledoff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledOffValue
            // 
            this.ledOffValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ledOffValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ledOffValue.Location = new System.Drawing.Point(665, 114);
            this.ledOffValue.Name = "ledOffValue";
            this.ledOffValue.Size = new System.Drawing.Size(170, 27);
            this.ledOffValue.TabIndex = 8;
            this.ledOffValue.Validating += new System.ComponentModel.CancelEventHandler(this.ledOffValue_Validating);
            // 
            // LedOn
            // 
            this.LedOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LedOn.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LedOn.Location = new System.Drawing.Point(449, 144);
            this.LedOn.Name = "LedOn";
            this.LedOn.Size = new System.Drawing.Size(183, 19);
            this.LedOn.TabIndex = 25;
            this.LedOn.Text = "LEDオン時間";
            this.LedOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledOnValue
            // 
            this.ledOnValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ledOnValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ledOnValue.Location = new System.Drawing.Point(665, 141);
            this.ledOnValue.Name = "ledOnValue";
            this.ledOnValue.Size = new System.Drawing.Size(170, 27);
            this.ledOnValue.TabIndex = 9;
            this.ledOnValue.Validating += new System.ComponentModel.CancelEventHandler(this.ledOnValue_Validating);
            // 
            // OffCntLv0
            // 
            this.OffCntLv0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.OffCntLv0.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OffCntLv0.Location = new System.Drawing.Point(455, 276);
            this.OffCntLv0.Name = "OffCntLv0";
            this.OffCntLv0.Size = new System.Drawing.Size(183, 19);
            this.OffCntLv0.TabIndex = 27;
            this.OffCntLv0.Text = "ライトオフ回数(レベル0)";
            this.OffCntLv0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OffCntLv1
            // 
            this.OffCntLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.OffCntLv1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OffCntLv1.Location = new System.Drawing.Point(454, 251);
            this.OffCntLv1.Name = "OffCntLv1";
            this.OffCntLv1.Size = new System.Drawing.Size(183, 19);
            this.OffCntLv1.TabIndex = 28;
            this.OffCntLv1.Text = "ライトオフ回数(レベル1)";
            this.OffCntLv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OffCntLv2
            // 
            this.OffCntLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.OffCntLv2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OffCntLv2.Location = new System.Drawing.Point(454, 224);
            this.OffCntLv2.Name = "OffCntLv2";
            this.OffCntLv2.Size = new System.Drawing.Size(184, 19);
            this.OffCntLv2.TabIndex = 29;
            this.OffCntLv2.Text = "ライトオフ回数(レベル2)";
            this.OffCntLv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OffCntLv3
            // 
            this.OffCntLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.OffCntLv3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OffCntLv3.Location = new System.Drawing.Point(454, 197);
            this.OffCntLv3.Name = "OffCntLv3";
            this.OffCntLv3.Size = new System.Drawing.Size(184, 19);
            this.OffCntLv3.TabIndex = 30;
            this.OffCntLv3.Text = "ライトオフ回数(レベル3)";
            this.OffCntLv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OffCntLv4
            // 
            this.OffCntLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.OffCntLv4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OffCntLv4.Location = new System.Drawing.Point(455, 170);
            this.OffCntLv4.Name = "OffCntLv4";
            this.OffCntLv4.Size = new System.Drawing.Size(183, 19);
            this.OffCntLv4.TabIndex = 31;
            this.OffCntLv4.Text = "ライトオフ回数(レベル4)";
            this.OffCntLv4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lightOffLv0Value
            // 
            this.lightOffLv0Value.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lightOffLv0Value.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lightOffLv0Value.Location = new System.Drawing.Point(665, 276);
            this.lightOffLv0Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lightOffLv0Value.Name = "lightOffLv0Value";
            this.lightOffLv0Value.Size = new System.Drawing.Size(170, 27);
            this.lightOffLv0Value.TabIndex = 14;
            this.lightOffLv0Value.Validating += new System.ComponentModel.CancelEventHandler(this.lightOffLv0Value_Validating);
            // 
            // lightOffLv1Value
            // 
            this.lightOffLv1Value.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lightOffLv1Value.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lightOffLv1Value.Location = new System.Drawing.Point(665, 249);
            this.lightOffLv1Value.Name = "lightOffLv1Value";
            this.lightOffLv1Value.Size = new System.Drawing.Size(170, 27);
            this.lightOffLv1Value.TabIndex = 13;
            this.lightOffLv1Value.Validating += new System.ComponentModel.CancelEventHandler(this.lightOffLv1Value_Validating);
            // 
            // lightOffLv2Value
            // 
            this.lightOffLv2Value.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lightOffLv2Value.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lightOffLv2Value.Location = new System.Drawing.Point(665, 222);
            this.lightOffLv2Value.Name = "lightOffLv2Value";
            this.lightOffLv2Value.Size = new System.Drawing.Size(170, 27);
            this.lightOffLv2Value.TabIndex = 12;
            this.lightOffLv2Value.Validating += new System.ComponentModel.CancelEventHandler(this.lightOffLv2Value_Validating);
            // 
            // lightOffLv3Value
            // 
            this.lightOffLv3Value.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lightOffLv3Value.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lightOffLv3Value.Location = new System.Drawing.Point(665, 195);
            this.lightOffLv3Value.Name = "lightOffLv3Value";
            this.lightOffLv3Value.Size = new System.Drawing.Size(170, 27);
            this.lightOffLv3Value.TabIndex = 11;
            this.lightOffLv3Value.Validating += new System.ComponentModel.CancelEventHandler(this.lightOffLv3Value_Validating);
            // 
            // lightOffLv4Value
            // 
            this.lightOffLv4Value.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lightOffLv4Value.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lightOffLv4Value.Location = new System.Drawing.Point(665, 168);
            this.lightOffLv4Value.Name = "lightOffLv4Value";
            this.lightOffLv4Value.Size = new System.Drawing.Size(170, 27);
            this.lightOffLv4Value.TabIndex = 10;
            this.lightOffLv4Value.Validating += new System.ComponentModel.CancelEventHandler(this.lightOffLv4Value_Validating);
            // 
            // AntennaConfig
            // 
            this.AntennaConfig.AutoSize = true;
            this.AntennaConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.AntennaConfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AntennaConfig.Location = new System.Drawing.Point(847, 30);
            this.AntennaConfig.Name = "AntennaConfig";
            this.AntennaConfig.Size = new System.Drawing.Size(122, 21);
            this.AntennaConfig.TabIndex = 37;
            this.AntennaConfig.Text = "アンテナバー設定";
            // 
            // LTELv2
            // 
            this.LTELv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LTELv2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LTELv2.Location = new System.Drawing.Point(992, 140);
            this.LTELv2.Name = "LTELv2";
            this.LTELv2.Size = new System.Drawing.Size(154, 19);
            this.LTELv2.TabIndex = 38;
            this.LTELv2.Text = "LTEしきい値(レベル2)";
            this.LTELv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRQLv4
            // 
            this.LRSRQLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRQLv4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRQLv4.Location = new System.Drawing.Point(1210, 56);
            this.LRSRQLv4.Name = "LRSRQLv4";
            this.LRSRQLv4.Size = new System.Drawing.Size(100, 19);
            this.LRSRQLv4.TabIndex = 39;
            this.LRSRQLv4.Text = "RSRQ≧";
            this.LRSRQLv4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTELv3
            // 
            this.LTELv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LTELv3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LTELv3.Location = new System.Drawing.Point(992, 86);
            this.LTELv3.Name = "LTELv3";
            this.LTELv3.Size = new System.Drawing.Size(154, 19);
            this.LTELv3.TabIndex = 40;
            this.LTELv3.Text = "LTEしきい値(レベル3)";
            this.LTELv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTELv4
            // 
            this.LTELv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LTELv4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LTELv4.Location = new System.Drawing.Point(992, 30);
            this.LTELv4.Name = "LTELv4";
            this.LTELv4.Size = new System.Drawing.Size(154, 19);
            this.LTELv4.TabIndex = 41;
            this.LTELv4.Text = "LTEしきい値(レベル4)";
            this.LTELv4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRPLv4
            // 
            this.LRSRPLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRPLv4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRPLv4.Location = new System.Drawing.Point(1210, 30);
            this.LRSRPLv4.Name = "LRSRPLv4";
            this.LRSRPLv4.Size = new System.Drawing.Size(100, 19);
            this.LRSRPLv4.TabIndex = 42;
            this.LRSRPLv4.Text = "RSRP≧";
            this.LRSRPLv4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRQLv3
            // 
            this.LRSRQLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRQLv3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRQLv3.Location = new System.Drawing.Point(1210, 110);
            this.LRSRQLv3.Name = "LRSRQLv3";
            this.LRSRQLv3.Size = new System.Drawing.Size(100, 19);
            this.LRSRQLv3.TabIndex = 43;
            this.LRSRQLv3.Text = ">RSRQ≧";
            this.LRSRQLv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRPLv3
            // 
            this.LRSRPLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRPLv3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRPLv3.Location = new System.Drawing.Point(1210, 84);
            this.LRSRPLv3.Name = "LRSRPLv3";
            this.LRSRPLv3.Size = new System.Drawing.Size(100, 19);
            this.LRSRPLv3.TabIndex = 44;
            this.LRSRPLv3.Text = ">RSRP≧";
            this.LRSRPLv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRPLv2
            // 
            this.LRSRPLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRPLv2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRPLv2.Location = new System.Drawing.Point(1210, 136);
            this.LRSRPLv2.Name = "LRSRPLv2";
            this.LRSRPLv2.Size = new System.Drawing.Size(100, 19);
            this.LRSRPLv2.TabIndex = 45;
            this.LRSRPLv2.Text = ">RSRP≧";
            this.LRSRPLv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRQLv2
            // 
            this.LRSRQLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRQLv2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRQLv2.Location = new System.Drawing.Point(1210, 162);
            this.LRSRQLv2.Name = "LRSRQLv2";
            this.LRSRQLv2.Size = new System.Drawing.Size(100, 19);
            this.LRSRQLv2.TabIndex = 46;
            this.LRSRQLv2.Text = ">RSRQ≧";
            this.LRSRQLv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTELv0
            // 
            this.LTELv0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LTELv0.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LTELv0.Location = new System.Drawing.Point(992, 244);
            this.LTELv0.Name = "LTELv0";
            this.LTELv0.Size = new System.Drawing.Size(154, 26);
            this.LTELv0.TabIndex = 47;
            this.LTELv0.Text = "LTEしきい値(レベル0)";
            this.LTELv0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTELv1
            // 
            this.LTELv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LTELv1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LTELv1.Location = new System.Drawing.Point(992, 192);
            this.LTELv1.Name = "LTELv1";
            this.LTELv1.Size = new System.Drawing.Size(154, 19);
            this.LTELv1.TabIndex = 48;
            this.LTELv1.Text = "LTEしきい値(レベル1)";
            this.LTELv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRPLv1
            // 
            this.LRSRPLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRPLv1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRPLv1.Location = new System.Drawing.Point(1210, 188);
            this.LRSRPLv1.Name = "LRSRPLv1";
            this.LRSRPLv1.Size = new System.Drawing.Size(100, 19);
            this.LRSRPLv1.TabIndex = 49;
            this.LRSRPLv1.Text = ">RSRP≧";
            this.LRSRPLv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRQLv1
            // 
            this.LRSRQLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRQLv1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRQLv1.Location = new System.Drawing.Point(1210, 214);
            this.LRSRQLv1.Name = "LRSRQLv1";
            this.LRSRQLv1.Size = new System.Drawing.Size(100, 19);
            this.LRSRQLv1.TabIndex = 50;
            this.LRSRQLv1.Text = ">RSRQ≧";
            this.LRSRQLv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRPLv0
            // 
            this.LRSRPLv0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRPLv0.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRPLv0.Location = new System.Drawing.Point(1210, 240);
            this.LRSRPLv0.Name = "LRSRPLv0";
            this.LRSRPLv0.Size = new System.Drawing.Size(100, 19);
            this.LRSRPLv0.TabIndex = 51;
            this.LRSRPLv0.Text = ">RSRP";
            this.LRSRPLv0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LRSRQLv0
            // 
            this.LRSRQLv0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.LRSRQLv0.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LRSRQLv0.Location = new System.Drawing.Point(1210, 266);
            this.LRSRQLv0.Name = "LRSRQLv0";
            this.LRSRQLv0.Size = new System.Drawing.Size(100, 19);
            this.LRSRQLv0.TabIndex = 52;
            this.LRSRQLv0.Text = ">RSRQ";
            this.LRSRQLv0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lteRsrpLv4Min
            // 
            this.lteRsrpLv4Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrpLv4Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrpLv4Min.Location = new System.Drawing.Point(1324, 28);
            this.lteRsrpLv4Min.Name = "lteRsrpLv4Min";
            this.lteRsrpLv4Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrpLv4Min.TabIndex = 15;
            this.lteRsrpLv4Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRPLv4Min_Validating);
            // 
            // lteRsrqLv4Min
            // 
            this.lteRsrqLv4Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrqLv4Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrqLv4Min.Location = new System.Drawing.Point(1324, 54);
            this.lteRsrqLv4Min.Name = "lteRsrqLv4Min";
            this.lteRsrqLv4Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrqLv4Min.TabIndex = 16;
            this.lteRsrqLv4Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRQLv4Min_Validating);
            // 
            // lteRsrpLv3Min
            // 
            this.lteRsrpLv3Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrpLv3Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrpLv3Min.Location = new System.Drawing.Point(1324, 80);
            this.lteRsrpLv3Min.Name = "lteRsrpLv3Min";
            this.lteRsrpLv3Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrpLv3Min.TabIndex = 17;
            this.lteRsrpLv3Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRPLv3Min_Validating);
            // 
            // lteRsrqLv3Min
            // 
            this.lteRsrqLv3Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrqLv3Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrqLv3Min.Location = new System.Drawing.Point(1324, 106);
            this.lteRsrqLv3Min.Name = "lteRsrqLv3Min";
            this.lteRsrqLv3Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrqLv3Min.TabIndex = 18;
            this.lteRsrqLv3Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRQLv3Min_Validating);
            // 
            // LteRSRQLv0Max
            // 
            this.LteRSRQLv0Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRQLv0Max.Location = new System.Drawing.Point(1148, 262);
            this.LteRSRQLv0Max.Name = "LteRSRQLv0Max";
            this.LteRSRQLv0Max.ReadOnly = true;
            this.LteRSRQLv0Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRQLv0Max.TabIndex = 36;
            this.LteRSRQLv0Max.TabStop = false;
            // 
            // LteRSRPLv0Max
            // 
            this.LteRSRPLv0Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRPLv0Max.Location = new System.Drawing.Point(1148, 236);
            this.LteRSRPLv0Max.Name = "LteRSRPLv0Max";
            this.LteRSRPLv0Max.ReadOnly = true;
            this.LteRSRPLv0Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRPLv0Max.TabIndex = 35;
            this.LteRSRPLv0Max.TabStop = false;
            // 
            // lteRsrqLv1Min
            // 
            this.lteRsrqLv1Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrqLv1Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrqLv1Min.Location = new System.Drawing.Point(1324, 210);
            this.lteRsrqLv1Min.Name = "lteRsrqLv1Min";
            this.lteRsrqLv1Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrqLv1Min.TabIndex = 22;
            this.lteRsrqLv1Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRQLv1Min_Validating);
            // 
            // lteRsrpLv1Min
            // 
            this.lteRsrpLv1Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrpLv1Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrpLv1Min.Location = new System.Drawing.Point(1324, 184);
            this.lteRsrpLv1Min.Name = "lteRsrpLv1Min";
            this.lteRsrpLv1Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrpLv1Min.TabIndex = 21;
            this.lteRsrpLv1Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRPLv1Min_Validating);
            // 
            // lteRsrqLv2Min
            // 
            this.lteRsrqLv2Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrqLv2Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrqLv2Min.Location = new System.Drawing.Point(1324, 158);
            this.lteRsrqLv2Min.Name = "lteRsrqLv2Min";
            this.lteRsrqLv2Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrqLv2Min.TabIndex = 20;
            this.lteRsrqLv2Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRQLv2Min_Validating);
            // 
            // lteRsrpLv2Min
            // 
            this.lteRsrpLv2Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lteRsrpLv2Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lteRsrpLv2Min.Location = new System.Drawing.Point(1324, 132);
            this.lteRsrpLv2Min.Name = "lteRsrpLv2Min";
            this.lteRsrpLv2Min.Size = new System.Drawing.Size(55, 27);
            this.lteRsrpLv2Min.TabIndex = 19;
            this.lteRsrpLv2Min.Validating += new System.ComponentModel.CancelEventHandler(this.LteRSRPLv2Min_Validating);
            // 
            // LteRSRQLv1Max
            // 
            this.LteRSRQLv1Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRQLv1Max.Location = new System.Drawing.Point(1148, 210);
            this.LteRSRQLv1Max.Name = "LteRSRQLv1Max";
            this.LteRSRQLv1Max.ReadOnly = true;
            this.LteRSRQLv1Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRQLv1Max.TabIndex = 33;
            this.LteRSRQLv1Max.TabStop = false;
            // 
            // LteRSRPLv1Max
            // 
            this.LteRSRPLv1Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRPLv1Max.Location = new System.Drawing.Point(1148, 184);
            this.LteRSRPLv1Max.Name = "LteRSRPLv1Max";
            this.LteRSRPLv1Max.ReadOnly = true;
            this.LteRSRPLv1Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRPLv1Max.TabIndex = 31;
            this.LteRSRPLv1Max.TabStop = false;
            // 
            // LteRSRQLv2Max
            // 
            this.LteRSRQLv2Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRQLv2Max.Location = new System.Drawing.Point(1148, 158);
            this.LteRSRQLv2Max.Name = "LteRSRQLv2Max";
            this.LteRSRQLv2Max.ReadOnly = true;
            this.LteRSRQLv2Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRQLv2Max.TabIndex = 29;
            this.LteRSRQLv2Max.TabStop = false;
            // 
            // LteRSRPLv2Max
            // 
            this.LteRSRPLv2Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRPLv2Max.Location = new System.Drawing.Point(1148, 132);
            this.LteRSRPLv2Max.Name = "LteRSRPLv2Max";
            this.LteRSRPLv2Max.ReadOnly = true;
            this.LteRSRPLv2Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRPLv2Max.TabIndex = 27;
            this.LteRSRPLv2Max.TabStop = false;
            // 
            // LteRSRQLv3Max
            // 
            this.LteRSRQLv3Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRQLv3Max.Location = new System.Drawing.Point(1148, 106);
            this.LteRSRQLv3Max.Name = "LteRSRQLv3Max";
            this.LteRSRQLv3Max.ReadOnly = true;
            this.LteRSRQLv3Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRQLv3Max.TabIndex = 25;
            this.LteRSRQLv3Max.TabStop = false;
            // 
            // LteRSRPLv3Max
            // 
            this.LteRSRPLv3Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LteRSRPLv3Max.Location = new System.Drawing.Point(1148, 80);
            this.LteRSRPLv3Max.Name = "LteRSRPLv3Max";
            this.LteRSRPLv3Max.ReadOnly = true;
            this.LteRSRPLv3Max.Size = new System.Drawing.Size(55, 27);
            this.LteRSRPLv3Max.TabIndex = 23;
            this.LteRSRPLv3Max.TabStop = false;
            // 
            // IPAddress
            // 
            this.IPAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.IPAddress.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IPAddress.Location = new System.Drawing.Point(219, 521);
            this.IPAddress.Name = "IPAddress";
            this.IPAddress.Size = new System.Drawing.Size(170, 19);
            this.IPAddress.TabIndex = 53;
            this.IPAddress.Text = "IPアドレス";
            this.IPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LanRelated
            // 
            this.LanRelated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.LanRelated.Font = new System.Drawing.Font("メイリオ", 13F);
            this.LanRelated.Location = new System.Drawing.Point(70, 493);
            this.LanRelated.Name = "LanRelated";
            this.LanRelated.Size = new System.Drawing.Size(120, 27);
            this.LanRelated.TabIndex = 54;
            this.LanRelated.Text = "LAN関連項目";
            this.LanRelated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ethernetconfig
            // 
            this.Ethernetconfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.Ethernetconfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ethernetconfig.Location = new System.Drawing.Point(70, 519);
            this.Ethernetconfig.Name = "Ethernetconfig";
            this.Ethernetconfig.Size = new System.Drawing.Size(120, 15);
            this.Ethernetconfig.TabIndex = 55;
            this.Ethernetconfig.Text = "Ethernet";
            this.Ethernetconfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // defaultGW
            // 
            this.defaultGW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.defaultGW.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.defaultGW.Location = new System.Drawing.Point(214, 573);
            this.defaultGW.Name = "defaultGW";
            this.defaultGW.Size = new System.Drawing.Size(170, 19);
            this.defaultGW.TabIndex = 56;
            this.defaultGW.Text = "デフォルトGW";
            this.defaultGW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SubnetMask
            // 
            this.SubnetMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.SubnetMask.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SubnetMask.Location = new System.Drawing.Point(153, 93);
            this.SubnetMask.Name = "SubnetMask";
            this.SubnetMask.Size = new System.Drawing.Size(170, 19);
            this.SubnetMask.TabIndex = 57;
            this.SubnetMask.Text = "サブネットマスク";
            this.SubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ethDefaultGwValue
            // 
            this.ethDefaultGwValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ethDefaultGwValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ethDefaultGwValue.Location = new System.Drawing.Point(392, 569);
            this.ethDefaultGwValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ethDefaultGwValue.Name = "ethDefaultGwValue";
            this.ethDefaultGwValue.Size = new System.Drawing.Size(170, 27);
            this.ethDefaultGwValue.TabIndex = 33;
            this.ethDefaultGwValue.Validating += new System.ComponentModel.CancelEventHandler(this.ethDefaultGwValue_Validating);
            // 
            // ethSubmetMaskValue
            // 
            this.ethSubmetMaskValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ethSubmetMaskValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ethSubmetMaskValue.Location = new System.Drawing.Point(392, 542);
            this.ethSubmetMaskValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ethSubmetMaskValue.Name = "ethSubmetMaskValue";
            this.ethSubmetMaskValue.Size = new System.Drawing.Size(170, 27);
            this.ethSubmetMaskValue.TabIndex = 32;
            this.ethSubmetMaskValue.Validating += new System.ComponentModel.CancelEventHandler(this.ethSubmetMaskValue_Validating);
            // 
            // ethIpaddressValue
            // 
            this.ethIpaddressValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ethIpaddressValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ethIpaddressValue.Location = new System.Drawing.Point(392, 515);
            this.ethIpaddressValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ethIpaddressValue.Name = "ethIpaddressValue";
            this.ethIpaddressValue.Size = new System.Drawing.Size(170, 27);
            this.ethIpaddressValue.TabIndex = 31;
            this.ethIpaddressValue.Validating += new System.ComponentModel.CancelEventHandler(this.IpaddressValue_Validating);
            // 
            // DHCPServerConfig
            // 
            this.DHCPServerConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.DHCPServerConfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DHCPServerConfig.Location = new System.Drawing.Point(70, 721);
            this.DHCPServerConfig.Name = "DHCPServerConfig";
            this.DHCPServerConfig.Size = new System.Drawing.Size(120, 15);
            this.DHCPServerConfig.TabIndex = 61;
            this.DHCPServerConfig.Text = "DHCPサーバ";
            this.DHCPServerConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AddressLimit
            // 
            this.AddressLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.AddressLimit.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AddressLimit.Location = new System.Drawing.Point(215, 776);
            this.AddressLimit.Name = "AddressLimit";
            this.AddressLimit.Size = new System.Drawing.Size(170, 19);
            this.AddressLimit.TabIndex = 62;
            this.AddressLimit.Text = "アドレス範囲";
            this.AddressLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LeasePeriod
            // 
            this.LeasePeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.LeasePeriod.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LeasePeriod.Location = new System.Drawing.Point(215, 749);
            this.LeasePeriod.Name = "LeasePeriod";
            this.LeasePeriod.Size = new System.Drawing.Size(170, 19);
            this.LeasePeriod.TabIndex = 63;
            this.LeasePeriod.Text = "リース期間";
            this.LeasePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DHCPEnabled
            // 
            this.DHCPEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.DHCPEnabled.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DHCPEnabled.Location = new System.Drawing.Point(215, 721);
            this.DHCPEnabled.Name = "DHCPEnabled";
            this.DHCPEnabled.Size = new System.Drawing.Size(170, 19);
            this.DHCPEnabled.TabIndex = 64;
            this.DHCPEnabled.Text = "有効無効設定";
            this.DHCPEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // addressMinValue
            // 
            this.addressMinValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.addressMinValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.addressMinValue.Location = new System.Drawing.Point(392, 773);
            this.addressMinValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.addressMinValue.Name = "addressMinValue";
            this.addressMinValue.Size = new System.Drawing.Size(115, 27);
            this.addressMinValue.TabIndex = 40;
            this.addressMinValue.Validating += new System.ComponentModel.CancelEventHandler(this.addressMinValue_Validating);
            // 
            // LeasePeriodValue
            // 
            this.LeasePeriodValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LeasePeriodValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.LeasePeriodValue.Location = new System.Drawing.Point(392, 747);
            this.LeasePeriodValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LeasePeriodValue.Name = "LeasePeriodValue";
            this.LeasePeriodValue.Size = new System.Drawing.Size(170, 27);
            this.LeasePeriodValue.TabIndex = 39;
            this.LeasePeriodValue.Validating += new System.ComponentModel.CancelEventHandler(this.LeasePeriodValue_Validating);
            // 
            // LinkPassThrough
            // 
            this.LinkPassThrough.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.LinkPassThrough.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LinkPassThrough.Location = new System.Drawing.Point(70, 821);
            this.LinkPassThrough.Name = "LinkPassThrough";
            this.LinkPassThrough.Size = new System.Drawing.Size(134, 26);
            this.LinkPassThrough.TabIndex = 77;
            this.LinkPassThrough.Text = "リンクパススルー";
            this.LinkPassThrough.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LinkEnabled
            // 
            this.LinkEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.LinkEnabled.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LinkEnabled.Location = new System.Drawing.Point(215, 821);
            this.LinkEnabled.Name = "LinkEnabled";
            this.LinkEnabled.Size = new System.Drawing.Size(170, 19);
            this.LinkEnabled.TabIndex = 78;
            this.LinkEnabled.Text = "有効無効設定";
            this.LinkEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LinkDetectionTime
            // 
            this.LinkDetectionTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.LinkDetectionTime.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LinkDetectionTime.Location = new System.Drawing.Point(215, 849);
            this.LinkDetectionTime.Name = "LinkDetectionTime";
            this.LinkDetectionTime.Size = new System.Drawing.Size(170, 19);
            this.LinkDetectionTime.TabIndex = 79;
            this.LinkDetectionTime.Text = "検知時間";
            this.LinkDetectionTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LinkDetectionTimeValue
            // 
            this.LinkDetectionTimeValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.LinkDetectionTimeValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.LinkDetectionTimeValue.Location = new System.Drawing.Point(392, 847);
            this.LinkDetectionTimeValue.Name = "LinkDetectionTimeValue";
            this.LinkDetectionTimeValue.Size = new System.Drawing.Size(170, 27);
            this.LinkDetectionTimeValue.TabIndex = 43;
            this.LinkDetectionTimeValue.Validating += new System.ComponentModel.CancelEventHandler(this.LinkDetectionTimeValue_Validating);
            // 
            // NMSRelatedConfig
            // 
            this.NMSRelatedConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.NMSRelatedConfig.Font = new System.Drawing.Font("メイリオ", 13F);
            this.NMSRelatedConfig.Location = new System.Drawing.Point(13, 10);
            this.NMSRelatedConfig.Name = "NMSRelatedConfig";
            this.NMSRelatedConfig.Size = new System.Drawing.Size(132, 24);
            this.NMSRelatedConfig.TabIndex = 82;
            this.NMSRelatedConfig.Text = "NMS関連項目";
            this.NMSRelatedConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SSHConfig
            // 
            this.SSHConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SSHConfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SSHConfig.Location = new System.Drawing.Point(3, 38);
            this.SSHConfig.Name = "SSHConfig";
            this.SSHConfig.Size = new System.Drawing.Size(120, 15);
            this.SSHConfig.TabIndex = 83;
            this.SSHConfig.Text = "SSH";
            this.SSHConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SSHPortNum
            // 
            this.SSHPortNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SSHPortNum.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SSHPortNum.Location = new System.Drawing.Point(1378, 493);
            this.SSHPortNum.Name = "SSHPortNum";
            this.SSHPortNum.Size = new System.Drawing.Size(225, 19);
            this.SSHPortNum.TabIndex = 84;
            this.SSHPortNum.Text = "SSHポート番号";
            this.SSHPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SSHPortNumValue
            // 
            this.SSHPortNumValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.SSHPortNumValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SSHPortNumValue.Location = new System.Drawing.Point(1611, 493);
            this.SSHPortNumValue.Name = "SSHPortNumValue";
            this.SSHPortNumValue.Size = new System.Drawing.Size(194, 27);
            this.SSHPortNumValue.TabIndex = 46;
            this.SSHPortNumValue.Validating += new System.ComponentModel.CancelEventHandler(this.SSHPortNumValue_Validating);
            // 
            // TR069Config
            // 
            this.TR069Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TR069Config.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TR069Config.Location = new System.Drawing.Point(3, 65);
            this.TR069Config.Name = "TR069Config";
            this.TR069Config.Size = new System.Drawing.Size(120, 23);
            this.TR069Config.TabIndex = 86;
            this.TR069Config.Text = "TR-069";
            this.TR069Config.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TREnabled
            // 
            this.TREnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TREnabled.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TREnabled.Location = new System.Drawing.Point(1377, 525);
            this.TREnabled.Name = "TREnabled";
            this.TREnabled.Size = new System.Drawing.Size(225, 19);
            this.TREnabled.TabIndex = 87;
            this.TREnabled.Text = "有効無効設定";
            this.TREnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ACSURL
            // 
            this.ACSURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ACSURL.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ACSURL.Location = new System.Drawing.Point(1377, 555);
            this.ACSURL.Name = "ACSURL";
            this.ACSURL.Size = new System.Drawing.Size(225, 19);
            this.ACSURL.TabIndex = 89;
            this.ACSURL.Text = "ACS URL";
            this.ACSURL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ACSUser
            // 
            this.ACSUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ACSUser.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ACSUser.Location = new System.Drawing.Point(1377, 581);
            this.ACSUser.Name = "ACSUser";
            this.ACSUser.Size = new System.Drawing.Size(225, 19);
            this.ACSUser.TabIndex = 90;
            this.ACSUser.Text = "ACS ユーザー名";
            this.ACSUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ACSPassword
            // 
            this.ACSPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ACSPassword.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ACSPassword.Location = new System.Drawing.Point(1378, 608);
            this.ACSPassword.Name = "ACSPassword";
            this.ACSPassword.Size = new System.Drawing.Size(225, 19);
            this.ACSPassword.TabIndex = 91;
            this.ACSPassword.Text = "ACS パスワード";
            this.ACSPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ACSUserValue
            // 
            this.ACSUserValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ACSUserValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ACSUserValue.Location = new System.Drawing.Point(1611, 578);
            this.ACSUserValue.Name = "ACSUserValue";
            this.ACSUserValue.Size = new System.Drawing.Size(194, 27);
            this.ACSUserValue.TabIndex = 49;
            this.ACSUserValue.Validating += new System.ComponentModel.CancelEventHandler(this.ACSUserValue_Validating);
            // 
            // ACSPasswordValue
            // 
            this.ACSPasswordValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ACSPasswordValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ACSPasswordValue.Location = new System.Drawing.Point(1611, 604);
            this.ACSPasswordValue.Name = "ACSPasswordValue";
            this.ACSPasswordValue.PasswordChar = '●';
            this.ACSPasswordValue.Size = new System.Drawing.Size(194, 27);
            this.ACSPasswordValue.TabIndex = 50;
            this.ACSPasswordValue.Validating += new System.ComponentModel.CancelEventHandler(this.ACSPasswordValue_Validating);
            // 
            // ACSURLValue
            // 
            this.ACSURLValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ACSURLValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ACSURLValue.Location = new System.Drawing.Point(1611, 552);
            this.ACSURLValue.Name = "ACSURLValue";
            this.ACSURLValue.Size = new System.Drawing.Size(194, 27);
            this.ACSURLValue.TabIndex = 48;
            this.ACSURLValue.Validating += new System.ComponentModel.CancelEventHandler(this.ACSURLValue_Validating);
            // 
            // RegularConnectionEnabled
            // 
            this.RegularConnectionEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RegularConnectionEnabled.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RegularConnectionEnabled.Location = new System.Drawing.Point(129, 205);
            this.RegularConnectionEnabled.Name = "RegularConnectionEnabled";
            this.RegularConnectionEnabled.Size = new System.Drawing.Size(225, 19);
            this.RegularConnectionEnabled.TabIndex = 95;
            this.RegularConnectionEnabled.Text = "定期通信有効無効設定";
            this.RegularConnectionEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RegularConnectionInterval
            // 
            this.RegularConnectionInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RegularConnectionInterval.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RegularConnectionInterval.Location = new System.Drawing.Point(125, 236);
            this.RegularConnectionInterval.Name = "RegularConnectionInterval";
            this.RegularConnectionInterval.Size = new System.Drawing.Size(225, 19);
            this.RegularConnectionInterval.TabIndex = 97;
            this.RegularConnectionInterval.Text = "定期通信間隔";
            this.RegularConnectionInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RegularConnectionIntervalValue
            // 
            this.RegularConnectionIntervalValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.RegularConnectionIntervalValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.RegularConnectionIntervalValue.Location = new System.Drawing.Point(1611, 689);
            this.RegularConnectionIntervalValue.Name = "RegularConnectionIntervalValue";
            this.RegularConnectionIntervalValue.Size = new System.Drawing.Size(194, 27);
            this.RegularConnectionIntervalValue.TabIndex = 53;
            this.RegularConnectionIntervalValue.Validating += new System.ComponentModel.CancelEventHandler(this.RegularConnectionIntervalValue_Validating);
            // 
            // HTTPSConfig
            // 
            this.HTTPSConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.HTTPSConfig.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HTTPSConfig.Location = new System.Drawing.Point(13, 266);
            this.HTTPSConfig.Name = "HTTPSConfig";
            this.HTTPSConfig.Size = new System.Drawing.Size(120, 20);
            this.HTTPSConfig.TabIndex = 99;
            this.HTTPSConfig.Text = "HTTPS";
            this.HTTPSConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // httpsPortNum
            // 
            this.httpsPortNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.httpsPortNum.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.httpsPortNum.Location = new System.Drawing.Point(128, 265);
            this.httpsPortNum.Name = "httpsPortNum";
            this.httpsPortNum.Size = new System.Drawing.Size(225, 20);
            this.httpsPortNum.TabIndex = 100;
            this.httpsPortNum.Text = "HTTPSポート番号";
            this.httpsPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // httpsPortNumValue
            // 
            this.httpsPortNumValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.httpsPortNumValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.httpsPortNumValue.Location = new System.Drawing.Point(1611, 719);
            this.httpsPortNumValue.Name = "httpsPortNumValue";
            this.httpsPortNumValue.Size = new System.Drawing.Size(194, 27);
            this.httpsPortNumValue.TabIndex = 54;
            this.httpsPortNumValue.Validating += new System.ComponentModel.CancelEventHandler(this.httpsPortNumValue_Validating);
            // 
            // sftpPortNum
            // 
            this.sftpPortNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.sftpPortNum.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sftpPortNum.Location = new System.Drawing.Point(124, 35);
            this.sftpPortNum.Name = "sftpPortNum";
            this.sftpPortNum.Size = new System.Drawing.Size(225, 19);
            this.sftpPortNum.TabIndex = 103;
            this.sftpPortNum.Text = "SFTPポート番号";
            this.sftpPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sFTPPortNumValue
            // 
            this.sFTPPortNumValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.sFTPPortNumValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sFTPPortNumValue.Location = new System.Drawing.Point(360, 30);
            this.sFTPPortNumValue.Name = "sFTPPortNumValue";
            this.sFTPPortNumValue.Size = new System.Drawing.Size(194, 27);
            this.sFTPPortNumValue.TabIndex = 55;
            this.sFTPPortNumValue.Validating += new System.ComponentModel.CancelEventHandler(this.sFTPPortNumValue_Validating);
            // 
            // nrLv3
            // 
            this.nrLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.nrLv3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nrLv3.Location = new System.Drawing.Point(1413, 82);
            this.nrLv3.Name = "nrLv3";
            this.nrLv3.Size = new System.Drawing.Size(149, 19);
            this.nrLv3.TabIndex = 105;
            this.nrLv3.Text = "NRしきい値(レベル3)";
            this.nrLv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NRlv4
            // 
            this.NRlv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRlv4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRlv4.Location = new System.Drawing.Point(1413, 32);
            this.NRlv4.Name = "NRlv4";
            this.NRlv4.Size = new System.Drawing.Size(149, 19);
            this.NRlv4.TabIndex = 106;
            this.NRlv4.Text = "NRしきい値(レベル4)";
            this.NRlv4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nrLv0
            // 
            this.nrLv0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.nrLv0.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nrLv0.Location = new System.Drawing.Point(1413, 248);
            this.nrLv0.Name = "nrLv0";
            this.nrLv0.Size = new System.Drawing.Size(149, 19);
            this.nrLv0.TabIndex = 107;
            this.nrLv0.Text = "NRしきい値(レベル0)";
            this.nrLv0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nrLv1
            // 
            this.nrLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.nrLv1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nrLv1.Location = new System.Drawing.Point(1413, 194);
            this.nrLv1.Name = "nrLv1";
            this.nrLv1.Size = new System.Drawing.Size(149, 19);
            this.nrLv1.TabIndex = 108;
            this.nrLv1.Text = "NRしきい値(レベル1)";
            this.nrLv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nrLv2
            // 
            this.nrLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.nrLv2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nrLv2.Location = new System.Drawing.Point(1413, 142);
            this.nrLv2.Name = "nrLv2";
            this.nrLv2.Size = new System.Drawing.Size(149, 19);
            this.nrLv2.TabIndex = 109;
            this.nrLv2.Text = "NRしきい値(レベル2)";
            this.nrLv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NRSRPLv4
            // 
            this.NRSRPLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRSRPLv4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRSRPLv4.Location = new System.Drawing.Point(1638, 30);
            this.NRSRPLv4.Name = "NRSRPLv4";
            this.NRSRPLv4.Size = new System.Drawing.Size(100, 19);
            this.NRSRPLv4.TabIndex = 110;
            this.NRSRPLv4.Text = "SS-RSRP≧";
            this.NRSRPLv4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NRSRQLv4
            // 
            this.NRSRQLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRSRQLv4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRSRQLv4.Location = new System.Drawing.Point(1638, 56);
            this.NRSRQLv4.Name = "NRSRQLv4";
            this.NRSRQLv4.Size = new System.Drawing.Size(100, 19);
            this.NRSRQLv4.TabIndex = 111;
            this.NRSRQLv4.Text = "SS-RSRQ≧";
            this.NRSRQLv4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nrRsrpLv4Min
            // 
            this.nrRsrpLv4Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrpLv4Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrpLv4Min.Location = new System.Drawing.Point(1744, 26);
            this.nrRsrpLv4Min.Name = "nrRsrpLv4Min";
            this.nrRsrpLv4Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrpLv4Min.TabIndex = 23;
            this.nrRsrpLv4Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRPLv4min_Validating);
            // 
            // nrRsrqLv4Min
            // 
            this.nrRsrqLv4Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrqLv4Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrqLv4Min.Location = new System.Drawing.Point(1744, 52);
            this.nrRsrqLv4Min.Name = "nrRsrqLv4Min";
            this.nrRsrqLv4Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrqLv4Min.TabIndex = 24;
            this.nrRsrqLv4Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRQLv4min_Validating);
            // 
            // NRSRPLv3
            // 
            this.NRSRPLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRSRPLv3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRSRPLv3.Location = new System.Drawing.Point(1638, 82);
            this.NRSRPLv3.Name = "NRSRPLv3";
            this.NRSRPLv3.Size = new System.Drawing.Size(93, 19);
            this.NRSRPLv3.TabIndex = 114;
            this.NRSRPLv3.Text = ">SS-RSRP≧";
            this.NRSRPLv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NrRSRPLv3Max
            // 
            this.NrRSRPLv3Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRPLv3Max.Location = new System.Drawing.Point(1564, 78);
            this.NrRSRPLv3Max.Name = "NrRSRPLv3Max";
            this.NrRSRPLv3Max.ReadOnly = true;
            this.NrRSRPLv3Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRPLv3Max.TabIndex = 115;
            this.NrRSRPLv3Max.TabStop = false;
            // 
            // NrRSRQLv3Max
            // 
            this.NrRSRQLv3Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRQLv3Max.Location = new System.Drawing.Point(1564, 104);
            this.NrRSRQLv3Max.Name = "NrRSRQLv3Max";
            this.NrRSRQLv3Max.ReadOnly = true;
            this.NrRSRQLv3Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRQLv3Max.TabIndex = 116;
            this.NrRSRQLv3Max.TabStop = false;
            // 
            // NRSRQLv3
            // 
            this.NRSRQLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRSRQLv3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRSRQLv3.Location = new System.Drawing.Point(1638, 108);
            this.NRSRQLv3.Name = "NRSRQLv3";
            this.NRSRQLv3.Size = new System.Drawing.Size(100, 19);
            this.NRSRQLv3.TabIndex = 117;
            this.NRSRQLv3.Text = ">SS-RSRQ≧";
            this.NRSRQLv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nrRsrpLv3Min
            // 
            this.nrRsrpLv3Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrpLv3Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrpLv3Min.Location = new System.Drawing.Point(1744, 78);
            this.nrRsrpLv3Min.Name = "nrRsrpLv3Min";
            this.nrRsrpLv3Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrpLv3Min.TabIndex = 25;
            this.nrRsrpLv3Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRPLv3Min_Validating);
            // 
            // nrRsrqLv3Min
            // 
            this.nrRsrqLv3Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrqLv3Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrqLv3Min.Location = new System.Drawing.Point(1744, 104);
            this.nrRsrqLv3Min.Name = "nrRsrqLv3Min";
            this.nrRsrqLv3Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrqLv3Min.TabIndex = 26;
            this.nrRsrqLv3Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRQLv3Min_Validating);
            // 
            // NSSRPLv2
            // 
            this.NSSRPLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NSSRPLv2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NSSRPLv2.Location = new System.Drawing.Point(1638, 134);
            this.NSSRPLv2.Name = "NSSRPLv2";
            this.NSSRPLv2.Size = new System.Drawing.Size(100, 19);
            this.NSSRPLv2.TabIndex = 120;
            this.NSSRPLv2.Text = ">SS-RSRP≧";
            this.NSSRPLv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NSSRQLv2
            // 
            this.NSSRQLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NSSRQLv2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NSSRQLv2.Location = new System.Drawing.Point(1638, 160);
            this.NSSRQLv2.Name = "NSSRQLv2";
            this.NSSRQLv2.Size = new System.Drawing.Size(100, 19);
            this.NSSRQLv2.TabIndex = 121;
            this.NSSRQLv2.Text = ">SS-RSRQ≧";
            this.NSSRQLv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NrRSRPLv2Max
            // 
            this.NrRSRPLv2Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRPLv2Max.Location = new System.Drawing.Point(1564, 130);
            this.NrRSRPLv2Max.Name = "NrRSRPLv2Max";
            this.NrRSRPLv2Max.ReadOnly = true;
            this.NrRSRPLv2Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRPLv2Max.TabIndex = 122;
            this.NrRSRPLv2Max.TabStop = false;
            // 
            // NrRSRQLv2Max
            // 
            this.NrRSRQLv2Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRQLv2Max.Location = new System.Drawing.Point(1564, 156);
            this.NrRSRQLv2Max.Name = "NrRSRQLv2Max";
            this.NrRSRQLv2Max.ReadOnly = true;
            this.NrRSRQLv2Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRQLv2Max.TabIndex = 123;
            this.NrRSRQLv2Max.TabStop = false;
            // 
            // nrRsrpLv2Min
            // 
            this.nrRsrpLv2Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrpLv2Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrpLv2Min.Location = new System.Drawing.Point(1744, 130);
            this.nrRsrpLv2Min.Name = "nrRsrpLv2Min";
            this.nrRsrpLv2Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrpLv2Min.TabIndex = 27;
            this.nrRsrpLv2Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRPLv2Min_Validating);
            // 
            // nrRsrqLv2Min
            // 
            this.nrRsrqLv2Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrqLv2Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrqLv2Min.Location = new System.Drawing.Point(1744, 156);
            this.nrRsrqLv2Min.Name = "nrRsrqLv2Min";
            this.nrRsrqLv2Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrqLv2Min.TabIndex = 28;
            this.nrRsrqLv2Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRQLv2Min_Validating);
            // 
            // NSSRPLv1
            // 
            this.NSSRPLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NSSRPLv1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NSSRPLv1.Location = new System.Drawing.Point(1638, 186);
            this.NSSRPLv1.Name = "NSSRPLv1";
            this.NSSRPLv1.Size = new System.Drawing.Size(100, 19);
            this.NSSRPLv1.TabIndex = 126;
            this.NSSRPLv1.Text = ">SS-RSRP≧";
            this.NSSRPLv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NRSRQLv1
            // 
            this.NRSRQLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRSRQLv1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRSRQLv1.Location = new System.Drawing.Point(1638, 212);
            this.NRSRQLv1.Name = "NRSRQLv1";
            this.NRSRQLv1.Size = new System.Drawing.Size(100, 19);
            this.NRSRQLv1.TabIndex = 127;
            this.NRSRQLv1.Text = ">SS-RSRQ≧";
            this.NRSRQLv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NrRSRPLv1Max
            // 
            this.NrRSRPLv1Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRPLv1Max.Location = new System.Drawing.Point(1564, 182);
            this.NrRSRPLv1Max.Name = "NrRSRPLv1Max";
            this.NrRSRPLv1Max.ReadOnly = true;
            this.NrRSRPLv1Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRPLv1Max.TabIndex = 128;
            this.NrRSRPLv1Max.TabStop = false;
            // 
            // nrRsrqLv1Min
            // 
            this.nrRsrqLv1Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrqLv1Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrqLv1Min.Location = new System.Drawing.Point(1744, 208);
            this.nrRsrqLv1Min.Name = "nrRsrqLv1Min";
            this.nrRsrqLv1Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrqLv1Min.TabIndex = 30;
            this.nrRsrqLv1Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRQLv1Min_Validating);
            // 
            // NrRSRQLv1Max
            // 
            this.NrRSRQLv1Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRQLv1Max.Location = new System.Drawing.Point(1564, 208);
            this.NrRSRQLv1Max.Name = "NrRSRQLv1Max";
            this.NrRSRQLv1Max.ReadOnly = true;
            this.NrRSRQLv1Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRQLv1Max.TabIndex = 130;
            this.NrRSRQLv1Max.TabStop = false;
            // 
            // nrRsrpLv1Min
            // 
            this.nrRsrpLv1Min.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nrRsrpLv1Min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nrRsrpLv1Min.Location = new System.Drawing.Point(1744, 182);
            this.nrRsrpLv1Min.Name = "nrRsrpLv1Min";
            this.nrRsrpLv1Min.Size = new System.Drawing.Size(55, 27);
            this.nrRsrpLv1Min.TabIndex = 29;
            this.nrRsrpLv1Min.Validating += new System.ComponentModel.CancelEventHandler(this.NrRSRPLv1Min_Validating);
            // 
            // NRSRPLv0
            // 
            this.NRSRPLv0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRSRPLv0.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRSRPLv0.Location = new System.Drawing.Point(1638, 238);
            this.NRSRPLv0.Name = "NRSRPLv0";
            this.NRSRPLv0.Size = new System.Drawing.Size(100, 19);
            this.NRSRPLv0.TabIndex = 132;
            this.NRSRPLv0.Text = ">SS-RSRP";
            this.NRSRPLv0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NrRSRPLv0Max
            // 
            this.NrRSRPLv0Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRPLv0Max.Location = new System.Drawing.Point(1564, 234);
            this.NrRSRPLv0Max.Name = "NrRSRPLv0Max";
            this.NrRSRPLv0Max.ReadOnly = true;
            this.NrRSRPLv0Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRPLv0Max.TabIndex = 133;
            this.NrRSRPLv0Max.TabStop = false;
            // 
            // NRSRQLv0
            // 
            this.NRSRQLv0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.NRSRQLv0.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NRSRQLv0.Location = new System.Drawing.Point(1638, 264);
            this.NRSRQLv0.Name = "NRSRQLv0";
            this.NRSRQLv0.Size = new System.Drawing.Size(100, 19);
            this.NRSRQLv0.TabIndex = 134;
            this.NRSRQLv0.Text = ">SS-RSRQ";
            this.NRSRQLv0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NrRSRQLv0Max
            // 
            this.NrRSRQLv0Max.Font = new System.Drawing.Font("メイリオ", 10F);
            this.NrRSRQLv0Max.Location = new System.Drawing.Point(1564, 260);
            this.NrRSRQLv0Max.Name = "NrRSRQLv0Max";
            this.NrRSRQLv0Max.ReadOnly = true;
            this.NrRSRQLv0Max.Size = new System.Drawing.Size(55, 27);
            this.NrRSRQLv0Max.TabIndex = 135;
            this.NrRSRQLv0Max.TabStop = false;
            // 
            // portMapDataGrid
            // 
            this.portMapDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.portMapDataGrid.Location = new System.Drawing.Point(665, 104);
            this.portMapDataGrid.Name = "portMapDataGrid";
            this.portMapDataGrid.RowTemplate.Height = 21;
            this.portMapDataGrid.Size = new System.Drawing.Size(379, 260);
            this.portMapDataGrid.TabIndex = 45;
            this.portMapDataGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.portMapDataDrid_CellEnter);
            this.portMapDataGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.portMapDataGrid_CellValidating);
            this.portMapDataGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.portMapDataGrid_DataError);
            this.portMapDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.portMapDataGrid_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.label1.Font = new System.Drawing.Font("メイリオ", 10F);
            this.label1.Location = new System.Drawing.Point(661, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 21);
            this.label1.TabIndex = 137;
            this.label1.Text = "ポートマッピング";
            // 
            // adminUser
            // 
            this.adminUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.adminUser.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.adminUser.Location = new System.Drawing.Point(215, 596);
            this.adminUser.Name = "adminUser";
            this.adminUser.Size = new System.Drawing.Size(170, 19);
            this.adminUser.TabIndex = 138;
            this.adminUser.Text = "管理ユーザー名";
            this.adminUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // adminPassword
            // 
            this.adminPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.adminPassword.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.adminPassword.Location = new System.Drawing.Point(221, 622);
            this.adminPassword.Name = "adminPassword";
            this.adminPassword.Size = new System.Drawing.Size(170, 19);
            this.adminPassword.TabIndex = 139;
            this.adminPassword.Text = "管理ユーザーパスワード";
            this.adminPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // adminUserValue
            // 
            this.adminUserValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.adminUserValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.adminUserValue.Location = new System.Drawing.Point(392, 595);
            this.adminUserValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.adminUserValue.Name = "adminUserValue";
            this.adminUserValue.Size = new System.Drawing.Size(170, 27);
            this.adminUserValue.TabIndex = 34;
            this.adminUserValue.Validating += new System.ComponentModel.CancelEventHandler(this.adminUserValue_Validating);
            // 
            // adminPasswordValue
            // 
            this.adminPasswordValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.adminPasswordValue.HideSelection = false;
            this.adminPasswordValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.adminPasswordValue.Location = new System.Drawing.Point(392, 619);
            this.adminPasswordValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.adminPasswordValue.Name = "adminPasswordValue";
            this.adminPasswordValue.PasswordChar = '●';
            this.adminPasswordValue.Size = new System.Drawing.Size(170, 27);
            this.adminPasswordValue.TabIndex = 35;
            this.adminPasswordValue.Validating += new System.ComponentModel.CancelEventHandler(this.adminPasswordValue_Validating);
            // 
            // wave
            // 
            this.wave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.wave.Font = new System.Drawing.Font("メイリオ", 10F);
            this.wave.Location = new System.Drawing.Point(510, 775);
            this.wave.Name = "wave";
            this.wave.Size = new System.Drawing.Size(25, 27);
            this.wave.TabIndex = 142;
            this.wave.Text = "～";
            // 
            // addressMaxValue
            // 
            this.addressMaxValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.addressMaxValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.addressMaxValue.Location = new System.Drawing.Point(535, 774);
            this.addressMaxValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.addressMaxValue.Name = "addressMaxValue";
            this.addressMaxValue.Size = new System.Drawing.Size(115, 27);
            this.addressMaxValue.TabIndex = 41;
            this.addressMaxValue.Validating += new System.ComponentModel.CancelEventHandler(this.addressMaxMalue_Validating);
            // 
            // sftpUserValue
            // 
            this.sftpUserValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.sftpUserValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sftpUserValue.Location = new System.Drawing.Point(360, 56);
            this.sftpUserValue.Name = "sftpUserValue";
            this.sftpUserValue.Size = new System.Drawing.Size(194, 27);
            this.sftpUserValue.TabIndex = 56;
            this.sftpUserValue.Validating += new System.ComponentModel.CancelEventHandler(this.sftpUserValue_Validating);
            // 
            // sftpUser
            // 
            this.sftpUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.sftpUser.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sftpUser.Location = new System.Drawing.Point(124, 60);
            this.sftpUser.Name = "sftpUser";
            this.sftpUser.Size = new System.Drawing.Size(225, 19);
            this.sftpUser.TabIndex = 149;
            this.sftpUser.Text = "SFTP ユーザー名";
            this.sftpUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sftpPasswordValue
            // 
            this.sftpPasswordValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.sftpPasswordValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sftpPasswordValue.Location = new System.Drawing.Point(360, 82);
            this.sftpPasswordValue.Name = "sftpPasswordValue";
            this.sftpPasswordValue.PasswordChar = '●';
            this.sftpPasswordValue.Size = new System.Drawing.Size(194, 27);
            this.sftpPasswordValue.TabIndex = 57;
            this.sftpPasswordValue.Validating += new System.ComponentModel.CancelEventHandler(this.sftpPasswordValue_Validating);
            // 
            // sftpPass
            // 
            this.sftpPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.sftpPass.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sftpPass.Location = new System.Drawing.Point(124, 86);
            this.sftpPass.Name = "sftpPass";
            this.sftpPass.Size = new System.Drawing.Size(225, 19);
            this.sftpPass.TabIndex = 151;
            this.sftpPass.Text = "SFTP パスワード";
            this.sftpPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sftpAddress
            // 
            this.sftpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.sftpAddress.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sftpAddress.Location = new System.Drawing.Point(124, 112);
            this.sftpAddress.Name = "sftpAddress";
            this.sftpAddress.Size = new System.Drawing.Size(225, 19);
            this.sftpAddress.TabIndex = 152;
            this.sftpAddress.Text = "SFTP アドレス";
            this.sftpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sftpAddressValue
            // 
            this.sftpAddressValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.sftpAddressValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sftpAddressValue.Location = new System.Drawing.Point(360, 108);
            this.sftpAddressValue.Name = "sftpAddressValue";
            this.sftpAddressValue.Size = new System.Drawing.Size(194, 27);
            this.sftpAddressValue.TabIndex = 58;
            this.sftpAddressValue.Validating += new System.ComponentModel.CancelEventHandler(this.sftpAddressValue_Validating);
            // 
            // firmwareValue
            // 
            this.firmwareValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.firmwareValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.firmwareValue.Location = new System.Drawing.Point(360, 134);
            this.firmwareValue.Name = "firmwareValue";
            this.firmwareValue.Size = new System.Drawing.Size(194, 27);
            this.firmwareValue.TabIndex = 59;
            this.firmwareValue.Validating += new System.ComponentModel.CancelEventHandler(this.firmwareValue_Validating);
            // 
            // firmware
            // 
            this.firmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.firmware.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.firmware.Location = new System.Drawing.Point(124, 138);
            this.firmware.Name = "firmware";
            this.firmware.Size = new System.Drawing.Size(225, 19);
            this.firmware.TabIndex = 155;
            this.firmware.Text = "    ファームウェア名（※）";
            this.firmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ethUserValue
            // 
            this.ethUserValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ethUserValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ethUserValue.Location = new System.Drawing.Point(392, 645);
            this.ethUserValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ethUserValue.Name = "ethUserValue";
            this.ethUserValue.Size = new System.Drawing.Size(170, 27);
            this.ethUserValue.TabIndex = 36;
            this.ethUserValue.Validating += new System.ComponentModel.CancelEventHandler(this.ethUserValue_Validating);
            // 
            // ethPasswordValue
            // 
            this.ethPasswordValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ethPasswordValue.HideSelection = false;
            this.ethPasswordValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ethPasswordValue.Location = new System.Drawing.Point(392, 671);
            this.ethPasswordValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ethPasswordValue.Name = "ethPasswordValue";
            this.ethPasswordValue.PasswordChar = '●';
            this.ethPasswordValue.Size = new System.Drawing.Size(170, 27);
            this.ethPasswordValue.TabIndex = 37;
            this.ethPasswordValue.Validating += new System.ComponentModel.CancelEventHandler(this.ethPasswordValue_Validating);
            // 
            // ethUser
            // 
            this.ethUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.ethUser.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ethUser.Location = new System.Drawing.Point(214, 648);
            this.ethUser.Name = "ethUser";
            this.ethUser.Size = new System.Drawing.Size(170, 19);
            this.ethUser.TabIndex = 158;
            this.ethUser.Text = "一般ユーザー名";
            this.ethUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.label2.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(214, 675);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 19);
            this.label2.TabIndex = 159;
            this.label2.Text = "一般パスワード";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ratValue
            // 
            this.ratValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ratValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ratValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ratValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ratValue.FormattingEnabled = true;
            this.ratValue.Items.AddRange(new object[] {
            "",
            "4G",
            "4G/5G(EN-DC)",
            "4G/5G(EN-DC)/5G",
            "5G"});
            this.ratValue.Location = new System.Drawing.Point(190, 56);
            this.ratValue.Name = "ratValue";
            this.ratValue.Size = new System.Drawing.Size(170, 28);
            this.ratValue.TabIndex = 0;
            // 
            // authTypeValue
            // 
            this.authTypeValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.authTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.authTypeValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.authTypeValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.authTypeValue.FormattingEnabled = true;
            this.authTypeValue.Items.AddRange(new object[] {
            "",
            "none",
            "pap",
            "chap",
            "auto"});
            this.authTypeValue.Location = new System.Drawing.Point(190, 113);
            this.authTypeValue.Name = "authTypeValue";
            this.authTypeValue.Size = new System.Drawing.Size(170, 28);
            this.authTypeValue.TabIndex = 2;
            // 
            // pdpValue
            // 
            this.pdpValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.pdpValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdpValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pdpValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.pdpValue.FormattingEnabled = true;
            this.pdpValue.Items.AddRange(new object[] {
            "",
            "ipv4"});
            this.pdpValue.Location = new System.Drawing.Point(190, 198);
            this.pdpValue.Name = "pdpValue";
            this.pdpValue.Size = new System.Drawing.Size(170, 28);
            this.pdpValue.TabIndex = 5;
            // 
            // dhcpEnabledValue
            // 
            this.dhcpEnabledValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.dhcpEnabledValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dhcpEnabledValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dhcpEnabledValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.dhcpEnabledValue.FormattingEnabled = true;
            this.dhcpEnabledValue.Items.AddRange(new object[] {
            "",
            "on",
            "off"});
            this.dhcpEnabledValue.Location = new System.Drawing.Point(392, 719);
            this.dhcpEnabledValue.Name = "dhcpEnabledValue";
            this.dhcpEnabledValue.Size = new System.Drawing.Size(170, 28);
            this.dhcpEnabledValue.TabIndex = 38;
            // 
            // linkEnabledValue
            // 
            this.linkEnabledValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.linkEnabledValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.linkEnabledValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.linkEnabledValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.linkEnabledValue.FormattingEnabled = true;
            this.linkEnabledValue.Items.AddRange(new object[] {
            "",
            "on",
            "off"});
            this.linkEnabledValue.Location = new System.Drawing.Point(391, 819);
            this.linkEnabledValue.Name = "linkEnabledValue";
            this.linkEnabledValue.Size = new System.Drawing.Size(170, 28);
            this.linkEnabledValue.TabIndex = 42;
            // 
            // trEnabledValue
            // 
            this.trEnabledValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trEnabledValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.trEnabledValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.trEnabledValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.trEnabledValue.FormattingEnabled = true;
            this.trEnabledValue.Items.AddRange(new object[] {
            "",
            "on",
            "off"});
            this.trEnabledValue.Location = new System.Drawing.Point(1611, 524);
            this.trEnabledValue.Name = "trEnabledValue";
            this.trEnabledValue.Size = new System.Drawing.Size(194, 28);
            this.trEnabledValue.TabIndex = 47;
            // 
            // RegularConnectEnabledValue
            // 
            this.RegularConnectEnabledValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.RegularConnectEnabledValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegularConnectEnabledValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RegularConnectEnabledValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.RegularConnectEnabledValue.FormattingEnabled = true;
            this.RegularConnectEnabledValue.Items.AddRange(new object[] {
            "",
            "on",
            "off"});
            this.RegularConnectEnabledValue.Location = new System.Drawing.Point(1611, 659);
            this.RegularConnectEnabledValue.Name = "RegularConnectEnabledValue";
            this.RegularConnectEnabledValue.Size = new System.Drawing.Size(194, 28);
            this.RegularConnectEnabledValue.TabIndex = 52;
            // 
            // cellularColor
            // 
            this.cellularColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
            this.cellularColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cellularColor.Controls.Add(this.lteRsrpLv4Min);
            this.cellularColor.Controls.Add(this.lteRsrqLv4Min);
            this.cellularColor.Controls.Add(this.lteRsrpLv3Min);
            this.cellularColor.Controls.Add(this.lteRsrqLv3Min);
            this.cellularColor.Controls.Add(this.lteRsrpLv2Min);
            this.cellularColor.Controls.Add(this.authTypeValue);
            this.cellularColor.Controls.Add(this.pdpValue);
            this.cellularColor.Controls.Add(this.ratValue);
            this.cellularColor.Controls.Add(this.lteRsrqLv2Min);
            this.cellularColor.Controls.Add(this.lteRsrpLv1Min);
            this.cellularColor.Controls.Add(this.lteRsrqLv1Min);
            this.cellularColor.Controls.Add(this.ApnConfig);
            this.cellularColor.Controls.Add(this.RatConfig);
            this.cellularColor.Controls.Add(this.cellularRelated);
            this.cellularColor.Controls.Add(this.PDPType);
            this.cellularColor.Controls.Add(this.CommonPassword);
            this.cellularColor.Controls.Add(this.CommonUser);
            this.cellularColor.Controls.Add(this.Authenticationtype);
            this.cellularColor.Controls.Add(this.APNlabel);
            this.cellularColor.Controls.Add(this.RATlabel);
            this.cellularColor.Controls.Add(this.apnPasswordValue);
            this.cellularColor.Controls.Add(this.apnUserValue);
            this.cellularColor.Controls.Add(this.nrRsrpLv4Min);
            this.cellularColor.Controls.Add(this.apnValue);
            this.cellularColor.Controls.Add(this.LEDConfig);
            this.cellularColor.Controls.Add(this.FlashMode);
            this.cellularColor.Controls.Add(this.NRlv4);
            this.cellularColor.Controls.Add(this.nrLv2);
            this.cellularColor.Controls.Add(this.nrLv3);
            this.cellularColor.Controls.Add(this.NrRSRPLv3Max);
            this.cellularColor.Controls.Add(this.nrLv1);
            this.cellularColor.Controls.Add(this.NrRSRQLv3Max);
            this.cellularColor.Controls.Add(this.nrLv0);
            this.cellularColor.Controls.Add(this.NrRSRPLv2Max);
            this.cellularColor.Controls.Add(this.NrRSRQLv2Max);
            this.cellularColor.Controls.Add(this.NrRSRPLv1Max);
            this.cellularColor.Controls.Add(this.NrRSRQLv1Max);
            this.cellularColor.Controls.Add(this.NrRSRPLv0Max);
            this.cellularColor.Controls.Add(this.NrRSRQLv0Max);
            this.cellularColor.Controls.Add(this.Ledoff);
            this.cellularColor.Controls.Add(this.NRSRQLv0);
            this.cellularColor.Controls.Add(this.FlashCycle);
            this.cellularColor.Controls.Add(this.LedOn);
            this.cellularColor.Controls.Add(this.NRSRPLv0);
            this.cellularColor.Controls.Add(this.OffCntLv4);
            this.cellularColor.Controls.Add(this.nrRsrpLv1Min);
            this.cellularColor.Controls.Add(this.nrRsrqLv1Min);
            this.cellularColor.Controls.Add(this.NRSRQLv1);
            this.cellularColor.Controls.Add(this.OffCntLv3);
            this.cellularColor.Controls.Add(this.NSSRPLv1);
            this.cellularColor.Controls.Add(this.OffCntLv2);
            this.cellularColor.Controls.Add(this.OffCntLv1);
            this.cellularColor.Controls.Add(this.OffCntLv0);
            this.cellularColor.Controls.Add(this.NSSRQLv2);
            this.cellularColor.Controls.Add(this.flashModeValue);
            this.cellularColor.Controls.Add(this.NSSRPLv2);
            this.cellularColor.Controls.Add(this.flashCycleValue);
            this.cellularColor.Controls.Add(this.NRSRQLv3);
            this.cellularColor.Controls.Add(this.nrRsrqLv2Min);
            this.cellularColor.Controls.Add(this.ledOffValue);
            this.cellularColor.Controls.Add(this.AntennaConfig);
            this.cellularColor.Controls.Add(this.LTELv4);
            this.cellularColor.Controls.Add(this.LTELv1);
            this.cellularColor.Controls.Add(this.LTELv3);
            this.cellularColor.Controls.Add(this.LteRSRQLv0Max);
            this.cellularColor.Controls.Add(this.LTELv2);
            this.cellularColor.Controls.Add(this.LTELv0);
            this.cellularColor.Controls.Add(this.LteRSRPLv0Max);
            this.cellularColor.Controls.Add(this.LteRSRQLv1Max);
            this.cellularColor.Controls.Add(this.LteRSRPLv1Max);
            this.cellularColor.Controls.Add(this.LteRSRQLv2Max);
            this.cellularColor.Controls.Add(this.LteRSRPLv2Max);
            this.cellularColor.Controls.Add(this.LteRSRQLv3Max);
            this.cellularColor.Controls.Add(this.LteRSRPLv3Max);
            this.cellularColor.Controls.Add(this.nrRsrpLv2Min);
            this.cellularColor.Controls.Add(this.NRSRPLv3);
            this.cellularColor.Controls.Add(this.ledOnValue);
            this.cellularColor.Controls.Add(this.NRSRQLv4);
            this.cellularColor.Controls.Add(this.lightOffLv4Value);
            this.cellularColor.Controls.Add(this.NRSRPLv4);
            this.cellularColor.Controls.Add(this.lightOffLv3Value);
            this.cellularColor.Controls.Add(this.lightOffLv2Value);
            this.cellularColor.Controls.Add(this.LRSRQLv0);
            this.cellularColor.Controls.Add(this.lightOffLv1Value);
            this.cellularColor.Controls.Add(this.LRSRPLv0);
            this.cellularColor.Controls.Add(this.nrRsrqLv3Min);
            this.cellularColor.Controls.Add(this.LRSRQLv1);
            this.cellularColor.Controls.Add(this.lightOffLv0Value);
            this.cellularColor.Controls.Add(this.LRSRPLv1);
            this.cellularColor.Controls.Add(this.nrRsrpLv3Min);
            this.cellularColor.Controls.Add(this.nrRsrqLv4Min);
            this.cellularColor.Controls.Add(this.LRSRPLv4);
            this.cellularColor.Controls.Add(this.LRSRQLv2);
            this.cellularColor.Controls.Add(this.LRSRQLv4);
            this.cellularColor.Controls.Add(this.LRSRPLv2);
            this.cellularColor.Controls.Add(this.LRSRPLv3);
            this.cellularColor.Controls.Add(this.LRSRQLv3);
            this.cellularColor.Location = new System.Drawing.Point(44, 76);
            this.cellularColor.Name = "cellularColor";
            this.cellularColor.Size = new System.Drawing.Size(1852, 341);
            this.cellularColor.TabIndex = 3;
            // 
            // AntennaColor
            // 
            this.AntennaColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.AntennaColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AntennaColor.Controls.Add(this.NatType);
            this.AntennaColor.Controls.Add(this.Nat);
            this.AntennaColor.Controls.Add(this.natTypeValue);
            this.AntennaColor.Controls.Add(this.portMappingEnabledValue);
            this.AntennaColor.Controls.Add(this.mappingIsEnabled);
            this.AntennaColor.Controls.Add(this.portMapDataGrid);
            this.AntennaColor.Controls.Add(this.label1);
            this.AntennaColor.Controls.Add(this.SubnetMask);
            this.AntennaColor.Location = new System.Drawing.Point(44, 455);
            this.AntennaColor.Name = "AntennaColor";
            this.AntennaColor.Size = new System.Drawing.Size(1166, 492);
            this.AntennaColor.TabIndex = 4;
            // 
            // NatType
            // 
            this.NatType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.NatType.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NatType.Location = new System.Drawing.Point(758, 43);
            this.NatType.Name = "NatType";
            this.NatType.Size = new System.Drawing.Size(110, 19);
            this.NatType.TabIndex = 173;
            this.NatType.Text = "タイプ設定";
            this.NatType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Nat
            // 
            this.Nat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.Nat.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Nat.Location = new System.Drawing.Point(661, 43);
            this.Nat.Name = "Nat";
            this.Nat.Size = new System.Drawing.Size(91, 19);
            this.Nat.TabIndex = 172;
            this.Nat.Text = "NAT";
            this.Nat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // natTypeValue
            // 
            this.natTypeValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.natTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.natTypeValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.natTypeValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.natTypeValue.FormattingEnabled = true;
            this.natTypeValue.Items.AddRange(new object[] {
            "",
            "symmetric",
            "cone"});
            this.natTypeValue.Location = new System.Drawing.Point(874, 39);
            this.natTypeValue.Name = "natTypeValue";
            this.natTypeValue.Size = new System.Drawing.Size(170, 28);
            this.natTypeValue.TabIndex = 139;
            // 
            // portMappingEnabledValue
            // 
            this.portMappingEnabledValue.BackColor = System.Drawing.SystemColors.HighlightText;
            this.portMappingEnabledValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portMappingEnabledValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.portMappingEnabledValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.portMappingEnabledValue.FormattingEnabled = true;
            this.portMappingEnabledValue.Items.AddRange(new object[] {
            "",
            "on",
            "off"});
            this.portMappingEnabledValue.Location = new System.Drawing.Point(960, 73);
            this.portMappingEnabledValue.Name = "portMappingEnabledValue";
            this.portMappingEnabledValue.Size = new System.Drawing.Size(84, 28);
            this.portMappingEnabledValue.TabIndex = 44;
            // 
            // mappingIsEnabled
            // 
            this.mappingIsEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(212)))));
            this.mappingIsEnabled.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mappingIsEnabled.Location = new System.Drawing.Point(799, 80);
            this.mappingIsEnabled.Name = "mappingIsEnabled";
            this.mappingIsEnabled.Size = new System.Drawing.Size(170, 19);
            this.mappingIsEnabled.TabIndex = 138;
            this.mappingIsEnabled.Text = "有効無効設定";
            this.mappingIsEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nmsColor
            // 
            this.nmsColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nmsColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nmsColor.Controls.Add(this.certificate);
            this.nmsColor.Controls.Add(this.NMSRelatedConfig);
            this.nmsColor.Controls.Add(this.SSHConfig);
            this.nmsColor.Controls.Add(this.TR069Config);
            this.nmsColor.Controls.Add(this.HTTPSConfig);
            this.nmsColor.Controls.Add(this.RegularConnectionEnabled);
            this.nmsColor.Controls.Add(this.httpsPortNum);
            this.nmsColor.Controls.Add(this.RegularConnectionInterval);
            this.nmsColor.Location = new System.Drawing.Point(1249, 455);
            this.nmsColor.Name = "nmsColor";
            this.nmsColor.Size = new System.Drawing.Size(647, 301);
            this.nmsColor.TabIndex = 19;
            // 
            // certificate
            // 
            this.certificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.certificate.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.certificate.Location = new System.Drawing.Point(124, 176);
            this.certificate.Name = "certificate";
            this.certificate.Size = new System.Drawing.Size(225, 20);
            this.certificate.TabIndex = 104;
            this.certificate.Text = "証明書名（※）";
            this.certificate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // certificateValue
            // 
            this.certificateValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.certificateValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.certificateValue.Location = new System.Drawing.Point(1611, 630);
            this.certificateValue.Name = "certificateValue";
            this.certificateValue.Size = new System.Drawing.Size(194, 27);
            this.certificateValue.TabIndex = 51;
            this.certificateValue.Validating += new System.ComponentModel.CancelEventHandler(this.certificateValue_Validating);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.firmwareRelated);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.sftpPass);
            this.panel1.Controls.Add(this.sftpAddress);
            this.panel1.Controls.Add(this.firmware);
            this.panel1.Controls.Add(this.sftpUser);
            this.panel1.Controls.Add(this.sFTPPortNumValue);
            this.panel1.Controls.Add(this.sftpPortNum);
            this.panel1.Controls.Add(this.sftpUserValue);
            this.panel1.Controls.Add(this.sftpPasswordValue);
            this.panel1.Controls.Add(this.firmwareValue);
            this.panel1.Controls.Add(this.sftpAddressValue);
            this.panel1.Location = new System.Drawing.Point(1249, 762);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 185);
            this.panel1.TabIndex = 171;
            // 
            // firmwareRelated
            // 
            this.firmwareRelated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.firmwareRelated.Font = new System.Drawing.Font("メイリオ", 13F);
            this.firmwareRelated.Location = new System.Drawing.Point(1, 5);
            this.firmwareRelated.Name = "firmwareRelated";
            this.firmwareRelated.Size = new System.Drawing.Size(211, 24);
            this.firmwareRelated.TabIndex = 103;
            this.firmwareRelated.Text = "ファームウェア関連項目";
            this.firmwareRelated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label7.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(3, 340);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 31);
            this.label7.TabIndex = 102;
            this.label7.Text = "label7";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inibutton
            // 
            this.inibutton.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inibutton.Location = new System.Drawing.Point(468, 25);
            this.inibutton.Name = "inibutton";
            this.inibutton.Size = new System.Drawing.Size(150, 35);
            this.inibutton.TabIndex = 2;
            this.inibutton.Text = "Iniファイル出力";
            this.inibutton.UseVisualStyleBackColor = true;
            this.inibutton.Click += new System.EventHandler(this.inibutton_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(1253, 950);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(532, 50);
            this.label3.TabIndex = 172;
            this.label3.Text = "※証明書名、ファームウェア名を設定する場合は、下記項目を入力すること\r\n        SFTPポ" +
    "ート番号、SFTPユーザー名、SFTPパスワード、SFTPアドレス";
            // 
            // ScreenCommonSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RegularConnectEnabledValue);
            this.Controls.Add(this.certificateValue);
            this.Controls.Add(this.inibutton);
            this.Controls.Add(this.trEnabledValue);
            this.Controls.Add(this.wave);
            this.Controls.Add(this.linkEnabledValue);
            this.Controls.Add(this.httpsPortNumValue);
            this.Controls.Add(this.dhcpEnabledValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RegularConnectionIntervalValue);
            this.Controls.Add(this.ethUser);
            this.Controls.Add(this.ethPasswordValue);
            this.Controls.Add(this.ethUserValue);
            this.Controls.Add(this.addressMaxValue);
            this.Controls.Add(this.adminPasswordValue);
            this.Controls.Add(this.adminUserValue);
            this.Controls.Add(this.adminPassword);
            this.Controls.Add(this.adminUser);
            this.Controls.Add(this.ACSURLValue);
            this.Controls.Add(this.ACSPasswordValue);
            this.Controls.Add(this.ACSUserValue);
            this.Controls.Add(this.ACSPassword);
            this.Controls.Add(this.ACSUser);
            this.Controls.Add(this.ACSURL);
            this.Controls.Add(this.TREnabled);
            this.Controls.Add(this.SSHPortNumValue);
            this.Controls.Add(this.SSHPortNum);
            this.Controls.Add(this.LinkDetectionTimeValue);
            this.Controls.Add(this.LinkDetectionTime);
            this.Controls.Add(this.LinkEnabled);
            this.Controls.Add(this.LinkPassThrough);
            this.Controls.Add(this.LeasePeriodValue);
            this.Controls.Add(this.addressMinValue);
            this.Controls.Add(this.DHCPEnabled);
            this.Controls.Add(this.LeasePeriod);
            this.Controls.Add(this.AddressLimit);
            this.Controls.Add(this.DHCPServerConfig);
            this.Controls.Add(this.ethIpaddressValue);
            this.Controls.Add(this.ethSubmetMaskValue);
            this.Controls.Add(this.ethDefaultGwValue);
            this.Controls.Add(this.defaultGW);
            this.Controls.Add(this.Ethernetconfig);
            this.Controls.Add(this.LanRelated);
            this.Controls.Add(this.IPAddress);
            this.Controls.Add(this.export);
            this.Controls.Add(this.import);
            this.Controls.Add(this.cellularColor);
            this.Controls.Add(this.AntennaColor);
            this.Controls.Add(this.nmsColor);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ScreenCommonSetting";
            this.Size = new System.Drawing.Size(1920, 1080);
            this.Load += new System.EventHandler(this.CommonConf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.portMapDataGrid)).EndInit();
            this.cellularColor.ResumeLayout(false);
            this.cellularColor.PerformLayout();
            this.AntennaColor.ResumeLayout(false);
            this.AntennaColor.PerformLayout();
            this.nmsColor.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
