/*
 * Renders the gateway status kept in GlobalData.deviceStatus and offers two tools: a ping run from
 * this PC and a log upload over SFTP. StatusUpdate is the render pass. It turns status strings
 * into lamp and antenna images, parses the radio and statistics text through ShowStatus into
 * labels and single-bar charts, and derives link speed from counter differences between calls. The
 * ping tool uses the start button's text as its run/stop flag: winPing checks it between sends.
 * The log upload goes through the shared MaintenanceCommand instance. When that instance reports
 * getState, the upload is parked in reserveSftpLog and the next StatusUpdate replays it.
 * InitializeGraph must have replaced the designer's chart series before StatusUpdate adds points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NrGwCommon;

namespace NrGwMaintenance
{
	public partial class ScreenMachineStatus : UserControl
	{
		/// <summary>
		/// Owning screen. The logout handler uses it to change the login label and return to the
		/// login view.
		/// </summary>
		private ScreenMain main;
		/// <summary>
		/// Raw RX byte counter from the previous StatusUpdate. It starts at 0, so the first speed
		/// is computed against zero.
		/// </summary>
		private double lastRx = 0;
		/// <summary>
		/// Raw TX byte counter from the previous StatusUpdate. It is paired with lastRx.
		/// </summary>
		private double lastTx = 0;
		/// <summary>
		/// Connection time in seconds from the previous StatusUpdate. It is the divisor base for
		/// the next speed sample.
		/// </summary>
		private double lastConnectionTime = 0;
		/// <summary>
		/// Series names that InitializeGraph creates on each chart. StatusUpdate reaches the series
		/// through Series.First() rather than by these names.
		/// </summary>
		string rsrplegend = "RSRPGraph";
		string rsrqlegend = "RSRQGraph";

		string ssrsrplegend = "SSRSRPGraph";
		string ssrsrqlegend = "SSRSRQGraph";

		string csirsrplegend = "CSIRSRPGraph";
		string csirsrqlegend = "CSIRSRQGraph";

		/// <summary>
		/// One Ping object serves every run of winPing.
		/// </summary>
		Ping mainPing = new System.Net.NetworkInformation.Ping();

		/// <summary>
		/// InitializeGraph runs after InitializeComponent because it clears the chart areas and
		/// series the designer just built and replaces them.
		/// </summary>
		public ScreenMachineStatus(ScreenMain screenobj)
		{
			InitializeComponent();
			this.main = screenobj;
			InitializeGraph();
		}

		private void setting_Click(object sender, EventArgs e)
		{
			// The label goes to 未接続 first, so the polling loop ends without the error box; then
			// the shared SSH session is logged out and the main screen switches back to login.
			main.LoginLavelChange("未接続");
			// The same shared instance that StatusUpdate and the log upload query, so logging out
			// here affects their connection checks too.
			SshCommunication sshCommon = MaintenanceCommand.Instance();
			sshCommon.Logout();
			main.LoginEnabled();
		}

		/// <summary>
		/// Writes any status text to the login result label. StatusUpdate uses it to show 未接続 when
		/// the session is down.
		/// </summary>
		public void Set(string status)
		{
			this.Loginresult.Text = status;
		}

		/// <summary>
		/// Rebuilds each of the six charts with exactly one area and one bar series. Axis labels
		/// and grids are hidden, so only the bar length is visible. Each axis maximum pairs with
		/// the offset StatusUpdate adds to the reading. For example, offset 156 with maximum 112
		/// means a full bar at -44 dBm and an empty one at -156 dBm.
		/// </summary>
		private void InitializeGraph()
		{
			// RSRP         
			RSRPchart.Series.Clear();
			RSRPchart.ChartAreas.Clear();

			// チャートエリア
			string rsrpareaname = "RSRPArea";
			RSRPchart.ChartAreas.Add(rsrpareaname);

			// グラフ1
			RSRPchart.Series.Add(rsrplegend);
			RSRPchart.Series[rsrplegend].ChartType = SeriesChartType.Bar;
			RSRPchart.Series[rsrplegend].SetCustomProperty("PointWidth", "2");
			RSRPchart.Series[rsrplegend]["DrawingStyle"] = "Cylinder";

			// With the +156 offset used in StatusUpdate, 0..112 covers readings from -156 to -44
			// dBm.
			RSRPchart.ChartAreas[rsrpareaname].AxisY.Maximum = 112;
			RSRPchart.ChartAreas[rsrpareaname].AxisY.Minimum = 0;
			RSRPchart.ChartAreas[rsrpareaname].AxisY.Interval = 20; //メモリの間隔 

			RSRPchart.ChartAreas[rsrpareaname].AxisX.LabelStyle.Enabled = false;
			RSRPchart.ChartAreas[rsrpareaname].AxisY.LabelStyle.Enabled = false; //目盛りの文字列の有無
			RSRPchart.ChartAreas[rsrpareaname].AxisX.MajorGrid.Enabled = false;
			RSRPchart.ChartAreas[rsrpareaname].AxisY.MajorGrid.Enabled = false;
			RSRPchart.ChartAreas[rsrpareaname].AxisY.IsMarginVisible = false;

			RSRPchart.ChartAreas[rsrpareaname].BorderDashStyle = ChartDashStyle.Solid;
			RSRPchart.ChartAreas[rsrpareaname].BorderWidth = 2;

			// RSRQ
			RSRQchart.Series.Clear();
			RSRQchart.ChartAreas.Clear();

			// チャートエリア
			string rsrqareaname = "RSRQArea";
			RSRQchart.ChartAreas.Add(rsrqareaname);

			// グラフ1
			RSRQchart.Series.Add(rsrqlegend);
			RSRQchart.Series[rsrqlegend].ChartType = SeriesChartType.Bar;
			RSRQchart.Series[rsrqlegend].SetCustomProperty("PointWidth", "2");
			RSRQchart.Series[rsrqlegend]["DrawingStyle"] = "Cylinder";

			// With the +34 offset, 0..31.5 covers RSRQ readings from -34 to -2.5 dB.
			RSRQchart.ChartAreas[rsrqareaname].AxisY.Maximum = 31.5;
			RSRQchart.ChartAreas[rsrqareaname].AxisY.Minimum = 0;
			RSRQchart.ChartAreas[rsrqareaname].AxisY.Interval = 4; //メモリの間隔 

			RSRQchart.ChartAreas[rsrqareaname].AxisX.LabelStyle.Enabled = false;
			RSRQchart.ChartAreas[rsrqareaname].AxisY.LabelStyle.Enabled = false; //目盛りの文字列の有無
			RSRQchart.ChartAreas[rsrqareaname].AxisX.MajorGrid.Enabled = false;
			RSRQchart.ChartAreas[rsrqareaname].AxisY.MajorGrid.Enabled = false;

			RSRQchart.ChartAreas[rsrqareaname].BorderDashStyle = ChartDashStyle.Solid;
			RSRQchart.ChartAreas[rsrqareaname].BorderWidth = 2;


			// SSRSRP
			SSRSRPChart.Series.Clear();
			SSRSRPChart.ChartAreas.Clear();

			// チャートエリア
			string ssrsrpareaname = "SS-RSRPArea";
			SSRSRPChart.ChartAreas.Add(ssrsrpareaname);

			// グラフ1
			SSRSRPChart.Series.Add(ssrsrplegend);
			SSRSRPChart.Series[ssrsrplegend].ChartType = SeriesChartType.Bar;
			SSRSRPChart.Series[ssrsrplegend].SetCustomProperty("PointWidth", "2");
			SSRSRPChart.Series[ssrsrplegend]["DrawingStyle"] = "Cylinder";

			// With the +156 offset, 0..125 covers SS-RSRP readings from -156 to -31 dBm.
			SSRSRPChart.ChartAreas[ssrsrpareaname].AxisY.Maximum = 125;
			SSRSRPChart.ChartAreas[ssrsrpareaname].AxisY.Minimum = 0;
			SSRSRPChart.ChartAreas[ssrsrpareaname].AxisY.Interval = 20; //メモリの間隔 

			SSRSRPChart.ChartAreas[ssrsrpareaname].AxisX.LabelStyle.Enabled = false;
			SSRSRPChart.ChartAreas[ssrsrpareaname].AxisY.LabelStyle.Enabled = false; //目盛りの文字列の有無
			SSRSRPChart.ChartAreas[ssrsrpareaname].AxisX.MajorGrid.Enabled = false;
			SSRSRPChart.ChartAreas[ssrsrpareaname].AxisY.MajorGrid.Enabled = false;

			SSRSRPChart.ChartAreas[ssrsrpareaname].BorderDashStyle = ChartDashStyle.Solid;
			SSRSRPChart.ChartAreas[ssrsrpareaname].BorderWidth = 2;

			// SSRSRQ
			SSRSRQChart.Series.Clear();
			SSRSRQChart.ChartAreas.Clear();

			// チャートエリア
			string ssrsrqareaname = "SS-RSRQArea";
			SSRSRQChart.ChartAreas.Add(ssrsrqareaname);

			// グラフ1
			SSRSRQChart.Series.Add(ssrsrqlegend);
			SSRSRQChart.Series[ssrsrqlegend].ChartType = SeriesChartType.Bar;
			SSRSRQChart.Series[ssrsrqlegend].SetCustomProperty("PointWidth", "2");
			SSRSRQChart.Series[ssrsrqlegend]["DrawingStyle"] = "Cylinder";

			// With the +43 offset, 0..23 covers SS-RSRQ readings from -43 to -20 dB.
			SSRSRQChart.ChartAreas[ssrsrqareaname].AxisY.Maximum = 23;
			SSRSRQChart.ChartAreas[ssrsrqareaname].AxisY.Minimum = 0;
			SSRSRQChart.ChartAreas[ssrsrqareaname].AxisY.Interval = 4; //メモリの間隔 

			SSRSRQChart.ChartAreas[ssrsrqareaname].AxisX.LabelStyle.Enabled = false;
			SSRSRQChart.ChartAreas[ssrsrqareaname].AxisY.LabelStyle.Enabled = false; //目盛りの文字列の有無
			SSRSRQChart.ChartAreas[ssrsrqareaname].AxisX.MajorGrid.Enabled = false;
			SSRSRQChart.ChartAreas[ssrsrqareaname].AxisY.MajorGrid.Enabled = false;

			SSRSRQChart.ChartAreas[ssrsrqareaname].BorderDashStyle = ChartDashStyle.Solid;
			SSRSRQChart.ChartAreas[ssrsrqareaname].BorderWidth = 2;

			// CSIRSRP
			CSIRSRPChart.Series.Clear();
			CSIRSRPChart.ChartAreas.Clear();

			// チャートエリア
			string csirsrpareaname = "CSI-RSRPArea";
            CSIRSRPChart.ChartAreas.Add(csirsrpareaname);

			// グラフ1
			CSIRSRPChart.Series.Add(csirsrplegend);
			CSIRSRPChart.Series[csirsrplegend].ChartType = SeriesChartType.Bar;
			CSIRSRPChart.Series[csirsrplegend].SetCustomProperty("PointWidth", "2");
			CSIRSRPChart.Series[csirsrplegend]["DrawingStyle"] = "Cylinder";

			// Same offset and range as SS-RSRP: -156 to -31 dBm.
			CSIRSRPChart.ChartAreas[csirsrpareaname].AxisY.Maximum = 125;
			CSIRSRPChart.ChartAreas[csirsrpareaname].AxisY.Minimum = 0;
			CSIRSRPChart.ChartAreas[csirsrpareaname].AxisY.Interval = 20; //メモリの間隔 

			CSIRSRPChart.ChartAreas[csirsrpareaname].AxisX.LabelStyle.Enabled = false;
			CSIRSRPChart.ChartAreas[csirsrpareaname].AxisY.LabelStyle.Enabled = false; //目盛りの文字列の有無
			CSIRSRPChart.ChartAreas[csirsrpareaname].AxisX.MajorGrid.Enabled = false;
			CSIRSRPChart.ChartAreas[csirsrpareaname].AxisY.MajorGrid.Enabled = false;

			CSIRSRPChart.ChartAreas[csirsrpareaname].BorderDashStyle = ChartDashStyle.Solid;
			CSIRSRPChart.ChartAreas[csirsrpareaname].BorderWidth = 2;

            // CSIRSRQ
			CSIRSRQChart.Series.Clear();
			CSIRSRQChart.ChartAreas.Clear();

			// チャートエリア
			string csirsrqareaname = "CSI-RSRQArea";
			CSIRSRQChart.ChartAreas.Add(csirsrqareaname);

			// グラフ1
			CSIRSRQChart.Series.Add(csirsrqlegend);
			CSIRSRQChart.Series[csirsrqlegend].ChartType = SeriesChartType.Bar;
			CSIRSRQChart.Series[csirsrqlegend].SetCustomProperty("PointWidth", "2");
			CSIRSRQChart.Series[csirsrqlegend]["DrawingStyle"] = "Cylinder";

			// Same offset and range as SS-RSRQ: -43 to -20 dB.
			CSIRSRQChart.ChartAreas[csirsrqareaname].AxisY.Maximum = 23;
			CSIRSRQChart.ChartAreas[csirsrqareaname].AxisY.Minimum = 0;
			CSIRSRQChart.ChartAreas[csirsrqareaname].AxisY.Interval = 4; //メモリの間隔 

			CSIRSRQChart.ChartAreas[csirsrqareaname].AxisX.LabelStyle.Enabled = false;
			CSIRSRQChart.ChartAreas[csirsrqareaname].AxisY.LabelStyle.Enabled = false; //目盛りの文字列の有無
			CSIRSRQChart.ChartAreas[csirsrqareaname].AxisX.MajorGrid.Enabled = false;
			CSIRSRQChart.ChartAreas[csirsrqareaname].AxisY.MajorGrid.Enabled = false;

			CSIRSRQChart.ChartAreas[csirsrqareaname].BorderDashStyle = ChartDashStyle.Solid;
			CSIRSRQChart.ChartAreas[csirsrqareaname].BorderWidth = 2;


		}

		/// <summary>
		/// Redraws every status widget from the cached GlobalData.deviceStatus. Each block is
		/// guarded separately by a null check or a ContainsKey check, so a missing section leaves
		/// its widgets showing the previous values instead of clearing them.
		/// </summary>
		public void StatusUpdate()
		{
			// Nothing has been fetched yet, so every widget keeps its designer default.
			if (GlobalData.deviceStatus == null)
			{
				return;
			}

			// A lost session only changes the label. The rest of the method still renders the last
			// cached status.
			if (!MaintenanceCommand.Instance().isConnected())
			{
				Set("未接続");
			}

			Dictionary<string, string> map;
			// Present, Absent and Error map to green, black and red. Any other string removes the
			// lamp image entirely.
			switch (GlobalData.deviceStatus.Card)
			{
				case "Present":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					SIMlamp.Image = global::NrGwMaintenance.Properties.Resources.GreenLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Absent":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					SIMlamp.Image = global::NrGwMaintenance.Properties.Resources.BlackLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Error":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					SIMlamp.Image = global::NrGwMaintenance.Properties.Resources.RedLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				default:
					SIMlamp.Image = null;
					break;
			}
			SIMOperatorname.Text = GlobalData.deviceStatus.Operator;

			// -1 marks "no connection time parsed". It feeds the speed calculation below, where a
			// non-positive time difference yields zero speed.
			double connectionsec = -1;

			if (GlobalData.deviceStatus.CellularIpconfig != null)
			{
				map = ShowStatus.getCellulerIpconfig(GlobalData.deviceStatus.CellularIpconfig);
				// If the key is absent, the cellular lamp keeps its last image.
				if (map.ContainsKey("Connection Status:"))
				{
					switch (map["Connection Status:"])
					{
						case "Connected":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
							Cellularlamp.Image = global::NrGwMaintenance.Properties.Resources.GreenLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
							break;
						case "Disconnected":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
							Cellularlamp.Image = global::NrGwMaintenance.Properties.Resources.RedLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
							break;
						default:
							Cellularlamp.Image = null;
							break;
					}
				}

				if (map.ContainsKey("Connection Time:") && map["Connection Time:"].Trim().Length > 0)
				{
					// Days:hours:minutes:seconds or hours:minutes:seconds. For example, 1:02:03:04
					// gives 93784 seconds and 02:03:04 gives 7384. Any other segment count leaves
					// connectionsec at -1.
					String[] timeSplit = map["Connection Time:"].Split(new Char[] { ':' });
					if (timeSplit.Length == 4)
					{
						TimeSpan time = new TimeSpan(int.Parse(timeSplit[0]), int.Parse(timeSplit[1]), int.Parse(timeSplit[2]), int.Parse(timeSplit[3]));
						connectionsec = time.TotalSeconds;
					}
					else if (timeSplit.Length == 3)
					{
						TimeSpan time = new TimeSpan(0, int.Parse(timeSplit[0]), int.Parse(timeSplit[1]), int.Parse(timeSplit[2]));
						connectionsec = time.TotalSeconds;
					}
				}
			}

			if (GlobalData.deviceStatus.Register != null)
			{
				map = ShowStatus.getRegister(GlobalData.deviceStatus.Register);
				// This key is read without a ContainsKey check, so getRegister's map is expected
				// to contain it whenever Register is set.
				networkOperator.Text = map["Operator Name:"];
				// Every RAT value that includes 4G lights the 4G lamp green. Anything else,
				// including 5G(Sub6) alone, turns it black.
				if (map.ContainsKey("RAT:"))
				{
                    switch (map["RAT:"])
                    {
                        case "4G":
                        case "4G(5G area)":
                        case "4G+5G(Sub6)":
                        case "4G+5G(mmW)":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
							Gen4lamp.Image = global::NrGwMaintenance.Properties.Resources.GreenLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
							break;
						default:
							Gen4lamp.Image = global::NrGwMaintenance.Properties.Resources.BlackLamp;
							break;
					}
				}
				// The 5G lamp uses four states: white for 4G in a 5G area, green for Sub6, aqua
				// for mmW, and black for everything else.
				if (map.ContainsKey("RAT:"))
				{
					switch (map["RAT:"])
					{
						case "4G(5G area)":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
							Gen5lamp.Image = global::NrGwMaintenance.Properties.Resources.whiteLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
							break;
						case "4G+5G(Sub6)":
						case "5G(Sub6)":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
							Gen5lamp.Image = global::NrGwMaintenance.Properties.Resources.GreenLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
							break;
						case "4G+5G(mmW)":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
							Gen5lamp.Image = global::NrGwMaintenance.Properties.Resources.AquaLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
							break;
                        default:
                            Gen5lamp.Image = global::NrGwMaintenance.Properties.Resources.BlackLamp;
                            break;
                    }
				}
			}

			// Level0 to Level4 choose the matching antenna image. An unrecognised level removes
			// the image.
			switch (GlobalData.deviceStatus.LteLevel)
			{
				case "Level4":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen4antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel4;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level3":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen4antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel3;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level2":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen4antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel2;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level1":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen4antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel1;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level0":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen4antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel0;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				default:
					Gen4antenna.Image = null;
					break;
			}

			switch (GlobalData.deviceStatus.NrLevel)
			{
				case "Level4":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen5antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel4;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level3":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen5antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel3;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level2":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen5antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel2;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level1":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen5antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel1;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "Level0":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Gen5antenna.Image = global::NrGwMaintenance.Properties.Resources.AntennaLevel0;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				default:
					Gen5antenna.Image = null;
					break;
			}

			// The ACS control status text is shown as-is. The next check only greys it out.
			timeValue.Text = GlobalData.deviceStatus.AcsControlStatus;
			// The time label is greyed out when either the TR-069 access or the periodic-info
			// access is off. Both must be something other than "off" for it to be enabled.
			if (GlobalData.deviceStatus.Tr069Access == "off"
				|| GlobalData.deviceStatus.PeriodicInfoAccess == "off")
			{
				timeValue.Enabled= false;
			}
			else
			{
				timeValue.Enabled = true;
			}

			// Ethernet and USB follow the same up/down mapping to green/red. Unknown text removes
			// the image.
			switch (GlobalData.deviceStatus.EthLink)
			{
				case "up":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Ethernetstatuslamp.Image = global::NrGwMaintenance.Properties.Resources.GreenLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "down":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Ethernetstatuslamp.Image = global::NrGwMaintenance.Properties.Resources.RedLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				default:
					Ethernetstatuslamp.Image = null;
					break;
			}

			switch (GlobalData.deviceStatus.UsbLink)
			{
				case "up":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Usbstatuslamp.Image = global::NrGwMaintenance.Properties.Resources.GreenLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				case "down":
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					Usbstatuslamp.Image = global::NrGwMaintenance.Properties.Resources.RedLamp;
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					break;
				default:
					Usbstatuslamp.Image = null;
					break;
			}

			if (GlobalData.deviceStatus.LteRadio != null)
			{
				map = ShowStatus.getRadio(GlobalData.deviceStatus.LteRadio);
				// The 4G and 5G sections share getRadio but look up different keys. Note the space
				// before each colon in these keys.
				if (map.ContainsKey("PCI :"))
				{
					pciText.Text = map["PCI :"];
				}
				if (map.ContainsKey("RSRP :"))
				{
					RSRPValue.Text = map["RSRP :"] + " dBm";
					// Clearing before adding keeps exactly one point, so each chart shows a single
					// bar for the current reading.
					DataPointCollection points = RSRPchart.Series.First().Points;
					points.Clear();
					// A reading that fails to parse becomes 0, so the bar is drawn at the offset
					// value itself.
					int value = -1;
					try
					{
						value = int.Parse(map["RSRP :"]);
					}
					catch
					{
						value = 0;
					}

					// Shifts the negative dBm reading onto the positive axis. For example, -100
					// dBm becomes 56 out of 112.
					points.AddY(156 + value);
				}
				if (map.ContainsKey("RSRQ :"))
				{
					RSRQValue.Text = map["RSRQ :"] + " dB";
					DataPointCollection points = RSRQchart.Series.First().Points;
					points.Clear();
					int value = -1;
					try
					{
						value = int.Parse(map["RSRQ :"]);
					}
					catch
					{
						value = 0;
					}
					// For example, -10 dB becomes 24 on the 0..31.5 axis.
					points.AddY(34 + value);
				}
			}
			// The 5G section has three charts: SS-RSRP and CSI-RSRP use +156, and SS-RSRQ and
			// CSI-RSRQ use +43.
			if (GlobalData.deviceStatus.NrRadio != null)
			{
				map = ShowStatus.getRadio(GlobalData.deviceStatus.NrRadio);
				if (map.ContainsKey("PCI :"))
				{
					gen5pciText.Text = map["PCI :"];
				}
				if (map.ContainsKey("SS-RSRP :"))
				{
					ssrsrpValue.Text = map["SS-RSRP :"] + " dBm";
					DataPointCollection points = SSRSRPChart.Series.First().Points;
					points.Clear();
					int value = -1;
					try
					{
						value = int.Parse(map["SS-RSRP :"]);
					}
					catch
					{
						value = 0;
					}
					points.AddY(156 + value);
				}
				if (map.ContainsKey("SS-RSRQ :"))
				{
					ssrsrqValue.Text = map["SS-RSRQ :"] + " dB";
					DataPointCollection points = SSRSRQChart.Series.First().Points;
					points.Clear();
					int value = -1;
					try
					{
						value = int.Parse(map["SS-RSRQ :"]);
					}
					catch
					{
						value = 0;
					}
					// For example, -25 dB becomes 18 on the 0..23 axis.
					points.AddY(43 + value);
				}
				if (map.ContainsKey("CSI-RSRP :"))
				{
					csirsrpValue.Text = map["CSI-RSRP :"] + " dBm";
					DataPointCollection points = CSIRSRPChart.Series.First().Points;
					points.Clear();
					int value = -1;
					try
					{
						value = int.Parse(map["CSI-RSRP :"]);
					}
					catch
					{
						value = 0;
					}
					points.AddY(156 + value);
				}
				if (map.ContainsKey("CSI-RSRQ :"))
				{
					csirsrqValue.Text = map["CSI-RSRQ :"] + " dB";
					DataPointCollection points = CSIRSRQChart.Series.First().Points;
					points.Clear();
					int value = -1;
					try
					{
						value = int.Parse(map["CSI-RSRQ :"]);
					}
					catch
					{
						value = 0;
					}
					points.AddY(43 + value);
				}
			}

			if (GlobalData.deviceStatus.CellularStatistics != null)
			{
				map = ShowStatus.getEthCellStatistics(GlobalData.deviceStatus.CellularStatistics);
				// Speed is computed only when both counters are present. Otherwise the previous
				// sample and the displayed speeds stay as they were.
				if (map.ContainsKey("RX bytes:") && map.ContainsKey("TX bytes:"))
				{
					double rx = Double.Parse(map["RX bytes:"]);
					double tx = Double.Parse(map["TX bytes:"]);
					double deltaRx = rx - lastRx;
					double deltaTx = tx - lastTx;
					// The device's connection time serves as the clock, so speed is bytes moved
					// per second of connection between two updates, not per second of wall time.
					double deltaConnectionTime = connectionsec - lastConnectionTime;
					double downspeed = 0;
					double upspeed = 0;
					if (deltaConnectionTime > 0)
					{
						// Bytes to megabits per second with binary megas. For example, 2,621,440
						// bytes over 10 s gives 2621440*8/10/1048576 = 2.0.
						downspeed = deltaRx * 8 / deltaConnectionTime / 1024 / 1024;
						upspeed = deltaTx * 8 / deltaConnectionTime / 1024 / 1024;
					}
					// The new sample is stored even when no speed was computed, so the next update
					// measures from here.
					lastRx = rx;
					lastTx = tx;
					lastConnectionTime = connectionsec;
					// Rounds to three decimals, with halves rounded away from zero, before
					// display.
					downspeed = Math.Round(downspeed, 3, MidpointRounding.AwayFromZero);
					downLinkValue.Text = System.Convert.ToString(downspeed);
					upspeed = Math.Round(upspeed, 3, MidpointRounding.AwayFromZero);
					uplinkValue.Text = System.Convert.ToString(upspeed);
				}
			}

			// The first entry is shown only when the list has exactly two entries. Otherwise the
			// label keeps its previous text.
			if (GlobalData.deviceStatus.SerialNumber != null && GlobalData.deviceStatus.SerialNumber.Count == 2)
			{
				serialNumberText.Text = GlobalData.deviceStatus.SerialNumber[0];
			}
			IMEIText.Text = GlobalData.deviceStatus.Imei;
			IMSIText.Text = GlobalData.deviceStatus.Imsi;
			macAddressText.Text = GlobalData.deviceStatus.EthMac;
			firmwareVerText.Text = GlobalData.deviceStatus.SwVersion;

			// An upload parked by sendSftpLog is replayed here on the next update. The flag is
			// cleared first, so a replay that gets parked again sets it anew.
			if (MaintenanceCommand.Instance().reserveSftpLog)
			{
				MaintenanceCommand.Instance().reserveSftpLog = false;
				sendSftpLog();
			}
		}

		/// <summary>
		/// Handles both start and stop, depending on the button's current caption.
		/// </summary>
		private void sendStartButton_Click(object sender, EventArgs e)
		{

			// The target address is required. Count, interval and size may be left empty, but when
			// filled they must be digits only after trimming.
			if (ipAddressValue.Text == null || ipAddressValue.Text.Trim().Length == 0
				|| ((pingCount.Text != null && pingCount.Text.Trim().Length > 0) && !Regex.IsMatch(pingCount.Text.Trim(), "^\\d+$"))
				|| ((pingIntervalValue.Text != null && pingIntervalValue.Text.Trim().Length > 0) && !Regex.IsMatch(pingIntervalValue.Text.Trim(), "^\\d+$"))
				|| ((pingByteValue.Text != null && pingByteValue.Text.Trim().Length > 0) && !Regex.IsMatch(pingByteValue.Text.Trim(), "^\\d+$"))
			)
			{
				MessageBox.Show("ping送信に必要な項目に不足・不正があります。", "エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
				return;
            }

			// Empty fields fall back to the GlobalData defaults. int.Parse accepts the surrounding
			// spaces that the regex check trimmed away.
			int count = GlobalData.PING_COUNT_DEFAULT;
			int interval =GlobalData.PING_INTERVAL_DEFAULT;
			int size = GlobalData.PING_SIZE_DEFAULT;
			if (pingCount.Text != null && pingCount.Text.Trim().Length > 0)
			{
				count = int.Parse(pingCount.Text);
			}

			if (pingIntervalValue.Text != null && pingIntervalValue.Text.Trim().Length > 0)
			{
				interval = int.Parse(pingIntervalValue.Text);
			}

			if (pingByteValue.Text != null && pingByteValue.Text.Trim().Length > 0)
			{
				size = int.Parse(pingByteValue.Text);
			}

			// The size range is checked again here because the field may never have lost focus,
			// and then its Validating handler did not run.
			if (size < GlobalData.PING_SIZE_MIN || size > GlobalData.PING_SIZE_MAX)
			{
				MessageBoxOver(GlobalData.PING_SIZE_MAX, GlobalData.PING_SIZE_MIN);
				return;
			}


			// The caption is the run flag that winPing polls. Changing it to 送信停止 marks a run in
			// progress.
			if (sendStartButton.Text == "送信開始")
			{
				sendStartButton.Text = "送信停止";

				winPing(ipAddressValue.Text, count, interval, size);
			}
			else
			{
				// Stopping only resets the caption and disables the button. winPing notices the
				// caption on its next check and re-enables the button when it finishes.
				sendStartButton.Text = "送信開始";
				sendStartButton.Enabled = false;
			}
		}


		/// <summary>
		/// Sends count echo requests, waiting interval seconds between them, and then writes the
		/// packet and round-trip statistics. Each send runs on the UI thread. Only the waits are
		/// awaited, which keeps the UI responsive between sends.
		/// </summary>
		private async void winPing(string target, int count = GlobalData.PING_COUNT_DEFAULT, int interval = GlobalData.PING_INTERVAL_DEFAULT, int size = GlobalData.PING_SIZE_DEFAULT)
		{
			// Payload of size bytes, each the ASCII letter a.
			var buffer = Encoding.ASCII.GetBytes(new string('a', size));
			int timeout = 4000;

			List<PingReply> result = new List<PingReply>();

			for (int i = 0; i < count; i++)
			{
				PingReply? reply = null;
				try
				{
					// Blocks for up to 4000 ms per request. A thrown exception is recorded as a
					// null reply, which later counts as lost.
					reply = mainPing.Send(target, timeout, buffer);
				}
				catch (Exception)
				{
					reply = null;
				}
				result.Add(reply);
				// Waits in one-second steps and checks the caption before each step, so a stop
				// request takes effect within about a second.
				for (int cnt = 0; cnt < interval; cnt++)
				{
					if (sendStartButton.Text == "送信開始")
					{
						break;
					}
					await Task.Run(() =>
					{
						Thread.Sleep(1 * 1000);
					});
				}

				// Ends the run early once the caption has been reset by the stop path.
				if (sendStartButton.Text == "送信開始")
				{
					break;
				}
			}
			// Reset here as well, so a run that finished all its pings becomes startable again.
			sendStartButton.Text = "送信開始";

			// Only Success replies count. For example, replies of 10, 15 and 21 ms give min 10,
			// average 46/3 = 15 (integer division) and max 21.
			int successCount = 0;
			long timeaverage = 0;
			// Sentinel that any real round-trip time undercuts. It is replaced by 0 when nothing
			// succeeded.
			long timeMin = int.MaxValue;
			long timeMax = 0;
			foreach (PingReply s in result)
			{
				if (s != null && s.Status == IPStatus.Success)
				{
					successCount += 1;
					timeaverage += s.RoundtripTime;
					if (s.RoundtripTime < timeMin)
					{
						timeMin = s.RoundtripTime;
					}
					if (timeMax < s.RoundtripTime)
					{
						timeMax = s.RoundtripTime;
					}
				}
			}

			packetCount.Text = String.Format("送信パケット数:{0}", result.Count);
			getPacketCount.Text = String.Format("受信パケット数:{0}", successCount);
			lostCount.Text = String.Format("損失:{0}", result.Count - successCount);
			if (successCount == 0)
			{
				timeMin = 0;
			}
			// The average divides the summed round-trip times of successful replies by the number
			// of those replies. The divisor is forced to 1 when none came back.
			pingTimeValue.Text = String.Format("{0} ms/ {1} ms/ {2} ms", timeMin, timeaverage / (successCount > 0 ? successCount : 1), timeMax);

			// Restores the button after the stop path disabled it. After a normal finish it is
			// already enabled.
			sendStartButton.Enabled = true;
		}


		/// <summary>
		/// Setting e.Cancel on any error keeps focus in the box until the value passes.
		/// </summary>
		private void refleshIntervalValue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// The refresh interval must be between 1 and 60 seconds. NONE is the accepted
			// result, and an empty field resets the interval to 3.
			var retcd = InputCheck.NumCheck(refleshIntervalValue.Text, GlobalData.INTERVALMAX, GlobalData.INTERVALMIN);
			switch (retcd)
			{
				case InputCheck.Error.NONE:
					if (refleshIntervalValue.Text != null && refleshIntervalValue.Text.Length > 0)
					{
						// The shared interval in GlobalData is updated only on success. A rejected
						// entry leaves the previous interval in effect.
						GlobalData.refleshInterval = int.Parse(refleshIntervalValue.Text);
					}
					else
					{
						GlobalData.refleshInterval = GlobalData.INTERVAL_DEFAULT;
						setRefleshIntervalValueText(GlobalData.INTERVAL_DEFAULT);
					}

					break;
				case InputCheck.Error.OVER:
					MessageBoxOver(GlobalData.INTERVALMAX, GlobalData.INTERVALMIN);
                    e.Cancel = true;
                    break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
                    e.Cancel = true;
                    break;
                default:
					MessageBoxOther();
                    e.Cancel = true;
                    break;
			}
		}

		/// <summary>
		/// Writes the value only when it lies within INTERVALMIN..INTERVALMAX. Out-of-range values
		/// are ignored without any message.
		/// </summary>
		public void setRefleshIntervalValueText(int value)
		{
			if (GlobalData.INTERVALMIN <= value && value <= GlobalData.INTERVALMAX)
			{
				refleshIntervalValue.Text = value.ToString();
			}
		}

		/// <summary>
		/// A null min selects the character-count message, as used for the SFTP user and password.
		/// Otherwise the message names the numeric range min..max.
		/// </summary>
		private void MessageBoxOver(int max, int? min)
		{
			if (min == null)
			{
				MessageBox.Show("文字数オーバーです。入力できる文字数は" + max.ToString() + "文字ま" +
					"でです。", "文字数オーバー",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			else
			{
				MessageBox.Show("値が範囲外です。入力できる値は" + min.ToString() + "以上" + max.ToString() +
					"以下の範囲です。", "値範囲外",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void MessageBoxFormat()
		{
			MessageBox.Show("フォーマットエラーです。禁止文字は入力しないでください。", "フォーマットエラー",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}

		private void MessageBoxIp()
		{
			MessageBox.Show("フォーマットが違います", "エラー",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}

		private void MessageBoxReverse()
		{
			MessageBox.Show("値が入れ替わっています。", "エラー",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}

		private void MessageBoxSame()
		{
			MessageBox.Show("初期値は入力できません。", "エラー",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}

		private void MessageBoxNoSatisfied()
		{
			MessageBox.Show("パスワード入力規則を満たしていません。", "エラー",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}

		private void MessageBoxOther()
		{
			MessageBox.Show("予期しないエラーが発生しました。", "エラー",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}

		/// <summary>
		/// Requires a live session and all four SFTP fields filled, with the port given as digits,
		/// before handing off to sendSftpLog.
		/// </summary>
		private void saveLogButton_Click(object sender, EventArgs e)
		{
			SshCommunication sshCommon = MaintenanceCommand.Instance();
			if (!sshCommon.isConnected())
			{
				MessageBox.Show("接続していません。", "エラー",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}
			// Only presence and the port's digit format are checked here. Range and content rules
			// live in the Validating handlers.
			if (sftpPortValue.Text == null || sftpPortValue.Text.Length == 0
				|| sftpUserValue.Text == null || sftpUserValue.Text.Length == 0
				|| sftpPassValue.Text == null || sftpPassValue.Text.Length == 0
				|| sftpAddressVakue.Text == null || sftpAddressVakue.Text.Length == 0
				|| !Regex.IsMatch(sftpPortValue.Text.Trim(), "^\\d+$")
			)
			{
				MessageBox.Show("SFTP接続に必要な項目に不足・間違いがあります。", "エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
				return;
			}

			sendSftpLog();
		}

		/// <summary>
		/// Uploads the device log as a zip over SFTP, or parks the request. The save button stays
		/// disabled from here until the upload ends, including while the request is parked.
		/// </summary>
		private void sendSftpLog()
		{
			saveLogButton.Enabled = false;

			// When getState is set, the request is deferred to StatusUpdate. The text boxes are
			// read only when the upload actually runs, so edits made in between take effect.
			if (MaintenanceCommand.Instance().getState)
			{
				MaintenanceCommand.Instance().reserveSftpLog = true;
			}
			else
			{
				// Raised for the whole upload. It is lowered on both the port-failure return and
				// the normal end.
				MaintenanceCommand.Instance().log_blocking = true;
				// When the SFTP address is one of this PC's own addresses, a local SSH server is
				// started first and stopped at either end.
				bool isLocalAddr = isLocalAddress(sftpAddressVakue.Text);
				if (isLocalAddr)
				{
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					MaintenanceCommand.Instance().StartOpenSSHServer();
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
				}
				// The current port setting is saved so it can be put back after the upload.
				string opseq = MaintenanceCommand.Instance().ShowStatusSftpPortno();
				// If the port cannot be changed, everything started above is undone in reverse
				// order before the error is shown.
				if (!MaintenanceCommand.Instance().SftpPortno(int.Parse(sftpPortValue.Text)))
				{
					if (isLocalAddr)
					{
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
						MaintenanceCommand.Instance().StopOpenSSHServer();
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
					}
					saveLogButton.Enabled = true;
					MaintenanceCommand.Instance().log_blocking = false;
					MessageBox.Show(String.Format("ポート番号が変更できません。"), "エラー",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return;
				}

				// The file is named with 14 digits running from year to second, then .zip. The
				// same name is used as the title of the result message.
				string txt = String.Format("{0}.zip", DateTime.Now.ToString("yyyyMMddHHmmss"));
				bool b = MaintenanceCommand.Instance().SftpLog(sftpUserValue.Text, sftpPassValue.Text, sftpAddressVakue.Text, txt);
				if (b)
				{
					MessageBox.Show("ログを保存しました。", txt,
						MessageBoxButtons.OK,
						MessageBoxIcon.None);
				}
				else
				{
					MessageBox.Show("ログ保存に失敗しました。", txt,
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);

				}
				// The saved port is restored only when it came back as plain digits. Otherwise the
				// upload port stays in place.
				if (opseq != null && Regex.IsMatch(opseq.Trim(), "^\\d+$"))
				{
					MaintenanceCommand.Instance().SftpPortno(int.Parse(opseq.Trim()));
				}
				saveLogButton.Enabled = true;
				MaintenanceCommand.Instance().log_blocking = false;
				if (isLocalAddr)
				{
#pragma warning disable CS8604 // Null 参照引数の可能性があります。
					MaintenanceCommand.Instance().StopOpenSSHServer();
#pragma warning restore CS8604 // Null 参照引数の可能性があります。
				}
			}
		}

		/// <summary>
		/// Checks whether the address is one of this PC's own resolved addresses. Each is mapped to
		/// IPv4 text and compared as an exact string, so extra spaces or leading zeros prevent a
		/// match.
		/// </summary>
		private bool isLocalAddress(string address)
		{

			//IPアドレスが自分のPC内にあるかどうか
			bool bFind = false;
			foreach (IPAddress add in Dns.GetHostAddresses(Dns.GetHostName()))
			{
				if (add.MapToIPv4().ToString().Equals(address))
				{
					bFind = true;
					break;
				}
			}
			return bFind;
		}

		/// <summary>
		/// The port must pass NumCheck between PORTMIN and PORTMAX. On failure e.Cancel keeps the
		/// focus here.
		/// </summary>
		private void sftpPortValue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			var retcd = InputCheck.NumCheck(sftpPortValue.Text, GlobalData.PORTMAX, GlobalData.PORTMIN);
			switch (retcd)
			{
				case InputCheck.Error.OVER:
					MessageBoxOver(GlobalData.PORTMAX, GlobalData.PORTMIN);
					e.Cancel = true;
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				case InputCheck.Error.NONE:
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}

		private void sftpUserValue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// The user name is checked for a length between 1 and SFTPUSERMAX and for allowed
			// characters. A length failure shows the character-count message.
			var retcd = InputCheck.SftpUserPasswordCheck(textBox.Text, GlobalData.SFTPUSERMAX, 1);
			switch (retcd)
			{
				case InputCheck.Error.OVER:
					MessageBoxOver(GlobalData.SFTPUSERMAX, null);
					e.Cancel = true;
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				case InputCheck.Error.NONE:
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}

		private void sftpPassValue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// Same rules as the user name, with SFTPPASSMAX as the length limit.
			var retcd = InputCheck.SftpUserPasswordCheck(textBox.Text, GlobalData.SFTPPASSMAX, 1);
			switch (retcd)
			{
				case InputCheck.Error.OVER:
					MessageBoxOver(GlobalData.SFTPPASSMAX, null);
					e.Cancel = true;
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				case InputCheck.Error.NONE:
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}

		private void sftpAddressVakue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// The SFTP address must pass IpFormatCheck. Only FORMAT has its own message, and any
			// other code shows the generic error.
			var retcd = InputCheck.IpFormatCheck(textBox.Text);
			switch (retcd)
			{
				case InputCheck.Error.NONE:
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}

		private void ipAddressValue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// The ping target uses the same address check as the SFTP address.
			var retcd = InputCheck.IpFormatCheck(textBox.Text);
			switch (retcd)
			{
				case InputCheck.Error.NONE:
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}

		private void pingCount_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// The count must lie between PING_COUNT_MIN and PING_COUNT_MAX. sendStartButton_Click
			// applies its own digits-only check in case this handler never ran.
			var retcd = InputCheck.NumCheck(pingCount.Text, GlobalData.PING_COUNT_MAX, GlobalData.PING_COUNT_MIN);
			switch (retcd)
			{
				case InputCheck.Error.NONE:
					break;
				case InputCheck.Error.OVER:
					MessageBoxOver(GlobalData.PING_COUNT_MAX, GlobalData.PING_COUNT_MIN);
					e.Cancel = true;
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}

		private void pingIntervalValue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// The interval, in seconds, must lie between PING_INTERVAL_MIN and PING_INTERVAL_MAX.
			var retcd = InputCheck.NumCheck(pingIntervalValue.Text, GlobalData.PING_INTERVAL_MAX, GlobalData.PING_INTERVAL_MIN);
			switch (retcd)
			{
				case InputCheck.Error.NONE:
					break;
				case InputCheck.Error.OVER:
					MessageBoxOver(GlobalData.PING_INTERVAL_MAX, GlobalData.PING_INTERVAL_MIN);
					e.Cancel = true;
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}

		private void pingByteValue_Validating(object sender, CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// Same limits as the size check in sendStartButton_Click, applied here when focus
			// leaves the box.
			var retcd = InputCheck.NumCheck(pingByteValue.Text, GlobalData.PING_SIZE_MAX, GlobalData.PING_SIZE_MIN);
			switch (retcd)
			{
				case InputCheck.Error.NONE:
					break;
				case InputCheck.Error.OVER:
					MessageBoxOver(GlobalData.PING_SIZE_MAX, GlobalData.PING_SIZE_MIN);
					e.Cancel = true;
					break;
				case InputCheck.Error.FORMAT:
					MessageBoxFormat();
					e.Cancel = true;
					break;
				default:
					MessageBoxOther();
					e.Cancel = true;
					break;
			}
		}
}
}
