/*
 * Lets a logged-in user pick up to five setting items with checkboxes and apply them to the
 * connected device. The Apply handler checks the connection, stores the choices in GlobalData and
 * runs per-item checks against the common and individual settings. Some checks stop the run;
 * others only warn and ask whether to go on. It then opens the status, CLI and machine logs, runs
 * KittingCommand.SettingSequence, writes one machine record per entry in
 * GlobalData.settingDeviceList, and closes the logs. Logout and a lost connection both clear the
 * login flag through ScreenMain, so the tab falls back to the login screen.
 */
using System;
using System.Dynamic;
using System.IO;
using System.Windows.Forms;

namespace NrGwKitting
{
    public partial class ScreenManualSetting : UserControl
    {
        /// <summary>
        /// Created once in the constructor and reused by every Apply run, which opens and closes
        /// them around each sequence.
        /// </summary>
        KittingstatusLog kittingLog;
        MachineSettingLog machineLog;

        //////////////////////////////////////////////////////////
        //
        // マニュアル設定画面コンストラクタ
        //
        //////////////////////////////////////////////////////////
        public ScreenManualSetting()
        {
            InitializeComponent();

            kittingLog = new KittingstatusLog();
            machineLog = new MachineSettingLog();


        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // 個別設定ボタン
        //
        ///////////////////////////////////////////////////////////////////////////
        private void individualConf_Click(object sender, EventArgs e)
        {
            ScreenMain.IndividualEnabled();
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // 共通設定ボタン
        //
        ///////////////////////////////////////////////////////////////////////////
        private void CommonConf_Click(object sender, EventArgs e)
        {
            ScreenMain.CommonEnabled();
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // ログアウトボタン
        //
        ///////////////////////////////////////////////////////////////////////////
        private void logout_Click(object sender, EventArgs e)
        {
            KittingCommand.Instance().Logout();
            // Clearing the login flag before ManualSetEnabled makes that call show the login
            // screen instead of this one.
            ScreenMain.LoginButtonEnabled();
            ScreenMain.ManualSetEnabled();
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // 適用ボタン
        //
        ///////////////////////////////////////////////////////////////////////////
        private void execute_Click(object sender, EventArgs e)
        {

            // A dropped connection follows the same path as the logout button and returns before
            // any GlobalData value changes.
            if (!KittingCommand.Instance().isConnected())
            {
                KittingCommand.Instance().Logout();
                ScreenMain.LoginButtonEnabled();
                ScreenMain.ManualSetEnabled();
                return;

            }
            // キッティング実行
            // 選択している項目のチェック

            GlobalData.manualCellular = cellularcheck.Checked;
            // The choices are stored before any check, so they stay in GlobalData even when a
            // later check returns early.
            GlobalData.manualLan = lanCheck.Checked;
            GlobalData.manualNms = nmsCheck.Checked;
            GlobalData.manualIndividual = machineCheck.Checked;
            GlobalData.manualFwUpdate = firmwareCheck.Checked;

            // At least one item must be checked.
            if (GlobalData.manualCellular == false &&
                GlobalData.manualLan == false &&
                GlobalData.manualNms == false &&
                GlobalData.manualIndividual == false &&
                GlobalData.manualFwUpdate == false)
            {
                MessageBox.Show("設定項目がありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 共通設定のページの必須チェック
            if (GlobalData.manualCellular == true)
            {
                // The LED, LTE and NR checks apply only to the cellular item. The first check that
                // fails shows its message and stops the run.
                if (!(KittingCommand.Instance().isLedSettingOK()))
                {
                    MessageBox.Show("共通設定のLED設定に問題があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!(KittingCommand.Instance().isLteSettingOK()))
                {
                    MessageBox.Show("共通設定のLTEしきい値設定に問題があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!(KittingCommand.Instance().isNrSettingOK()))
                {
                    MessageBox.Show("共通設定のNRしきい値設定に問題があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }
            }
            if (GlobalData.manualLan == true)
            {
                // ユーザー名の重複チェック
                if (GlobalData.commonSettingData.adminUser == "normal")
                {
                    MessageBox.Show("管理ユーザー名と一般ユーザー名に同じ名前は設定できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

            }
            if (GlobalData.manualIndividual == true)
            {
                // 個別設定のページの必須チェック
                if (GlobalData.individualSettingData[0].host == null || GlobalData.individualSettingData[0].host.Length == 0 ||
                    GlobalData.individualSettingData[0].group == null || GlobalData.individualSettingData[0].group.Length == 0)
                {
                    MessageBox.Show("機器個別設定の必須項目が不足しています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }
            }
            if (GlobalData.manualFwUpdate == true)
            {
                // Unlike the checks above, this one only warns. If any SFTP field, the firmware
                // name or the port is missing, OK continues and Cancel stops the run.
                if (GlobalData.commonSettingData.sftpPassword == null || GlobalData.commonSettingData.sftpPassword.Length == 0 ||
                    GlobalData.commonSettingData.sftpUser == null || GlobalData.commonSettingData.sftpUser.Length == 0 ||
                    GlobalData.commonSettingData.sftpServerAddress == null || GlobalData.commonSettingData.sftpServerAddress.Length == 0 ||
                    GlobalData.commonSettingData.firmwareName == null || GlobalData.commonSettingData.firmwareName.Length == 0 ||
                    !GlobalData.commonSettingData.sftpPort.HasValue)
                {
                    if (MessageBox.Show("ファームウェア関連項目に未入力の項目があります。続行しますか?", "確認",
                                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            if (GlobalData.manualNms == true)
            {
                // Same rule as the firmware check, but the certificate name takes the place of the
                // firmware name.
                if (GlobalData.commonSettingData.sftpPassword == null || GlobalData.commonSettingData.sftpPassword.Length == 0 ||
                    GlobalData.commonSettingData.sftpUser == null || GlobalData.commonSettingData.sftpUser.Length == 0 ||
                    GlobalData.commonSettingData.sftpServerAddress == null || GlobalData.commonSettingData.sftpServerAddress.Length == 0 ||
                    GlobalData.commonSettingData.certificateName == null || GlobalData.commonSettingData.certificateName.Length == 0 ||
                    !GlobalData.commonSettingData.sftpPort.HasValue)
                {
                    if (MessageBox.Show("証明書関連項目に未入力の項目があります。続行しますか?", "確認",
                                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            // NMS出力
            if (GlobalData.nmsoutput == true)
            {
                // nmsoutput is set after a successful run, below. While it stays set, a new run
                // needs confirmation, and confirming clears nmsValid until this run succeeds.
                if (MessageBox.Show("NMSファイルが未出力です。前回のキッテイング情報が消えてしまいますが、続行しますか?", "確認",
                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return;
                }

                GlobalData.nmsValid = false;

            }

            // Both buttons stay disabled until the run has finished and are re-enabled at the end
            // of this handler.
            execute.Enabled = false;
            logout.Enabled = false;

            // キッティング情報リストのクリア
            GlobalData.settingDeviceList.Clear();

            // 開始時刻の取得
            GlobalData.settingStartTime = DateTime.Now;

            // 装置操作ログの出力をスタート
            String cliLogFName = System.IO.Path.Combine(Const.OPERATION_LOG_PATH, String.Format("cli_setting_{0}.log", GlobalData.settingStartTime.ToString("yyyyMMddHHmmss")));
            // The CLI log name is "cli_setting_" followed by the 14-digit start time.
            kittingLog.StartKittingStatusLog();
            KittingCommand.Instance().CliLogStart(cliLogFName);

            string logtimeString = System.DateTime.Now.ToString("yyyyMMddHHmmss");

            // The machine log gets its own timestamp, read after the start time, so the two stamps
            // can differ.
            machineLog.OutputStart(logtimeString);

            // キッティング情報ログへ設定開始を出力
            String logTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff");
            // With this cleared, ScreenMain.StatusUpdate stores the status but does not forward it
            // to the individual screen.
            GlobalData.autoSetting = false;

            // A manual run always counts as machine number 1.
            GlobalData.settingMachineNo = 1;
            // 設定のシーケンス
            if (KittingCommand.Instance().SettingSequence())
            {
                kittingLog.OutputKittingStatus("設定成功", logTime);
                GlobalData.nmsoutput = true;
                GlobalData.nmsValid = true;
            }
            else
            {
                kittingLog.OutputKittingStatus("設定失敗", logTime);
                // The message is built from GlobalData.status, which ScreenMain.StatusUpdate
                // writes.
                MessageBox.Show(KittingCommand.Instance().getSettingErrorMessage(GlobalData.status));
            }

            // Records are written whether the sequence succeeded or failed, for whatever entries
            // it added.
            foreach (DeviceSettingData data in GlobalData.settingDeviceList)
            {
                // 機器ログの出力
                machineLog.OutputMachineSetting(data);
            }

            // 装置操作ログ、キッティング情報ログの出力を終了
            KittingCommand.Instance().CliLogEnd();
            kittingLog.StopKittingStatusLog();
            machineLog.OutputEnd();

            // Shown in both outcomes; after a failure it follows the error message.
            MessageBox.Show("設定を終了しました");

            execute.Enabled = true;
            logout.Enabled = true;
        }
    }
}
