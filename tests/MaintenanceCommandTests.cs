/*
 * Exercises the maintenance tool's MaintenanceCommand and main form against gateway stubs: a
 * login, then SettingSequence, which fills GlobalData.deviceStatus with command output that the
 * ShowStatus helpers split into keyed values. Every test that logs in logs out in finally, because
 * the instance from Instance() and its session are shared by the whole collection. The form tests
 * call private handlers by reflection and read the saved window settings the same way.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NrGwCommon;
using NrGwMaintenance;
using Xunit;

namespace NrGw.Tests
{
    [Collection("shared tool state")]
    public class MaintenanceCommandTests
    {
        [Fact]
        public void LoginAndSettingSequence_FillDeviceStatusThatShowStatusReads()
        {
            using (new GatewayStub("127.0.0.13", "--admin-password", "Kitting#1", "--serial", "SN-T-13", "--mac", "02:00:00:00:00:13"))
            {
                MaintenanceCommand command = MaintenanceCommand.Instance();
                // The stub was started with Kitting#1 as the admin password, so this account opens
                // the session.
                Assert.Equal(SshReturnCode.SUCCESS, command.Login("127.0.0.13", GatewayStub.Port, "admin", "Kitting#1"));
                try
                {
                    Assert.True(command.SettingSequence());
                    DeviceStatus status = GlobalData.deviceStatus;
                    Assert.Equal("Present", status.Card);
                    // SerialNumber is an array holding the serial followed by the stub's hardware
                    // line.
                    Assert.Equal(new[] { "SN-T-13", "HW: stub" }, status.SerialNumber);
                    // The MAC 02:00:00:00:00:13 is stored without separators.
                    Assert.Equal("020000000013", status.EthMac);
                    Assert.Equal("Level4", status.NrLevel);

                    var cellular = ShowStatus.getCellulerIpconfig(status.CellularIpconfig);
                    Assert.Equal("Connected", cellular[ShowStatus.CEL_CON]);
                    // The connection time has four colon-separated parts.
                    Assert.Equal(4, cellular[ShowStatus.CEL_TIME].Split(':').Length);
                    Assert.Equal("4G+5G(Sub6)", ShowStatus.getRegister(status.Register)[ShowStatus.REG_RAT]);
                    var nr = ShowStatus.getRadio(status.NrRadio);
                    Assert.True(nr.ContainsKey(ShowStatus.RAD_NR_SSRSRP) && nr.ContainsKey(ShowStatus.RAD_NR_CSIRSRQ));
                    // The NR block carries NR keys only; the LTE RSRP key is absent from it.
                    Assert.False(nr.ContainsKey(ShowStatus.RAD_LTE_RSRP));
                    var lte = ShowStatus.getRadio(status.LteRadio);
                    Assert.Equal("123", lte[ShowStatus.RAD_PCI]);
                    var first = ShowStatus.getEthCellStatistics(status.CellularStatistics);
                    // A second refresh reads the statistics again: received bytes must have grown
                    // while ETH_RXPE stays 0.
                    Assert.True(command.SettingSequence());
                    var second = ShowStatus.getEthCellStatistics(GlobalData.deviceStatus.CellularStatistics);
                    Assert.True(long.Parse(second[ShowStatus.ETH_RXB]) > long.Parse(first[ShowStatus.ETH_RXB]));
                    Assert.Equal("0", second[ShowStatus.ETH_RXPE]);

                    // a refresh is refused while the log is being saved
                    command.log_blocking = true;
                    Assert.False(command.SettingSequence());
                    command.log_blocking = false;
                }
                finally
                {
                    command.Logout();
                }
                // With no session a refresh returns false.
                Assert.False(command.SettingSequence());
            }
        }

        [Fact]
        public void SftpLog_SendsAndRestoresPort()
        {
            using (new GatewayStub("127.0.0.14", "--admin-password", "Kitting#1"))
            {
                MaintenanceCommand command = MaintenanceCommand.Instance();
                Assert.Equal(SshReturnCode.SUCCESS, command.Login("127.0.0.14", GatewayStub.Port, "admin", "Kitting#1"));
                try
                {
                    // The port reads 22 before the change and 2222 after both transfers, the
                    // failed one to an invalid address included, so a transfer leaves the port at
                    // the value set beforehand.
                    Assert.Equal("22", command.ShowStatusSftpPortno());
                    Assert.True(command.SftpPortno(2222));
                    Assert.True(command.SftpLog("sftpuser", "Sftp#pw1", "127.0.0.1", "20260101000000.zip"));
                    Assert.False(command.SftpLog("sftpuser", "Sftp#pw1", "not-an-address", "x.zip"));
                    Assert.Equal("2222", command.ShowStatusSftpPortno());
                }
                finally
                {
                    command.Logout();
                }
            }
        }

        [Fact]
        public void LogoutButton_ShowsTheConnectionScreenNotConnected()
        {
            using (new GatewayStub("127.0.0.61", "--admin-password", "Kitting#1"))
            using (var main = new ScreenMain())
            {
                MaintenanceCommand command = MaintenanceCommand.Instance();
                Assert.Equal(SshReturnCode.SUCCESS, command.Login("127.0.0.61", GatewayStub.Port, "admin", "Kitting#1"));
                // The form is marked connected and switched to the second tab, so the handler's
                // effect on both can be seen.
                main.LoginLavelChange("接続済");
                TabControl tabs = main.Controls.OfType<TabControl>().Single();
                tabs.SelectedIndex = 1;

                typeof(ScreenMachineStatus).GetMethod("setting_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main.machineStatus, new object[] { null, null });

                // The handler logs out, puts the connection label back to its not-connected text
                // and returns to the first tab.
                Assert.Equal("未接続", main.machineconnect.Controls.Find("Loginresult", true).Single().Text);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.False(command.isConnected());
            }
        }

        [Fact]
        public void Closing_SavesAMinimizedWindowAsNormal()
        {
            using (var main = new ScreenMain())
            {
                main.WindowState = FormWindowState.Minimized;
                using (new DialogDriver())
                {
                    // The closing handler is invoked directly with a user-initiated close that is
                    // not cancelled.
                    typeof(ScreenMain).GetMethod("ScreenMain_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(main, new object[] { main, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                }
                // The settings class is reached by name through reflection, and its Default
                // instance holds the WindowState saved on close.
                System.Type settings = typeof(ScreenMain).Assembly.GetType("MaintenanceTool.Properties.Settings");
                object saved = settings.GetProperty("Default").GetValue(null);
                Assert.Equal(FormWindowState.Normal, settings.GetProperty("WindowState").GetValue(saved));
            }
        }
    }
}
