/*
 * Drives the kitting tool end to end against gateway stubs on loopback addresses. KittingScreen
 * builds and shows the real main form and imports the shared common-settings row; each test then
 * marks rows and flags in GlobalData, runs KittingCommand.SettingSequence and checks the result on
 * the unit itself, in settingDeviceList and in the NMS file. All of this state is static, so the
 * class runs in the shared xUnit collection, where tests do not run in parallel, and every test
 * resets the flags it changed, in finally blocks where an assertion could skip the reset.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NrGwCommon;
using NrGwKitting;
using Xunit;

namespace NrGw.Tests
{
    /// <summary>
    /// The kitting tool's main form, built and shown on the test's thread as the program builds
    /// it, so that KittingCommand's status updates reach it through Invoke.
    /// </summary>
    public sealed class KittingScreen : IDisposable
    {
        private readonly ScreenMain main;

        public KittingScreen()
        {
            // Answers the message of a kitting.ini that the test run does not have.
            using (new DialogDriver())
            {
                main = new ScreenMain();
            }
            // Showing the form and pumping its messages creates the window handle that Invoke from
            // KittingCommand needs.
            main.Show();
            Application.DoEvents();
            // Shortens both waits that kitting.ini sets through GwRestartWaitTime and
            // IpAddrChangeWaitTime, so a sequence does not sit through the normal pauses.
            GlobalData.gwRestartTime = 1;
            GlobalData.ipChangeTime = 1;
            GlobalData.settingDeviceList.Clear();
            foreach (IndividualSettingData row in GlobalData.individualSettingData)
            {
                row.check = false;
                row.macaddress = "";
            }
        }

        /// <summary>
        /// Common settings as the screen imports them, with the unit's new address and SSH port.
        /// </summary>
        public static void LoadCommonSettings(string ethIP, int sshPort)
        {
            string csv = Path.Combine(Path.GetTempPath(), "nrgw-common-" + Guid.NewGuid().ToString("N") + ".csv");
            // One header line then COMMON_ROW, written in Shift_JIS like the other files these
            // tests read and write.
            File.WriteAllText(csv, "header\r\n" + KittingFileTests.COMMON_ROW, Encoding.GetEncoding("Shift_JIS"));
            using (new DialogDriver(csv))
            {
                Assert.Equal(CommonSettingFile.Error.NONE, new CommonSettingFile().Fileimport());
            }
            File.Delete(csv);
            // The address and SSH port are overridden after the import so each test moves its unit
            // to its own loopback address, where the unit answers once it has been set.
            GlobalData.commonSettingData.ethIP = ethIP;
            GlobalData.commonSettingData.sshPortNum = sshPort;
        }

        public void Dispose()
        {
            main.Dispose();
        }
    }

    [Collection("shared tool state")]
    public class KittingCommandTests
    {
        /// <summary>
        /// Every test reaches KittingCommand through Instance(), so a session left open by one test
        /// would be seen by the next; the manual test therefore logs out in finally.
        /// </summary>
        private static KittingCommand Kitting => KittingCommand.Instance();

        /// <summary>
        /// Marks one existing GlobalData row for setting and derives group and host from the system
        /// info so file contents can be predicted, e.g. "unit31" gives "grp-unit31" and
        /// "host-unit31".
        /// </summary>
        private static IndividualSettingData Row(int index, string systeminfo, string macaddress = "")
        {
            IndividualSettingData row = GlobalData.individualSettingData[index];
            row.check = true;
            row.systeminfo = systeminfo;
            row.group = "grp-" + systeminfo;
            row.host = "host-" + systeminfo;
            row.macaddress = macaddress;
            return row;
        }

        [Fact]
        public void AutoSetting_SetsAFactoryUnitRecordsItAndWritesTheNmsFile()
        {
            using (new KittingScreen())
            using (new GatewayStub("127.0.0.31", "--mac", "02:00:00:00:31:01", "--serial", "SN-T-3101"))
            {
                KittingScreen.LoadCommonSettings("127.0.0.32", 50032);
                IndividualSettingData row = Row(0, "unit31");
                GlobalData.autoSetting = true;
                GlobalData.macAddressMode = false;
                GlobalData.settingMachineNo = 1;

                Assert.True(Kitting.SettingSequence());

                DeviceSettingData data = Assert.Single(GlobalData.settingDeviceList);
                Assert.Equal("SN-T-3101", data.serialNo);
                // The stub's MAC 02:00:00:00:31:01 is recorded without separators as 020000003101.
                Assert.Equal("020000003101", data.settingMachineMacAddress);
                Assert.Equal("unit31", data.systemInfo);
                Assert.Same(row, data.individual);
                Assert.Equal(new object[] { "kit01", "user01", "127.0.0.32", 50032, "cone", "127.0.0.21" },
                    new object[] { data.commonSettingData.adminUser, data.commonSettingData.normalUser, data.commonSettingData.ethIP,
                        data.commonSettingData.sshPortNum, data.commonSettingData.natType, data.portMappingData[0].portMapIP });

                // The unit now answers at its new address, with the new accounts and values.
                var unit = new Command();
                // user01 and User#5678 are the normal-account columns of COMMON_ROW, so a
                // successful login at the new address shows the accounts were replaced.
                Assert.Equal(SshReturnCode.SUCCESS, unit.Login("127.0.0.32", 50032, "user01", "User#5678"));
                Assert.Equal("4G/5G(EN-DC)/5G", unit.ShowStatusRat());
                Assert.Equal("on", unit.ShowStatusTr069Access());
                Assert.Equal("8443", unit.ShowStatusHttpsPortno());
                Assert.Contains("Start: 127.0.0.100", unit.ShowStatusDhcpAddr());
                unit.Logout();

                Assert.True(new NmsRegistFile().NmsOutput());
                // The newest file is taken because earlier runs may have left other NMS files in
                // the output folder.
                string nms = Directory.GetFiles(Const.OUTPUT_PATH, "nms_regist_*.csv").OrderBy(f => File.GetLastWriteTime(f)).Last();
                // Serial, MAC, system info, group, host, address and SSH port come from the
                // record, and 8443 is the HTTPS port column of COMMON_ROW; the empty columns are
                // fields these rows leave blank.
                Assert.Equal("SN-T-3101,020000003101,unit31,,grp-unit31,,,host-unit31,127.0.0.32,50032,8443",
                    File.ReadAllLines(nms, Encoding.GetEncoding("Shift_JIS"))[1]);
                File.Delete(nms);

                // an export that fails (no unit left to list) keeps the unsaved-NMS reminder
                GlobalData.settingDeviceList.Clear();
                GlobalData.nmsoutput = true;
                // The private click handler is called by reflection, as the button would call it,
                // and the driver counts the one message box the failed export raises.
                using (var dialogs = new DialogDriver())
                {
                    typeof(ScreenIndividualSetting).GetMethod("nmsFileExport_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(ScreenMain.individualSetting, new object[] { null, null });
                    Assert.Equal(1, dialogs.MessageBoxes);
                }
                Assert.True(GlobalData.nmsoutput);
                GlobalData.nmsoutput = false;
            }
        }

        [Fact]
        public void IndividualGrid_SelectAllThenDeselectAllCountsTheCheckedRows()
        {
            using (new KittingScreen())
            {
                // The same handler is invoked twice: the first call marks every row even though
                // row 0 was already checked, the second clears them all, and numberOfSetting
                // follows the count each time.
                MethodInfo checkAll = typeof(ScreenIndividualSetting).GetMethod("checkAll_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                ScreenIndividualSetting screen = ScreenMain.individualSetting;
                DataGridView grid = screen.Controls.Find("dataGridView1", true).OfType<DataGridView>().Single();
                grid.Rows[0].Cells["チェック"].Value = true;
                checkAll.Invoke(screen, new object[] { null, null });
                Assert.Equal(grid.Rows.Count, GlobalData.numberOfSetting);
                checkAll.Invoke(screen, new object[] { null, null });
                Assert.Equal(0, GlobalData.numberOfSetting);
            }
        }

        [Fact]
        public void AutoSetting_MacAddressModeWithNoMatchingRowSetsNothing()
        {
            using (new KittingScreen())
            using (new GatewayStub("127.0.0.31", "--mac", "02:00:00:00:31:02"))
            {
                KittingScreen.LoadCommonSettings("127.0.0.32", 50032);
                // The row expects 0200000031FF while the stub reports 02:00:00:00:31:02, so no row
                // matches.
                Row(0, "unit31", "0200000031FF");
                GlobalData.autoSetting = true;
                GlobalData.macAddressMode = true;
                GlobalData.settingMachineNo = 1;
                try
                {
                    Assert.False(Kitting.SettingSequence());
                }
                finally
                {
                    // Reset in finally so a failed assertion cannot leave MAC mode on for the rest
                    // of the shared collection.
                    GlobalData.macAddressMode = false;
                }
                Assert.Equal(SettingStatus.ERROR_MAC_ADDRESS_NOT_FOUND, GlobalData.status);
                Assert.Equal("020000003102", GlobalData.settingMachineMacAddress);
                Assert.Empty(GlobalData.settingDeviceList);
                Assert.False(new NmsRegistFile().NmsOutput());
            }
        }

        [Fact]
        public void ManualSetting_AppliesOnlyTheChosenGroupOnALoggedInUnit()
        {
            using (new KittingScreen())
            using (new GatewayStub("127.0.0.33", "--admin-password", "Kitting#1"))
            {
                KittingScreen.LoadCommonSettings("127.0.0.34", 50034);
                Row(0, "unit33");
                // Manual mode works on a session opened beforehand; the stub was started with
                // Kitting#1 as its admin password.
                Assert.Equal(SshReturnCode.SUCCESS, Kitting.Login("127.0.0.33", GatewayStub.Port, "admin", "Kitting#1"));
                GlobalData.commonSettingData.loginuser = "admin";
                GlobalData.commonSettingData.loginpass = "Kitting#1";
                GlobalData.autoSetting = false;
                // Of the five manual groups only cellular is on, so only the cellular values
                // should change on the unit.
                GlobalData.manualCellular = true;
                GlobalData.manualLan = GlobalData.manualNms = GlobalData.manualIndividual = GlobalData.manualFwUpdate = false;
                GlobalData.settingMachineNo = 1;
                try
                {
                    Assert.True(Kitting.SettingSequence());
                    Assert.Equal("4G/5G(EN-DC)/5G", Kitting.ShowStatusRat());
                    Assert.Contains("P_LTE_4: -80", Kitting.ShowStatusThreshLteLevel());
                    // LAN, NMS and individual values stay as they were.
                    Assert.Contains("IP Address: 127.0.0.33", Kitting.ShowStatusEthIpconfig());
                    Assert.Equal("", Kitting.ShowStatusSystemInfo());
                    // The record's admin user is the login account, not kit01 from the file, since
                    // that group was not chosen.
                    Assert.Equal("admin", Assert.Single(GlobalData.settingDeviceList).commonSettingData.adminUser);
                }
                finally
                {
                    Kitting.Logout();
                    GlobalData.manualCellular = false;
                    GlobalData.autoSetting = true;
                }
            }
        }

        [Fact]
        public void GroupChecks_AcceptNoneOrAllOfAGroup()
        {
            // The shared settings object is swapped for a fresh one and put back in finally, since
            // these checks read it only through GlobalData.
            CommonSettingData saved = GlobalData.commonSettingData;
            GlobalData.commonSettingData = new CommonSettingData();
            try
            {
                // A fresh object passes every group check, so a group left entirely untouched is
                // accepted.
                Assert.True(Kitting.isLedSettingOK() && Kitting.isLteSettingOK() && Kitting.isNrSettingOK());
                GlobalData.commonSettingData.ledN0 = 0;
                GlobalData.commonSettingData.lteRsrqN1 = -14;
                GlobalData.commonSettingData.ssRsrpN4 = -75;
                Assert.False(Kitting.isLedSettingOK());
                Assert.False(Kitting.isLteSettingOK());
                Assert.False(Kitting.isNrSettingOK());
                CommonSettingData c = GlobalData.commonSettingData;
                // Filling every remaining field of each group, nine LED values and eight LTE and
                // eight NR thresholds counting those already set, makes each group complete again.
                c.ledPeriod = c.ledCycle = c.ledOff = c.ledOn = c.ledN4 = c.ledN3 = c.ledN2 = c.ledN1 = 1;
                c.lteRsrpN4 = c.lteRsrpN3 = c.lteRsrpN2 = c.lteRsrpN1 = c.lteRsrqN4 = c.lteRsrqN3 = c.lteRsrqN2 = -1;
                c.ssRsrpN3 = c.ssRsrpN2 = c.ssRsrpN1 = c.ssRsrqN4 = c.ssRsrqN3 = c.ssRsrqN2 = c.ssRsrqN1 = -1;
                Assert.True(Kitting.isLedSettingOK() && Kitting.isLteSettingOK() && Kitting.isNrSettingOK());
            }
            finally
            {
                GlobalData.commonSettingData = saved;
            }
        }

        [Fact]
        public void MacAddresses_ReadFromArpAndMatchedWithoutSeparatorsOrCase()
        {
            // Matching ignores '-' and ':' separators and letter case, and a null MAC does not
            // match.
            Assert.True(Kitting.isMacAddressMatch("02-00-00-aa-bb-cc", "020000AABBCC"));
            Assert.True(Kitting.isMacAddressMatch("02:00:00:AA:BB:CC", "020000aabbcc"));
            Assert.False(Kitting.isMacAddressMatch("020000AABBCC", "020000AABBCD"));
            Assert.False(Kitting.isMacAddressMatch(null, "020000AABBCC"));
            using (new GatewayStub("127.0.0.35", "--mac", "02:00:00:aa:35:01"))
            {
                Assert.Equal("020000AA3501", Kitting.getMacAddress("127.0.0.35"));
                // the entry is deleted by the time clearArpRecord returns, before the next poll
                string arpLog = Path.Combine(Environment.GetEnvironmentVariable("NRGW_STUB_DIR") ?? "/tmp/nrgw-stub", "arp.log");
                // The log is removed first so the check below can see only the entry written by
                // this clearArpRecord call.
                File.Delete(arpLog);
                Assert.True(Kitting.clearArpRecord("127.0.0.35"));
                Assert.True(File.Exists(arpLog) && File.ReadAllText(arpLog).Contains("-d 127.0.0.35"));
            }
            // Once the stub has been stopped its arp entry is gone, so no MAC is found for the
            // address.
            Assert.Null(Kitting.getMacAddress("127.0.0.35"));
        }

        [Fact]
        public void StatusLogAndErrorMessages_NameTheReason()
        {
            var log = new KittingstatusLog();
            Assert.True(log.StartKittingStatusLog());
            string file = Directory.GetFiles(Const.OPERATION_LOG_PATH, "kitting_status_*.log").OrderBy(f => File.GetLastWriteTime(f)).Last();
            SettingStatus[] statuses = { SettingStatus.ERROR_SIM, SettingStatus.ERROR_LOGIN, SettingStatus.SAVE_FILE, SettingStatus.ERROR_MACHINE_NOT_FOUND, SettingStatus.ERROR_ADMINISTRATION };
            foreach (SettingStatus status in statuses)
            {
                GlobalData.status = status;
                // Each line reports the current GlobalData.status, so the status is set before
                // every write.
                Assert.True(log.OutputKittingStatus("設定失敗", "t"));
            }
            Assert.True(log.OutputKittingStatus("設定成功", "t"));
            log.StopKittingStatusLog();
            Assert.False(log.OutputKittingStatus("設定成功", "t"));
            // The first three space-separated fields of each line are dropped and the rest
            // compared.
            string[] reasons = File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS")).Select(l => string.Join(" ", l.Split(' ').Skip(3)).Trim()).ToArray();
            File.Delete(file);
            // ERROR_MACHINE_NOT_FOUND writes its own text in place of the word passed in, while
            // the other failures append their reason after that word.
            Assert.Equal(new[] { "設定失敗 SIM認識エラー(SIMエラー)", "設定失敗 ログインエラー(通信エラー)", "設定失敗 結果ファイル保存中(ファイル入出力エラー)",
                "個別設定なし", "設定失敗 予期しないエラー", "設定成功" }, reasons);

            Assert.Equal("ファームウェア更新中にエラーが発生しました。接続中の機器の設定を中止します。", Kitting.getSettingErrorMessage(SettingStatus.ERROR_FW_WRITE));
            GlobalData.status = SettingStatus.ERROR_LAN_PARAM_SETTING;
            Assert.Equal("LAN関連パラメータ設定エラーが発生しました。接続中の機器の設定を中止します。", Kitting.getSettingErrorMessage(SettingStatus.ERROR_LAN_PARAM_SETTING));
        }
    }
}
