namespace NrGwMaintenance
{
	partial class ScreenMachineStatus
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		private void InitializeComponent()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.machineInfo = new System.Windows.Forms.Label();
			this.serialNumber = new System.Windows.Forms.Label();
			this.firmwareVer = new System.Windows.Forms.Label();
			this.macAddress = new System.Windows.Forms.Label();
			this.IMSI = new System.Windows.Forms.Label();
			this.IMEI = new System.Windows.Forms.Label();
			this.serialValue = new System.Windows.Forms.Label();
			this.imeiValue = new System.Windows.Forms.Label();
			this.imsiValue = new System.Windows.Forms.Label();
			this.macValue = new System.Windows.Forms.Label();
			this.firmwareVerValue = new System.Windows.Forms.Label();
			this.Gen4Quality = new System.Windows.Forms.Label();
			this.pci = new System.Windows.Forms.Label();
			this.gen4RSRP = new System.Windows.Forms.Label();
			this.Gen4RSRQ = new System.Windows.Forms.Label();
			this.pciValue = new System.Windows.Forms.Label();
			this.RSRPchart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.RSRQchart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.RSRPValue = new System.Windows.Forms.Label();
			this.RSRQValue = new System.Windows.Forms.Label();
			this.gen5Quality = new System.Windows.Forms.Label();
			this.gen5pci = new System.Windows.Forms.Label();
			this.gen5PciValue = new System.Windows.Forms.Label();
			this.gen5_ssrsrp = new System.Windows.Forms.Label();
			this.SSRSRPChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.csirsrq = new System.Windows.Forms.Label();
			this.csirsrp = new System.Windows.Forms.Label();
			this.ssrsrq = new System.Windows.Forms.Label();
			this.SSRSRQChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.CSIRSRQChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.CSIRSRPChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.ssrsrpValue = new System.Windows.Forms.Label();
			this.ssrsrqValue = new System.Windows.Forms.Label();
			this.csirsrpValue = new System.Windows.Forms.Label();
			this.csirsrqValue = new System.Windows.Forms.Label();
			this.traffic = new System.Windows.Forms.Label();
			this.downlink = new System.Windows.Forms.Label();
			this.downLinkValue = new System.Windows.Forms.Label();
			this.uplinkValue = new System.Windows.Forms.Label();
			this.mbps = new System.Windows.Forms.Label();
			this.sendPing = new System.Windows.Forms.Label();
			this.ipAddress = new System.Windows.Forms.Label();
			this.sendCount = new System.Windows.Forms.Label();
			this.sendInterval = new System.Windows.Forms.Label();
			this.sendByte = new System.Windows.Forms.Label();
			this.ipAddressValue = new System.Windows.Forms.TextBox();
			this.pingByteValue = new System.Windows.Forms.TextBox();
			this.pingIntervalValue = new System.Windows.Forms.TextBox();
			this.pingCount = new System.Windows.Forms.TextBox();
			this.sendResult = new System.Windows.Forms.Label();
			this.packetCount = new System.Windows.Forms.Label();
			this.pingTime = new System.Windows.Forms.Label();
			this.lostCount = new System.Windows.Forms.Label();
			this.getPacketCount = new System.Windows.Forms.Label();
			this.log = new System.Windows.Forms.Label();
			this.savelog = new System.Windows.Forms.Label();
			this.saveLogButton = new System.Windows.Forms.Button();
			this.Loginresult = new System.Windows.Forms.Label();
			this.logoutButton = new System.Windows.Forms.Button();
			this.pingStart = new System.Windows.Forms.Label();
			this.sendStartButton = new System.Windows.Forms.Button();
			this.timeValue = new System.Windows.Forms.Label();
			this.connectionTime = new System.Windows.Forms.Label();
			this.Usbstatuslamp = new System.Windows.Forms.PictureBox();
			this.Usbstatus = new System.Windows.Forms.Label();
			this.Ethernetstatuslamp = new System.Windows.Forms.PictureBox();
			this.Ethernetstatus = new System.Windows.Forms.Label();
			this.Nmsstatus = new System.Windows.Forms.Label();
			this.Gen5a = new System.Windows.Forms.Label();
			this.Gen4a = new System.Windows.Forms.Label();
			this.Gen4antenna = new System.Windows.Forms.PictureBox();
			this.Gen5antenna = new System.Windows.Forms.PictureBox();
			this.Gen5lamp = new System.Windows.Forms.PictureBox();
			this.Gen5 = new System.Windows.Forms.Label();
			this.Gen4lamp = new System.Windows.Forms.PictureBox();
			this.networkOperator = new System.Windows.Forms.Label();
			this.gen4 = new System.Windows.Forms.Label();
			this.Networkstatus = new System.Windows.Forms.Label();
			this.SIMOperatorname = new System.Windows.Forms.Label();
			this.SIMlamp = new System.Windows.Forms.PictureBox();
			this.SIMStatus = new System.Windows.Forms.Label();
			this.Cellularlamp = new System.Windows.Forms.PictureBox();
			this.Cellularstatus = new System.Windows.Forms.Label();
			this.refleshIntervalValue = new System.Windows.Forms.TextBox();
			this.refleshInterval = new System.Windows.Forms.Label();
			this.sftpUser = new System.Windows.Forms.Label();
			this.sftpPass = new System.Windows.Forms.Label();
			this.sftpAddress = new System.Windows.Forms.Label();
			this.sftpUserValue = new System.Windows.Forms.TextBox();
			this.sftpAddressVakue = new System.Windows.Forms.TextBox();
			this.sftpPassValue = new System.Windows.Forms.TextBox();
			this.serialNumberText = new System.Windows.Forms.Label();
			this.IMEIText = new System.Windows.Forms.Label();
			this.IMSIText = new System.Windows.Forms.Label();
			this.macAddressText = new System.Windows.Forms.Label();
			this.firmwareVerText = new System.Windows.Forms.Label();
			this.pciText = new System.Windows.Forms.Label();
			this.gen5pciText = new System.Windows.Forms.Label();
			this.uplink = new System.Windows.Forms.Label();
			this.sftpPortValue = new System.Windows.Forms.TextBox();
			this.sftpPort = new System.Windows.Forms.Label();
			this.pingTimeValue = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.RSRPchart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RSRQchart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SSRSRPChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SSRSRQChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CSIRSRQChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CSIRSRPChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Usbstatuslamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Ethernetstatuslamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen4antenna)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen5antenna)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen5lamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen4lamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SIMlamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Cellularlamp)).BeginInit();
			this.SuspendLayout();
			// 
			// machineInfo
			// 
			this.machineInfo.Font = new System.Drawing.Font("メイリオ", 10F);
			this.machineInfo.Location = new System.Drawing.Point(1358, 757);
			this.machineInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.machineInfo.Name = "machineInfo";
			this.machineInfo.Size = new System.Drawing.Size(120, 25);
			this.machineInfo.TabIndex = 5;
			this.machineInfo.Text = "機器情報";
			this.machineInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// serialNumber
			// 
			this.serialNumber.Font = new System.Drawing.Font("メイリオ", 10F);
			this.serialNumber.Location = new System.Drawing.Point(1473, 757);
			this.serialNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.serialNumber.Name = "serialNumber";
			this.serialNumber.Size = new System.Drawing.Size(204, 25);
			this.serialNumber.TabIndex = 6;
			this.serialNumber.Text = "シリアルナンバー";
			this.serialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// firmwareVer
			// 
			this.firmwareVer.Font = new System.Drawing.Font("メイリオ", 10F);
			this.firmwareVer.Location = new System.Drawing.Point(1473, 897);
			this.firmwareVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.firmwareVer.Name = "firmwareVer";
			this.firmwareVer.Size = new System.Drawing.Size(204, 25);
			this.firmwareVer.TabIndex = 7;
			this.firmwareVer.Text = "ファームウェアバージョン";
			this.firmwareVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// macAddress
			// 
			this.macAddress.Font = new System.Drawing.Font("メイリオ", 10F);
			this.macAddress.Location = new System.Drawing.Point(1473, 862);
			this.macAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.macAddress.Name = "macAddress";
			this.macAddress.Size = new System.Drawing.Size(204, 25);
			this.macAddress.TabIndex = 8;
			this.macAddress.Text = "MACアドレス";
			this.macAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IMSI
			// 
			this.IMSI.Font = new System.Drawing.Font("メイリオ", 10F);
			this.IMSI.Location = new System.Drawing.Point(1473, 827);
			this.IMSI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.IMSI.Name = "IMSI";
			this.IMSI.Size = new System.Drawing.Size(204, 25);
			this.IMSI.TabIndex = 9;
			this.IMSI.Text = "IMSI";
			this.IMSI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IMEI
			// 
			this.IMEI.Font = new System.Drawing.Font("メイリオ", 10F);
			this.IMEI.Location = new System.Drawing.Point(1473, 792);
			this.IMEI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.IMEI.Name = "IMEI";
			this.IMEI.Size = new System.Drawing.Size(204, 25);
			this.IMEI.TabIndex = 10;
			this.IMEI.Text = "IMEI";
			this.IMEI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// serialValue
			// 
			this.serialValue.AutoSize = true;
			this.serialValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.serialValue.Location = new System.Drawing.Point(1685, 762);
			this.serialValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.serialValue.Name = "serialValue";
			this.serialValue.Size = new System.Drawing.Size(0, 21);
			this.serialValue.TabIndex = 11;
			this.serialValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// imeiValue
			// 
			this.imeiValue.AutoSize = true;
			this.imeiValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.imeiValue.Location = new System.Drawing.Point(1685, 797);
			this.imeiValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.imeiValue.Name = "imeiValue";
			this.imeiValue.Size = new System.Drawing.Size(0, 21);
			this.imeiValue.TabIndex = 12;
			this.imeiValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// imsiValue
			// 
			this.imsiValue.AutoSize = true;
			this.imsiValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.imsiValue.Location = new System.Drawing.Point(1685, 832);
			this.imsiValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.imsiValue.Name = "imsiValue";
			this.imsiValue.Size = new System.Drawing.Size(0, 21);
			this.imsiValue.TabIndex = 13;
			this.imsiValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// macValue
			// 
			this.macValue.AutoSize = true;
			this.macValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.macValue.Location = new System.Drawing.Point(1685, 862);
			this.macValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.macValue.Name = "macValue";
			this.macValue.Size = new System.Drawing.Size(0, 21);
			this.macValue.TabIndex = 14;
			this.macValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// firmwareVerValue
			// 
			this.firmwareVerValue.AutoSize = true;
			this.firmwareVerValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.firmwareVerValue.Location = new System.Drawing.Point(1685, 897);
			this.firmwareVerValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.firmwareVerValue.Name = "firmwareVerValue";
			this.firmwareVerValue.Size = new System.Drawing.Size(0, 21);
			this.firmwareVerValue.TabIndex = 15;
			this.firmwareVerValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Gen4Quality
			// 
			this.Gen4Quality.Font = new System.Drawing.Font("メイリオ", 10F);
			this.Gen4Quality.Location = new System.Drawing.Point(788, 150);
			this.Gen4Quality.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Gen4Quality.Name = "Gen4Quality";
			this.Gen4Quality.Size = new System.Drawing.Size(120, 25);
			this.Gen4Quality.TabIndex = 16;
			this.Gen4Quality.Text = "4G無線品質";
			this.Gen4Quality.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pci
			// 
			this.pci.Font = new System.Drawing.Font("メイリオ", 10F);
			this.pci.Location = new System.Drawing.Point(777, 192);
			this.pci.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.pci.Name = "pci";
			this.pci.Size = new System.Drawing.Size(165, 25);
			this.pci.TabIndex = 17;
			this.pci.Text = "PCI";
			this.pci.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gen4RSRP
			// 
			this.gen4RSRP.Font = new System.Drawing.Font("メイリオ", 10F);
			this.gen4RSRP.Location = new System.Drawing.Point(738, 224);
			this.gen4RSRP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gen4RSRP.Name = "gen4RSRP";
			this.gen4RSRP.Size = new System.Drawing.Size(204, 25);
			this.gen4RSRP.TabIndex = 18;
			this.gen4RSRP.Text = "RSRP";
			this.gen4RSRP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Gen4RSRQ
			// 
			this.Gen4RSRQ.Font = new System.Drawing.Font("メイリオ", 10F);
			this.Gen4RSRQ.Location = new System.Drawing.Point(738, 303);
			this.Gen4RSRQ.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Gen4RSRQ.Name = "Gen4RSRQ";
			this.Gen4RSRQ.Size = new System.Drawing.Size(204, 25);
			this.Gen4RSRQ.TabIndex = 19;
			this.Gen4RSRQ.Text = "RSRQ";
			this.Gen4RSRQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pciValue
			// 
			this.pciValue.AutoSize = true;
			this.pciValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.pciValue.Location = new System.Drawing.Point(974, 196);
			this.pciValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.pciValue.Name = "pciValue";
			this.pciValue.Size = new System.Drawing.Size(0, 21);
			this.pciValue.TabIndex = 20;
			this.pciValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// RSRPchart
			// 
			this.RSRPchart.BackColor = System.Drawing.SystemColors.Control;
			chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea1.BorderWidth = 2;
			chartArea1.Name = "ChartArea1";
			this.RSRPchart.ChartAreas.Add(chartArea1);
			legend1.Enabled = false;
			legend1.Name = "rsrpcnt";
			this.RSRPchart.Legends.Add(legend1);
			this.RSRPchart.Location = new System.Drawing.Point(917, 244);
			this.RSRPchart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.RSRPchart.Name = "RSRPchart";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series1.Legend = "rsrpcnt";
			series1.Name = "Series1";
			this.RSRPchart.Series.Add(series1);
			this.RSRPchart.Size = new System.Drawing.Size(400, 50);
			this.RSRPchart.TabIndex = 21;
			// 
			// RSRQchart
			// 
			this.RSRQchart.BackColor = System.Drawing.SystemColors.Control;
			chartArea2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea2.BorderWidth = 2;
			chartArea2.Name = "ChartArea1";
			this.RSRQchart.ChartAreas.Add(chartArea2);
			legend2.Enabled = false;
			legend2.Name = "Legend1";
			this.RSRQchart.Legends.Add(legend2);
			this.RSRQchart.Location = new System.Drawing.Point(917, 328);
			this.RSRQchart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.RSRQchart.Name = "RSRQchart";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Legend = "Legend1";
			series2.Name = "Series1";
			this.RSRQchart.Series.Add(series2);
			this.RSRQchart.Size = new System.Drawing.Size(400, 50);
			this.RSRQchart.TabIndex = 23;
			// 
			// RSRPValue
			// 
			this.RSRPValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.RSRPValue.Location = new System.Drawing.Point(825, 249);
			this.RSRPValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RSRPValue.Name = "RSRPValue";
			this.RSRPValue.Size = new System.Drawing.Size(83, 50);
			this.RSRPValue.TabIndex = 24;
			this.RSRPValue.Text = "RSRP";
			this.RSRPValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RSRQValue
			// 
			this.RSRQValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.RSRQValue.Location = new System.Drawing.Point(825, 334);
			this.RSRQValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RSRQValue.Name = "RSRQValue";
			this.RSRQValue.Size = new System.Drawing.Size(83, 45);
			this.RSRQValue.TabIndex = 25;
			this.RSRQValue.Text = "RSRQ";
			this.RSRQValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gen5Quality
			// 
			this.gen5Quality.Font = new System.Drawing.Font("メイリオ", 10F);
			this.gen5Quality.Location = new System.Drawing.Point(785, 408);
			this.gen5Quality.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gen5Quality.Name = "gen5Quality";
			this.gen5Quality.Size = new System.Drawing.Size(120, 25);
			this.gen5Quality.TabIndex = 26;
			this.gen5Quality.Text = "5G無線品質";
			this.gen5Quality.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gen5pci
			// 
			this.gen5pci.Font = new System.Drawing.Font("メイリオ", 10F);
			this.gen5pci.Location = new System.Drawing.Point(777, 450);
			this.gen5pci.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gen5pci.Name = "gen5pci";
			this.gen5pci.Size = new System.Drawing.Size(165, 25);
			this.gen5pci.TabIndex = 27;
			this.gen5pci.Text = "PCI";
			this.gen5pci.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gen5PciValue
			// 
			this.gen5PciValue.AutoSize = true;
			this.gen5PciValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.gen5PciValue.Location = new System.Drawing.Point(989, 450);
			this.gen5PciValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gen5PciValue.Name = "gen5PciValue";
			this.gen5PciValue.Size = new System.Drawing.Size(0, 21);
			this.gen5PciValue.TabIndex = 28;
			this.gen5PciValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gen5_ssrsrp
			// 
			this.gen5_ssrsrp.Font = new System.Drawing.Font("メイリオ", 10F);
			this.gen5_ssrsrp.Location = new System.Drawing.Point(765, 482);
			this.gen5_ssrsrp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gen5_ssrsrp.Name = "gen5_ssrsrp";
			this.gen5_ssrsrp.Size = new System.Drawing.Size(139, 25);
			this.gen5_ssrsrp.TabIndex = 29;
			this.gen5_ssrsrp.Text = "SS-RSRP";
			this.gen5_ssrsrp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SSRSRPChart
			// 
			this.SSRSRPChart.BackColor = System.Drawing.SystemColors.Control;
			chartArea3.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea3.BorderWidth = 2;
			chartArea3.Name = "ChartArea1";
			this.SSRSRPChart.ChartAreas.Add(chartArea3);
			legend3.Enabled = false;
			legend3.Name = "rsrpcnt";
			this.SSRSRPChart.Legends.Add(legend3);
			this.SSRSRPChart.Location = new System.Drawing.Point(917, 504);
			this.SSRSRPChart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SSRSRPChart.Name = "SSRSRPChart";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series3.Legend = "rsrpcnt";
			series3.Name = "Series1";
			this.SSRSRPChart.Series.Add(series3);
			this.SSRSRPChart.Size = new System.Drawing.Size(400, 50);
			this.SSRSRPChart.TabIndex = 30;
			// 
			// csirsrq
			// 
			this.csirsrq.Font = new System.Drawing.Font("メイリオ", 10F);
			this.csirsrq.Location = new System.Drawing.Point(765, 698);
			this.csirsrq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.csirsrq.Name = "csirsrq";
			this.csirsrq.Size = new System.Drawing.Size(139, 25);
			this.csirsrq.TabIndex = 31;
			this.csirsrq.Text = "CSI-RSRQ";
			this.csirsrq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// csirsrp
			// 
			this.csirsrp.Font = new System.Drawing.Font("メイリオ", 10F);
			this.csirsrp.Location = new System.Drawing.Point(755, 625);
			this.csirsrp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.csirsrp.Name = "csirsrp";
			this.csirsrp.Size = new System.Drawing.Size(139, 25);
			this.csirsrp.TabIndex = 32;
			this.csirsrp.Text = "CSI-RSRP";
			this.csirsrp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ssrsrq
			// 
			this.ssrsrq.Font = new System.Drawing.Font("メイリオ", 10F);
			this.ssrsrq.Location = new System.Drawing.Point(765, 550);
			this.ssrsrq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ssrsrq.Name = "ssrsrq";
			this.ssrsrq.Size = new System.Drawing.Size(139, 25);
			this.ssrsrq.TabIndex = 33;
			this.ssrsrq.Text = "SS-RSRQ";
			this.ssrsrq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SSRSRQChart
			// 
			this.SSRSRQChart.BackColor = System.Drawing.SystemColors.Control;
			chartArea4.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea4.BorderWidth = 2;
			chartArea4.Name = "ChartArea1";
			this.SSRSRQChart.ChartAreas.Add(chartArea4);
			legend4.Enabled = false;
			legend4.Name = "rsrpcnt";
			this.SSRSRQChart.Legends.Add(legend4);
			this.SSRSRQChart.Location = new System.Drawing.Point(917, 579);
			this.SSRSRQChart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SSRSRQChart.Name = "SSRSRQChart";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series4.Legend = "rsrpcnt";
			series4.Name = "Series1";
			this.SSRSRQChart.Series.Add(series4);
			this.SSRSRQChart.Size = new System.Drawing.Size(400, 50);
			this.SSRSRQChart.TabIndex = 34;
			// 
			// CSIRSRQChart
			// 
			this.CSIRSRQChart.BackColor = System.Drawing.SystemColors.Control;
			chartArea5.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea5.BorderWidth = 2;
			chartArea5.Name = "ChartArea1";
			this.CSIRSRQChart.ChartAreas.Add(chartArea5);
			legend5.Enabled = false;
			legend5.Name = "rsrpcnt";
			this.CSIRSRQChart.Legends.Add(legend5);
			this.CSIRSRQChart.Location = new System.Drawing.Point(917, 732);
			this.CSIRSRQChart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CSIRSRQChart.Name = "CSIRSRQChart";
			series5.ChartArea = "ChartArea1";
			series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series5.Legend = "rsrpcnt";
			series5.Name = "Series1";
			this.CSIRSRQChart.Series.Add(series5);
			this.CSIRSRQChart.Size = new System.Drawing.Size(400, 50);
			this.CSIRSRQChart.TabIndex = 35;
			// 
			// CSIRSRPChart
			// 
			this.CSIRSRPChart.BackColor = System.Drawing.SystemColors.Control;
			chartArea6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea6.BorderWidth = 2;
			chartArea6.Name = "ChartArea1";
			this.CSIRSRPChart.ChartAreas.Add(chartArea6);
			legend6.Enabled = false;
			legend6.Name = "rsrpcnt";
			this.CSIRSRPChart.Legends.Add(legend6);
			this.CSIRSRPChart.Location = new System.Drawing.Point(917, 652);
			this.CSIRSRPChart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CSIRSRPChart.Name = "CSIRSRPChart";
			series6.ChartArea = "ChartArea1";
			series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series6.Legend = "rsrpcnt";
			series6.Name = "Series1";
			this.CSIRSRPChart.Series.Add(series6);
			this.CSIRSRPChart.Size = new System.Drawing.Size(400, 50);
			this.CSIRSRPChart.TabIndex = 36;
			// 
			// ssrsrpValue
			// 
			this.ssrsrpValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.ssrsrpValue.Location = new System.Drawing.Point(827, 504);
			this.ssrsrpValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ssrsrpValue.Name = "ssrsrpValue";
			this.ssrsrpValue.Size = new System.Drawing.Size(83, 50);
			this.ssrsrpValue.TabIndex = 37;
			this.ssrsrpValue.Text = "RSRP";
			this.ssrsrpValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ssrsrqValue
			// 
			this.ssrsrqValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.ssrsrqValue.Location = new System.Drawing.Point(827, 575);
			this.ssrsrqValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ssrsrqValue.Name = "ssrsrqValue";
			this.ssrsrqValue.Size = new System.Drawing.Size(83, 50);
			this.ssrsrqValue.TabIndex = 38;
			this.ssrsrqValue.Text = "RSRP";
			this.ssrsrqValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// csirsrpValue
			// 
			this.csirsrpValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.csirsrpValue.Location = new System.Drawing.Point(827, 648);
			this.csirsrpValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.csirsrpValue.Name = "csirsrpValue";
			this.csirsrpValue.Size = new System.Drawing.Size(83, 50);
			this.csirsrpValue.TabIndex = 39;
			this.csirsrpValue.Text = "RSRP";
			this.csirsrpValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// csirsrqValue
			// 
			this.csirsrqValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.csirsrqValue.Location = new System.Drawing.Point(827, 732);
			this.csirsrqValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.csirsrqValue.Name = "csirsrqValue";
			this.csirsrqValue.Size = new System.Drawing.Size(83, 50);
			this.csirsrqValue.TabIndex = 40;
			this.csirsrqValue.Text = "RSRP";
			this.csirsrqValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// traffic
			// 
			this.traffic.Font = new System.Drawing.Font("メイリオ", 10F);
			this.traffic.Location = new System.Drawing.Point(785, 824);
			this.traffic.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.traffic.Name = "traffic";
			this.traffic.Size = new System.Drawing.Size(125, 38);
			this.traffic.TabIndex = 41;
			this.traffic.Text = "トラフィック表示";
			this.traffic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// downlink
			// 
			this.downlink.Font = new System.Drawing.Font("メイリオ", 10F);
			this.downlink.Location = new System.Drawing.Point(932, 819);
			this.downlink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.downlink.Name = "downlink";
			this.downlink.Size = new System.Drawing.Size(204, 38);
			this.downlink.TabIndex = 42;
			this.downlink.Text = "ダウンリンク";
			this.downlink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// downLinkValue
			// 
			this.downLinkValue.AutoSize = true;
			this.downLinkValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.downLinkValue.Location = new System.Drawing.Point(1148, 833);
			this.downLinkValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.downLinkValue.Name = "downLinkValue";
			this.downLinkValue.Size = new System.Drawing.Size(0, 21);
			this.downLinkValue.TabIndex = 43;
			this.downLinkValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// uplinkValue
			// 
			this.uplinkValue.AutoSize = true;
			this.uplinkValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.uplinkValue.Location = new System.Drawing.Point(1148, 863);
			this.uplinkValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.uplinkValue.Name = "uplinkValue";
			this.uplinkValue.Size = new System.Drawing.Size(0, 21);
			this.uplinkValue.TabIndex = 45;
			this.uplinkValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uplinkValue.UseMnemonic = false;
			// 
			// mbps
			// 
			this.mbps.Font = new System.Drawing.Font("メイリオ", 10F);
			this.mbps.Location = new System.Drawing.Point(785, 857);
			this.mbps.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.mbps.Name = "mbps";
			this.mbps.Size = new System.Drawing.Size(125, 38);
			this.mbps.TabIndex = 46;
			this.mbps.Text = "(単位:Mbps)";
			this.mbps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sendPing
			// 
			this.sendPing.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sendPing.Location = new System.Drawing.Point(1344, 193);
			this.sendPing.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sendPing.Name = "sendPing";
			this.sendPing.Size = new System.Drawing.Size(125, 25);
			this.sendPing.TabIndex = 47;
			this.sendPing.Text = "ping送信";
			this.sendPing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ipAddress
			// 
			this.ipAddress.Font = new System.Drawing.Font("メイリオ", 10F);
			this.ipAddress.Location = new System.Drawing.Point(1477, 193);
			this.ipAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ipAddress.Name = "ipAddress";
			this.ipAddress.Size = new System.Drawing.Size(204, 25);
			this.ipAddress.TabIndex = 48;
			this.ipAddress.Text = "送信先アドレス";
			this.ipAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ipAddress.UseCompatibleTextRendering = true;
			// 
			// sendCount
			// 
			this.sendCount.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sendCount.Location = new System.Drawing.Point(1477, 223);
			this.sendCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sendCount.Name = "sendCount";
			this.sendCount.Size = new System.Drawing.Size(204, 25);
			this.sendCount.TabIndex = 49;
			this.sendCount.Text = "送信回数";
			this.sendCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sendCount.UseCompatibleTextRendering = true;
			// 
			// sendInterval
			// 
			this.sendInterval.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sendInterval.Location = new System.Drawing.Point(1477, 253);
			this.sendInterval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sendInterval.Name = "sendInterval";
			this.sendInterval.Size = new System.Drawing.Size(204, 25);
			this.sendInterval.TabIndex = 50;
			this.sendInterval.Text = "送信間隔(秒)";
			this.sendInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sendInterval.UseCompatibleTextRendering = true;
			// 
			// sendByte
			// 
			this.sendByte.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sendByte.Location = new System.Drawing.Point(1477, 283);
			this.sendByte.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sendByte.Name = "sendByte";
			this.sendByte.Size = new System.Drawing.Size(204, 25);
			this.sendByte.TabIndex = 51;
			this.sendByte.Text = "送信バイト数";
			this.sendByte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sendByte.UseCompatibleTextRendering = true;
			// 
			// ipAddressValue
			// 
			this.ipAddressValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ipAddressValue.Location = new System.Drawing.Point(1688, 187);
			this.ipAddressValue.Name = "ipAddressValue";
			this.ipAddressValue.Size = new System.Drawing.Size(140, 27);
			this.ipAddressValue.TabIndex = 2;
			this.ipAddressValue.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressValue_Validating);
			// 
			// pingByteValue
			// 
			this.pingByteValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.pingByteValue.Location = new System.Drawing.Point(1688, 278);
			this.pingByteValue.Name = "pingByteValue";
			this.pingByteValue.Size = new System.Drawing.Size(140, 27);
			this.pingByteValue.TabIndex = 5;
			this.pingByteValue.Validating += new System.ComponentModel.CancelEventHandler(this.pingByteValue_Validating);
			// 
			// pingIntervalValue
			// 
			this.pingIntervalValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.pingIntervalValue.Location = new System.Drawing.Point(1688, 248);
			this.pingIntervalValue.Name = "pingIntervalValue";
			this.pingIntervalValue.Size = new System.Drawing.Size(140, 27);
			this.pingIntervalValue.TabIndex = 4;
			this.pingIntervalValue.Validating += new System.ComponentModel.CancelEventHandler(this.pingIntervalValue_Validating);
			// 
			// pingCount
			// 
			this.pingCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.pingCount.Location = new System.Drawing.Point(1688, 218);
			this.pingCount.Name = "pingCount";
			this.pingCount.Size = new System.Drawing.Size(140, 27);
			this.pingCount.TabIndex = 3;
			this.pingCount.Validating += new System.ComponentModel.CancelEventHandler(this.pingCount_Validating);
			// 
			// sendResult
			// 
			this.sendResult.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sendResult.Location = new System.Drawing.Point(1477, 397);
			this.sendResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sendResult.Name = "sendResult";
			this.sendResult.Size = new System.Drawing.Size(204, 25);
			this.sendResult.TabIndex = 58;
			this.sendResult.Text = "送信結果";
			this.sendResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sendResult.UseCompatibleTextRendering = true;
			// 
			// packetCount
			// 
			this.packetCount.Font = new System.Drawing.Font("メイリオ", 10F);
			this.packetCount.Location = new System.Drawing.Point(1688, 397);
			this.packetCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.packetCount.Name = "packetCount";
			this.packetCount.Size = new System.Drawing.Size(213, 25);
			this.packetCount.TabIndex = 62;
			this.packetCount.Text = "送信パケット数:";
			this.packetCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.packetCount.UseCompatibleTextRendering = true;
			// 
			// pingTime
			// 
			this.pingTime.Font = new System.Drawing.Font("メイリオ", 10F);
			this.pingTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pingTime.Location = new System.Drawing.Point(1688, 472);
			this.pingTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.pingTime.Name = "pingTime";
			this.pingTime.Size = new System.Drawing.Size(213, 25);
			this.pingTime.TabIndex = 63;
			this.pingTime.Text = "応答時間（最小/平均/最大）";
			this.pingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pingTime.UseCompatibleTextRendering = true;
			// 
			// lostCount
			// 
			this.lostCount.Font = new System.Drawing.Font("メイリオ", 10F);
			this.lostCount.Location = new System.Drawing.Point(1688, 447);
			this.lostCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lostCount.Name = "lostCount";
			this.lostCount.Size = new System.Drawing.Size(214, 25);
			this.lostCount.TabIndex = 64;
			this.lostCount.Text = "損失:";
			this.lostCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lostCount.UseCompatibleTextRendering = true;
			// 
			// getPacketCount
			// 
			this.getPacketCount.Font = new System.Drawing.Font("メイリオ", 10F);
			this.getPacketCount.Location = new System.Drawing.Point(1688, 422);
			this.getPacketCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.getPacketCount.Name = "getPacketCount";
			this.getPacketCount.Size = new System.Drawing.Size(214, 25);
			this.getPacketCount.TabIndex = 65;
			this.getPacketCount.Text = "受信パケット数:";
			this.getPacketCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.getPacketCount.UseCompatibleTextRendering = true;
			// 
			// log
			// 
			this.log.Font = new System.Drawing.Font("メイリオ", 10F);
			this.log.Location = new System.Drawing.Point(1344, 554);
			this.log.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.log.Name = "log";
			this.log.Size = new System.Drawing.Size(134, 25);
			this.log.TabIndex = 66;
			this.log.Text = "ログ保存";
			this.log.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.log.UseCompatibleTextRendering = true;
			// 
			// savelog
			// 
			this.savelog.Font = new System.Drawing.Font("メイリオ", 10F);
			this.savelog.Location = new System.Drawing.Point(1508, 554);
			this.savelog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.savelog.Name = "savelog";
			this.savelog.Size = new System.Drawing.Size(134, 25);
			this.savelog.TabIndex = 67;
			this.savelog.Text = "ログ保存";
			this.savelog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.savelog.UseCompatibleTextRendering = true;
			// 
			// saveLogButton
			// 
			this.saveLogButton.Font = new System.Drawing.Font("メイリオ", 10F);
			this.saveLogButton.Location = new System.Drawing.Point(1688, 539);
			this.saveLogButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.saveLogButton.Name = "saveLogButton";
			this.saveLogButton.Size = new System.Drawing.Size(140, 54);
			this.saveLogButton.TabIndex = 11;
			this.saveLogButton.Text = "ログ保存";
			this.saveLogButton.UseVisualStyleBackColor = true;
			this.saveLogButton.Click += new System.EventHandler(this.saveLogButton_Click);
			// 
			// Loginresult
			// 
			this.Loginresult.AutoSize = true;
			this.Loginresult.Font = new System.Drawing.Font("メイリオ", 13F);
			this.Loginresult.Location = new System.Drawing.Point(1025, 90);
			this.Loginresult.Name = "Loginresult";
			this.Loginresult.Size = new System.Drawing.Size(66, 27);
			this.Loginresult.TabIndex = 69;
			this.Loginresult.Text = "未接続";
			// 
			// logoutButton
			// 
			this.logoutButton.Location = new System.Drawing.Point(1150, 85);
			this.logoutButton.Name = "logoutButton";
			this.logoutButton.Size = new System.Drawing.Size(150, 40);
			this.logoutButton.Text = "ログアウト";
			this.logoutButton.UseVisualStyleBackColor = true;
			this.logoutButton.Click += new System.EventHandler(this.setting_Click);
			// 
			// pingStart
			// 
			this.pingStart.Font = new System.Drawing.Font("メイリオ", 10F);
			this.pingStart.Location = new System.Drawing.Point(1477, 341);
			this.pingStart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.pingStart.Name = "pingStart";
			this.pingStart.Size = new System.Drawing.Size(204, 25);
			this.pingStart.TabIndex = 70;
			this.pingStart.Text = "送信開始";
			this.pingStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pingStart.UseCompatibleTextRendering = true;
			// 
			// sendStartButton
			// 
			this.sendStartButton.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sendStartButton.Location = new System.Drawing.Point(1688, 328);
			this.sendStartButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.sendStartButton.Name = "sendStartButton";
			this.sendStartButton.Size = new System.Drawing.Size(140, 54);
			this.sendStartButton.TabIndex = 6;
			this.sendStartButton.Text = "送信開始";
			this.sendStartButton.UseVisualStyleBackColor = true;
			this.sendStartButton.Click += new System.EventHandler(this.sendStartButton_Click);
			// 
			// timeValue
			// 
			this.timeValue.Enabled = false;
			this.timeValue.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.timeValue.Location = new System.Drawing.Point(453, 675);
			this.timeValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.timeValue.Name = "timeValue";
			this.timeValue.Size = new System.Drawing.Size(180, 25);
			this.timeValue.TabIndex = 94;
			this.timeValue.Text = "2020/01/01/00:00";
			this.timeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// connectionTime
			// 
			this.connectionTime.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.connectionTime.Location = new System.Drawing.Point(192, 675);
			this.connectionTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.connectionTime.Name = "connectionTime";
			this.connectionTime.Size = new System.Drawing.Size(180, 25);
			this.connectionTime.TabIndex = 93;
			this.connectionTime.Text = "前回NMS接続した時間";
			this.connectionTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Usbstatuslamp
			// 
			this.Usbstatuslamp.Location = new System.Drawing.Point(457, 816);
			this.Usbstatuslamp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Usbstatuslamp.Name = "Usbstatuslamp";
			this.Usbstatuslamp.Size = new System.Drawing.Size(40, 41);
			this.Usbstatuslamp.TabIndex = 92;
			this.Usbstatuslamp.TabStop = false;
			// 
			// Usbstatus
			// 
			this.Usbstatus.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Usbstatus.Location = new System.Drawing.Point(28, 819);
			this.Usbstatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Usbstatus.Name = "Usbstatus";
			this.Usbstatus.Size = new System.Drawing.Size(180, 25);
			this.Usbstatus.TabIndex = 91;
			this.Usbstatus.Text = "USB接続状態";
			this.Usbstatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Ethernetstatuslamp
			// 
			this.Ethernetstatuslamp.Location = new System.Drawing.Point(457, 732);
			this.Ethernetstatuslamp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Ethernetstatuslamp.Name = "Ethernetstatuslamp";
			this.Ethernetstatuslamp.Size = new System.Drawing.Size(40, 41);
			this.Ethernetstatuslamp.TabIndex = 90;
			this.Ethernetstatuslamp.TabStop = false;
			// 
			// Ethernetstatus
			// 
			this.Ethernetstatus.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Ethernetstatus.Location = new System.Drawing.Point(28, 748);
			this.Ethernetstatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Ethernetstatus.Name = "Ethernetstatus";
			this.Ethernetstatus.Size = new System.Drawing.Size(180, 25);
			this.Ethernetstatus.TabIndex = 89;
			this.Ethernetstatus.Text = "Ethernet接続状態";
			this.Ethernetstatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Nmsstatus
			// 
			this.Nmsstatus.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Nmsstatus.Location = new System.Drawing.Point(28, 675);
			this.Nmsstatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Nmsstatus.Name = "Nmsstatus";
			this.Nmsstatus.Size = new System.Drawing.Size(180, 25);
			this.Nmsstatus.TabIndex = 88;
			this.Nmsstatus.Text = "NMSサーバ接続状態";
			this.Nmsstatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Gen5a
			// 
			this.Gen5a.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Gen5a.Location = new System.Drawing.Point(405, 450);
			this.Gen5a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Gen5a.Name = "Gen5a";
			this.Gen5a.Size = new System.Drawing.Size(53, 25);
			this.Gen5a.TabIndex = 87;
			this.Gen5a.Text = "5G";
			this.Gen5a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Gen4a
			// 
			this.Gen4a.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Gen4a.Location = new System.Drawing.Point(192, 450);
			this.Gen4a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Gen4a.Name = "Gen4a";
			this.Gen4a.Size = new System.Drawing.Size(53, 25);
			this.Gen4a.TabIndex = 86;
			this.Gen4a.Text = "4G";
			this.Gen4a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Gen4antenna
			// 
			this.Gen4antenna.Location = new System.Drawing.Point(187, 513);
			this.Gen4antenna.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Gen4antenna.Name = "Gen4antenna";
			this.Gen4antenna.Size = new System.Drawing.Size(185, 116);
			this.Gen4antenna.TabIndex = 85;
			this.Gen4antenna.TabStop = false;
			// 
			// Gen5antenna
			// 
			this.Gen5antenna.Location = new System.Drawing.Point(409, 513);
			this.Gen5antenna.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Gen5antenna.Name = "Gen5antenna";
			this.Gen5antenna.Size = new System.Drawing.Size(180, 115);
			this.Gen5antenna.TabIndex = 84;
			this.Gen5antenna.TabStop = false;
			// 
			// Gen5lamp
			// 
			this.Gen5lamp.Location = new System.Drawing.Point(466, 376);
			this.Gen5lamp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Gen5lamp.Name = "Gen5lamp";
			this.Gen5lamp.Size = new System.Drawing.Size(40, 41);
			this.Gen5lamp.TabIndex = 83;
			this.Gen5lamp.TabStop = false;
			// 
			// Gen5
			// 
			this.Gen5.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Gen5.Location = new System.Drawing.Point(405, 389);
			this.Gen5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Gen5.Name = "Gen5";
			this.Gen5.Size = new System.Drawing.Size(53, 25);
			this.Gen5.TabIndex = 82;
			this.Gen5.Text = "5G";
			this.Gen5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Gen4lamp
			// 
			this.Gen4lamp.Location = new System.Drawing.Point(253, 376);
			this.Gen4lamp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Gen4lamp.Name = "Gen4lamp";
			this.Gen4lamp.Size = new System.Drawing.Size(40, 41);
			this.Gen4lamp.TabIndex = 81;
			this.Gen4lamp.TabStop = false;
			// 
			// networkOperator
			// 
			this.networkOperator.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.networkOperator.Location = new System.Drawing.Point(237, 322);
			this.networkOperator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.networkOperator.Name = "networkOperator";
			this.networkOperator.Size = new System.Drawing.Size(160, 25);
			this.networkOperator.TabIndex = 80;
			this.networkOperator.Text = "オペレーター名";
			this.networkOperator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gen4
			// 
			this.gen4.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gen4.Location = new System.Drawing.Point(192, 389);
			this.gen4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gen4.Name = "gen4";
			this.gen4.Size = new System.Drawing.Size(53, 25);
			this.gen4.TabIndex = 79;
			this.gen4.Text = "4G";
			this.gen4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Networkstatus
			// 
			this.Networkstatus.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Networkstatus.Location = new System.Drawing.Point(37, 322);
			this.Networkstatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Networkstatus.Name = "Networkstatus";
			this.Networkstatus.Size = new System.Drawing.Size(160, 25);
			this.Networkstatus.TabIndex = 78;
			this.Networkstatus.Text = "ネットワーク状態";
			this.Networkstatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SIMOperatorname
			// 
			this.SIMOperatorname.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SIMOperatorname.Location = new System.Drawing.Point(405, 196);
			this.SIMOperatorname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.SIMOperatorname.Name = "SIMOperatorname";
			this.SIMOperatorname.Size = new System.Drawing.Size(160, 25);
			this.SIMOperatorname.TabIndex = 77;
			this.SIMOperatorname.Text = "オペレーター名";
			this.SIMOperatorname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SIMlamp
			// 
			this.SIMlamp.Location = new System.Drawing.Point(241, 187);
			this.SIMlamp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SIMlamp.Name = "SIMlamp";
			this.SIMlamp.Size = new System.Drawing.Size(40, 41);
			this.SIMlamp.TabIndex = 76;
			this.SIMlamp.TabStop = false;
			// 
			// SIMStatus
			// 
			this.SIMStatus.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SIMStatus.Location = new System.Drawing.Point(37, 196);
			this.SIMStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.SIMStatus.Name = "SIMStatus";
			this.SIMStatus.Size = new System.Drawing.Size(160, 25);
			this.SIMStatus.TabIndex = 75;
			this.SIMStatus.Text = "SIM接続状態";
			this.SIMStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cellularlamp
			// 
			this.Cellularlamp.Location = new System.Drawing.Point(241, 249);
			this.Cellularlamp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Cellularlamp.Name = "Cellularlamp";
			this.Cellularlamp.Size = new System.Drawing.Size(40, 41);
			this.Cellularlamp.TabIndex = 74;
			this.Cellularlamp.TabStop = false;
			// 
			// Cellularstatus
			// 
			this.Cellularstatus.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Cellularstatus.Location = new System.Drawing.Point(37, 262);
			this.Cellularstatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Cellularstatus.Name = "Cellularstatus";
			this.Cellularstatus.Size = new System.Drawing.Size(160, 25);
			this.Cellularstatus.TabIndex = 73;
			this.Cellularstatus.Text = "セルラー接続状態";
			this.Cellularstatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// refleshIntervalValue
			// 
			this.refleshIntervalValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.refleshIntervalValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.refleshIntervalValue.Location = new System.Drawing.Point(241, 91);
			this.refleshIntervalValue.Name = "refleshIntervalValue";
			this.refleshIntervalValue.Size = new System.Drawing.Size(140, 27);
			this.refleshIntervalValue.TabIndex = 1;
			this.refleshIntervalValue.Text = "3";
			this.refleshIntervalValue.Validating += new System.ComponentModel.CancelEventHandler(this.refleshIntervalValue_Validating);
			// 
			// refleshInterval
			// 
			this.refleshInterval.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.refleshInterval.Location = new System.Drawing.Point(22, 94);
			this.refleshInterval.Name = "refleshInterval";
			this.refleshInterval.Size = new System.Drawing.Size(186, 20);
			this.refleshInterval.TabIndex = 95;
			this.refleshInterval.Text = "状態表示更新間隔（秒）";
			this.refleshInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sftpUser
			// 
			this.sftpUser.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sftpUser.Location = new System.Drawing.Point(1473, 635);
			this.sftpUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sftpUser.Name = "sftpUser";
			this.sftpUser.Size = new System.Drawing.Size(204, 25);
			this.sftpUser.TabIndex = 97;
			this.sftpUser.Text = "SFTPユーザー名";
			this.sftpUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sftpPass
			// 
			this.sftpPass.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sftpPass.Location = new System.Drawing.Point(1473, 670);
			this.sftpPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sftpPass.Name = "sftpPass";
			this.sftpPass.Size = new System.Drawing.Size(204, 25);
			this.sftpPass.TabIndex = 98;
			this.sftpPass.Text = "SFTPパスワード";
			this.sftpPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sftpAddress
			// 
			this.sftpAddress.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sftpAddress.Location = new System.Drawing.Point(1473, 705);
			this.sftpAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sftpAddress.Name = "sftpAddress";
			this.sftpAddress.Size = new System.Drawing.Size(204, 25);
			this.sftpAddress.TabIndex = 99;
			this.sftpAddress.Text = "SFTPサーバアドレス";
			this.sftpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sftpUserValue
			// 
			this.sftpUserValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.sftpUserValue.Location = new System.Drawing.Point(1688, 634);
			this.sftpUserValue.Name = "sftpUserValue";
			this.sftpUserValue.Size = new System.Drawing.Size(140, 27);
			this.sftpUserValue.TabIndex = 8;
			this.sftpUserValue.Validating += new System.ComponentModel.CancelEventHandler(this.sftpUserValue_Validating);
			// 
			// sftpAddressVakue
			// 
			this.sftpAddressVakue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.sftpAddressVakue.Location = new System.Drawing.Point(1689, 700);
			this.sftpAddressVakue.Name = "sftpAddressVakue";
			this.sftpAddressVakue.Size = new System.Drawing.Size(140, 27);
			this.sftpAddressVakue.TabIndex = 10;
			this.sftpAddressVakue.Validating += new System.ComponentModel.CancelEventHandler(this.sftpAddressVakue_Validating);
			// 
			// sftpPassValue
			// 
			this.sftpPassValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.sftpPassValue.Location = new System.Drawing.Point(1689, 667);
			this.sftpPassValue.Name = "sftpPassValue";
			this.sftpPassValue.PasswordChar = '●';
			this.sftpPassValue.Size = new System.Drawing.Size(140, 27);
			this.sftpPassValue.TabIndex = 9;
			this.sftpPassValue.Validating += new System.ComponentModel.CancelEventHandler(this.sftpPassValue_Validating);
			// 
			// serialNumberText
			// 
			this.serialNumberText.Font = new System.Drawing.Font("メイリオ", 10F);
			this.serialNumberText.Location = new System.Drawing.Point(1684, 757);
			this.serialNumberText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.serialNumberText.Name = "serialNumberText";
			this.serialNumberText.Size = new System.Drawing.Size(204, 26);
			this.serialNumberText.TabIndex = 103;
			this.serialNumberText.Text = "_";
			// 
			// IMEIText
			// 
			this.IMEIText.Font = new System.Drawing.Font("メイリオ", 10F);
			this.IMEIText.Location = new System.Drawing.Point(1684, 792);
			this.IMEIText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.IMEIText.Name = "IMEIText";
			this.IMEIText.Size = new System.Drawing.Size(204, 25);
			this.IMEIText.TabIndex = 104;
			this.IMEIText.Text = "_";
			this.IMEIText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IMSIText
			// 
			this.IMSIText.Font = new System.Drawing.Font("メイリオ", 10F);
			this.IMSIText.Location = new System.Drawing.Point(1684, 827);
			this.IMSIText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.IMSIText.Name = "IMSIText";
			this.IMSIText.Size = new System.Drawing.Size(204, 25);
			this.IMSIText.TabIndex = 105;
			this.IMSIText.Text = "_";
			this.IMSIText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// macAddressText
			// 
			this.macAddressText.Font = new System.Drawing.Font("メイリオ", 10F);
			this.macAddressText.Location = new System.Drawing.Point(1685, 862);
			this.macAddressText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.macAddressText.Name = "macAddressText";
			this.macAddressText.Size = new System.Drawing.Size(203, 25);
			this.macAddressText.TabIndex = 106;
			this.macAddressText.Text = "_";
			this.macAddressText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// firmwareVerText
			// 
			this.firmwareVerText.Font = new System.Drawing.Font("メイリオ", 10F);
			this.firmwareVerText.Location = new System.Drawing.Point(1684, 896);
			this.firmwareVerText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.firmwareVerText.Name = "firmwareVerText";
			this.firmwareVerText.Size = new System.Drawing.Size(204, 73);
			this.firmwareVerText.TabIndex = 107;
			this.firmwareVerText.Text = "_";
			// 
			// pciText
			// 
			this.pciText.Font = new System.Drawing.Font("メイリオ", 10F);
			this.pciText.Location = new System.Drawing.Point(950, 192);
			this.pciText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.pciText.Name = "pciText";
			this.pciText.Size = new System.Drawing.Size(165, 25);
			this.pciText.TabIndex = 108;
			this.pciText.Text = "-";
			this.pciText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gen5pciText
			// 
			this.gen5pciText.Font = new System.Drawing.Font("メイリオ", 10F);
			this.gen5pciText.Location = new System.Drawing.Point(950, 450);
			this.gen5pciText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.gen5pciText.Name = "gen5pciText";
			this.gen5pciText.Size = new System.Drawing.Size(165, 25);
			this.gen5pciText.TabIndex = 109;
			this.gen5pciText.Text = "-";
			this.gen5pciText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// uplink
			// 
			this.uplink.Font = new System.Drawing.Font("メイリオ", 10F);
			this.uplink.Location = new System.Drawing.Point(932, 857);
			this.uplink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.uplink.Name = "uplink";
			this.uplink.Size = new System.Drawing.Size(204, 38);
			this.uplink.TabIndex = 110;
			this.uplink.Text = "アップリンク";
			this.uplink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sftpPortValue
			// 
			this.sftpPortValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.sftpPortValue.Location = new System.Drawing.Point(1688, 602);
			this.sftpPortValue.Name = "sftpPortValue";
			this.sftpPortValue.Size = new System.Drawing.Size(140, 27);
			this.sftpPortValue.TabIndex = 7;
			this.sftpPortValue.Validating += new System.ComponentModel.CancelEventHandler(this.sftpPortValue_Validating);
			// 
			// sftpPort
			// 
			this.sftpPort.Font = new System.Drawing.Font("メイリオ", 10F);
			this.sftpPort.Location = new System.Drawing.Point(1473, 603);
			this.sftpPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.sftpPort.Name = "sftpPort";
			this.sftpPort.Size = new System.Drawing.Size(204, 25);
			this.sftpPort.TabIndex = 111;
			this.sftpPort.Text = "SFTPポート番号";
			this.sftpPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pingTimeValue
			// 
			this.pingTimeValue.Font = new System.Drawing.Font("メイリオ", 10F);
			this.pingTimeValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pingTimeValue.Location = new System.Drawing.Point(1689, 497);
			this.pingTimeValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.pingTimeValue.Name = "pingTimeValue";
			this.pingTimeValue.Size = new System.Drawing.Size(213, 25);
			this.pingTimeValue.TabIndex = 112;
			this.pingTimeValue.Text = "-/-/-";
			this.pingTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pingTimeValue.UseCompatibleTextRendering = true;
			// 
			// ScreenMachineStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pingTimeValue);
			this.Controls.Add(this.sftpPortValue);
			this.Controls.Add(this.sftpPort);
			this.Controls.Add(this.uplink);
			this.Controls.Add(this.gen5pciText);
			this.Controls.Add(this.pciText);
			this.Controls.Add(this.firmwareVerText);
			this.Controls.Add(this.macAddressText);
			this.Controls.Add(this.IMSIText);
			this.Controls.Add(this.IMEIText);
			this.Controls.Add(this.serialNumberText);
			this.Controls.Add(this.sftpPassValue);
			this.Controls.Add(this.sftpAddressVakue);
			this.Controls.Add(this.sftpUserValue);
			this.Controls.Add(this.sftpAddress);
			this.Controls.Add(this.sftpPass);
			this.Controls.Add(this.sftpUser);
			this.Controls.Add(this.refleshIntervalValue);
			this.Controls.Add(this.refleshInterval);
			this.Controls.Add(this.timeValue);
			this.Controls.Add(this.connectionTime);
			this.Controls.Add(this.Usbstatuslamp);
			this.Controls.Add(this.Usbstatus);
			this.Controls.Add(this.Ethernetstatuslamp);
			this.Controls.Add(this.Ethernetstatus);
			this.Controls.Add(this.Nmsstatus);
			this.Controls.Add(this.Gen5a);
			this.Controls.Add(this.Gen4a);
			this.Controls.Add(this.Gen4antenna);
			this.Controls.Add(this.Gen5antenna);
			this.Controls.Add(this.Gen5lamp);
			this.Controls.Add(this.Gen5);
			this.Controls.Add(this.Gen4lamp);
			this.Controls.Add(this.networkOperator);
			this.Controls.Add(this.gen4);
			this.Controls.Add(this.Networkstatus);
			this.Controls.Add(this.SIMOperatorname);
			this.Controls.Add(this.SIMlamp);
			this.Controls.Add(this.SIMStatus);
			this.Controls.Add(this.Cellularlamp);
			this.Controls.Add(this.Cellularstatus);
			this.Controls.Add(this.sendStartButton);
			this.Controls.Add(this.pingStart);
			this.Controls.Add(this.Loginresult);
			this.Controls.Add(this.logoutButton);
			this.Controls.Add(this.saveLogButton);
			this.Controls.Add(this.savelog);
			this.Controls.Add(this.log);
			this.Controls.Add(this.getPacketCount);
			this.Controls.Add(this.lostCount);
			this.Controls.Add(this.pingTime);
			this.Controls.Add(this.packetCount);
			this.Controls.Add(this.sendResult);
			this.Controls.Add(this.pingCount);
			this.Controls.Add(this.pingIntervalValue);
			this.Controls.Add(this.pingByteValue);
			this.Controls.Add(this.ipAddressValue);
			this.Controls.Add(this.sendByte);
			this.Controls.Add(this.sendInterval);
			this.Controls.Add(this.sendCount);
			this.Controls.Add(this.ipAddress);
			this.Controls.Add(this.sendPing);
			this.Controls.Add(this.mbps);
			this.Controls.Add(this.uplinkValue);
			this.Controls.Add(this.downLinkValue);
			this.Controls.Add(this.downlink);
			this.Controls.Add(this.traffic);
			this.Controls.Add(this.csirsrqValue);
			this.Controls.Add(this.csirsrpValue);
			this.Controls.Add(this.ssrsrqValue);
			this.Controls.Add(this.ssrsrpValue);
			this.Controls.Add(this.CSIRSRPChart);
			this.Controls.Add(this.CSIRSRQChart);
			this.Controls.Add(this.SSRSRQChart);
			this.Controls.Add(this.ssrsrq);
			this.Controls.Add(this.csirsrp);
			this.Controls.Add(this.csirsrq);
			this.Controls.Add(this.SSRSRPChart);
			this.Controls.Add(this.gen5_ssrsrp);
			this.Controls.Add(this.gen5PciValue);
			this.Controls.Add(this.gen5pci);
			this.Controls.Add(this.gen5Quality);
			this.Controls.Add(this.RSRQValue);
			this.Controls.Add(this.RSRPValue);
			this.Controls.Add(this.RSRQchart);
			this.Controls.Add(this.RSRPchart);
			this.Controls.Add(this.pciValue);
			this.Controls.Add(this.Gen4RSRQ);
			this.Controls.Add(this.gen4RSRP);
			this.Controls.Add(this.pci);
			this.Controls.Add(this.Gen4Quality);
			this.Controls.Add(this.firmwareVerValue);
			this.Controls.Add(this.macValue);
			this.Controls.Add(this.imsiValue);
			this.Controls.Add(this.imeiValue);
			this.Controls.Add(this.serialValue);
			this.Controls.Add(this.IMEI);
			this.Controls.Add(this.IMSI);
			this.Controls.Add(this.macAddress);
			this.Controls.Add(this.firmwareVer);
			this.Controls.Add(this.serialNumber);
			this.Controls.Add(this.machineInfo);
			this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "ScreenMachineStatus";
			this.Size = new System.Drawing.Size(1920, 1080);
			((System.ComponentModel.ISupportInitialize)(this.RSRPchart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RSRQchart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SSRSRPChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SSRSRQChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CSIRSRQChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CSIRSRPChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Usbstatuslamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Ethernetstatuslamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen4antenna)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen5antenna)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen5lamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Gen4lamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SIMlamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Cellularlamp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label machineInfo;
		private System.Windows.Forms.Label serialNumber;
		private System.Windows.Forms.Label firmwareVer;
		private System.Windows.Forms.Label macAddress;
		private System.Windows.Forms.Label IMSI;
		private System.Windows.Forms.Label IMEI;
		private System.Windows.Forms.Label serialValue;
		private System.Windows.Forms.Label imeiValue;
		private System.Windows.Forms.Label imsiValue;
		private System.Windows.Forms.Label macValue;
		private System.Windows.Forms.Label firmwareVerValue;
		private System.Windows.Forms.Label Gen4Quality;
		private System.Windows.Forms.Label pci;
		private System.Windows.Forms.Label gen4RSRP;
		private System.Windows.Forms.Label Gen4RSRQ;
		private System.Windows.Forms.Label pciValue;
		private System.Windows.Forms.DataVisualization.Charting.Chart RSRPchart;
		private System.Windows.Forms.DataVisualization.Charting.Chart RSRQchart;
		private System.Windows.Forms.Label RSRPValue;
		private System.Windows.Forms.Label RSRQValue;
		private System.Windows.Forms.Label gen5Quality;
		private System.Windows.Forms.Label gen5pci;
		private System.Windows.Forms.Label gen5PciValue;
		private System.Windows.Forms.Label gen5_ssrsrp;
		private System.Windows.Forms.DataVisualization.Charting.Chart SSRSRPChart;
		private System.Windows.Forms.Label csirsrq;
		private System.Windows.Forms.Label csirsrp;
		private System.Windows.Forms.Label ssrsrq;
		private System.Windows.Forms.DataVisualization.Charting.Chart SSRSRQChart;
		private System.Windows.Forms.DataVisualization.Charting.Chart CSIRSRQChart;
		private System.Windows.Forms.DataVisualization.Charting.Chart CSIRSRPChart;
		private System.Windows.Forms.Label ssrsrpValue;
		private System.Windows.Forms.Label ssrsrqValue;
		private System.Windows.Forms.Label csirsrpValue;
		private System.Windows.Forms.Label csirsrqValue;
		private System.Windows.Forms.Label traffic;
		private System.Windows.Forms.Label downlink;
		private System.Windows.Forms.Label downLinkValue;
		private System.Windows.Forms.Label uplinkValue;
		private System.Windows.Forms.Label mbps;
		private System.Windows.Forms.Label sendPing;
		private System.Windows.Forms.Label ipAddress;
		private System.Windows.Forms.Label sendCount;
		private System.Windows.Forms.Label sendInterval;
		private System.Windows.Forms.Label sendByte;
		private System.Windows.Forms.TextBox ipAddressValue;
		private System.Windows.Forms.TextBox pingByteValue;
		private System.Windows.Forms.TextBox pingIntervalValue;
		private System.Windows.Forms.TextBox pingCount;
		private System.Windows.Forms.Label sendResult;
		private System.Windows.Forms.Label packetCount;
		private System.Windows.Forms.Label pingTime;
		private System.Windows.Forms.Label lostCount;
		private System.Windows.Forms.Label getPacketCount;
		private System.Windows.Forms.Label log;
		private System.Windows.Forms.Label savelog;
		private System.Windows.Forms.Button saveLogButton;
		private System.Windows.Forms.Label pingStart;
		private System.Windows.Forms.Button sendStartButton;
		private System.Windows.Forms.Label timeValue;
		private System.Windows.Forms.Label connectionTime;
		private System.Windows.Forms.PictureBox Usbstatuslamp;
		private System.Windows.Forms.Label Usbstatus;
		private System.Windows.Forms.PictureBox Ethernetstatuslamp;
		private System.Windows.Forms.Label Ethernetstatus;
		private System.Windows.Forms.Label Nmsstatus;
		private System.Windows.Forms.Label Gen5a;
		private System.Windows.Forms.Label Gen4a;
		private System.Windows.Forms.PictureBox Gen4antenna;
		private System.Windows.Forms.PictureBox Gen5antenna;
		private System.Windows.Forms.PictureBox Gen5lamp;
		private System.Windows.Forms.Label Gen5;
		private System.Windows.Forms.PictureBox Gen4lamp;
		private System.Windows.Forms.Label networkOperator;
		private System.Windows.Forms.Label gen4;
		private System.Windows.Forms.Label Networkstatus;
		private System.Windows.Forms.Label SIMOperatorname;
		private System.Windows.Forms.PictureBox SIMlamp;
		private System.Windows.Forms.Label SIMStatus;
		private System.Windows.Forms.PictureBox Cellularlamp;
		private System.Windows.Forms.Label Cellularstatus;
		private System.Windows.Forms.TextBox refleshIntervalValue;
		private System.Windows.Forms.Label refleshInterval;
		private System.Windows.Forms.Label Loginresult;
		private System.Windows.Forms.Button logoutButton;
		private System.Windows.Forms.Label sftpUser;
		private System.Windows.Forms.Label sftpPass;
		private System.Windows.Forms.Label sftpAddress;
		private System.Windows.Forms.TextBox sftpUserValue;
		private System.Windows.Forms.TextBox sftpAddressVakue;
		private System.Windows.Forms.TextBox sftpPassValue;
		private System.Windows.Forms.Label serialNumberText;
		private System.Windows.Forms.Label IMEIText;
		private System.Windows.Forms.Label IMSIText;
		private System.Windows.Forms.Label macAddressText;
		private System.Windows.Forms.Label firmwareVerText;
		private System.Windows.Forms.Label pciText;
		private System.Windows.Forms.Label gen5pciText;
		private System.Windows.Forms.Label uplink;
		private System.Windows.Forms.TextBox sftpPortValue;
		private System.Windows.Forms.Label sftpPort;
		private System.Windows.Forms.Label pingTimeValue;
	}
}
