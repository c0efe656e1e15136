/*
 * Dialog that starts automatic setting as soon as it is shown and closes itself when done. It sets
 * every checked row of GlobalData.individualSettingData, one device at a time, running each
 * device's sequence on a worker thread. While it runs, it shows the status, the device count and
 * the elapsed time. Three logs are opened before the loop and closed after it: the CLI log, the
 * kitting status log and the machine setting log. The entries gathered in
 * GlobalData.settingDeviceList are written to the machine setting log only once the loop ends.
 * Pressing ESC sets a flag in KittingCommand, and the loop stops after the current device.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NrGwKitting
{
    /// <summary>
    /// 自動設定ダイアログ。チェックした機器を1台ずつ設定し、終わると閉じる。
    /// </summary>
    public partial class ScreenAutoSetting : Form
    {
        private KittingstatusLog kittingLog = new KittingstatusLog();
        private MachineSettingLog machineLog = new MachineSettingLog();

        private Label statusValue;
        private Label unitValue;
        private Label timeValue;
        private Label escLabel;
        private Timer elapsedTimer;

        //////////////////////////////////////////////////////////
        //
        // 自動設定ダイアログコンストラクタ
        //
        //////////////////////////////////////////////////////////
        public ScreenAutoSetting(ScreenMain main)
        {
            InitializeComponent();
            // Setting the owner lets StartPosition CenterParent place the dialog over the main
            // screen.
            this.Owner = main;
        }

        /// <summary>
        /// ステータス表示
        /// </summary>
        public void StatusUpdate(SettingStatus status)
        {
            statusValue.Text = status.GetDisplayName();
        }

        /// <summary>
        /// 表示されたら設定開始
        /// </summary>
        private async void ScreenAutoSetting_Shown(object sender, EventArgs e)
        {
            GlobalData.autoSetting = true;

            // キッティング情報リストのクリア
            GlobalData.settingDeviceList.Clear();

            // 開始時刻の取得
            GlobalData.settingStartTime = DateTime.Now;
            // The tick handler reads settingStartTime, so the start time must be set before the
            // timer starts.
            elapsedTimer.Start();

            // 装置操作ログ、キッティング情報ログ、設定結果ファイルの出力をスタート
            String cliLogFName = Path.Combine(Const.OPERATION_LOG_PATH, String.Format("cli_setting_{0}.log", GlobalData.settingStartTime.ToString("yyyyMMddHHmmss")));
            kittingLog.StartKittingStatusLog();
            KittingCommand.Instance().CliLogStart(cliLogFName);
            // This stamp comes from a fresh DateTime.Now, so it can differ by a second from the
            // CLI log name built from settingStartTime.
            machineLog.OutputStart(DateTime.Now.ToString("yyyyMMddHHmmss"));

            // The checked row indexes are collected first so the total count can be shown as "n台目
            // / total".
            List<int> rows = new List<int>();
            for (int i = 0; i < GlobalData.individualSettingData.Length; i++)
            {
                if (GlobalData.individualSettingData[i].check)
                {
                    rows.Add(i);
                }
            }

            for (int n = 0; n < rows.Count; n++)
            {
                unitValue.Text = string.Format("{0}台目 / {1}台", n + 1, rows.Count);
                // 設定端末No.は1始まり(MACアドレスモードでは機器のMACアドレスで行を探す)
                GlobalData.settingMachineNo = rows[n] + 1;
                // Clearing this keeps the previous device's MAC address from carrying over into
                // this run.
                GlobalData.settingMachineMacAddress = "";
                String logTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff");

                // The sequence runs off the UI thread so the dialog keeps repainting and receiving
                // ESC. The await resumes on the UI thread, where the labels are updated.
                bool result = await Task.Run(() => KittingCommand.Instance().SettingSequence());
                if (result)
                {
                    KittingCommand.Instance().StatusUpdate(SettingStatus.COMPLETE);
                    kittingLog.OutputKittingStatus("設定成功", logTime);
                    GlobalData.nmsoutput = true;
                    GlobalData.nmsValid = true;
                }
                else
                {
                    kittingLog.OutputKittingStatus("設定失敗", logTime);
                }

                // ESCで中止
                if (KittingCommand.Instance().getEscFlg())
                {
                    break;
                }
                if (!result)
                {
                    // This box is modal, so the next device does not start until the operator
                    // dismisses it.
                    MessageBox.Show(this, KittingCommand.Instance().getSettingErrorMessage(GlobalData.status));
                }
            }

            // The list was cleared at the start, so only this run's entries are written.
            foreach (DeviceSettingData data in GlobalData.settingDeviceList)
            {
                machineLog.OutputMachineSetting(data);
            }

            // 装置操作ログ、キッティング情報ログ、設定結果ファイルの出力を終了
            KittingCommand.Instance().CliLogEnd();
            kittingLog.StopKittingStatusLog();
            machineLog.OutputEnd();

            elapsedTimer.Stop();
            // The dialog has no control box, so this call is the normal way it closes.
            Close();
        }

        /// <summary>
        /// ESCキーで機器待ちを中止する
        /// </summary>
        private void ScreenAutoSetting_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see ESC even when a label or other child holds focus.
            if (e.KeyCode == Keys.Escape)
            {
                KittingCommand.Instance().pressEsc();
            }
        }

        /// <summary>
        /// 経過時間表示
        /// </summary>
        private void elapsedTimer_Tick(object sender, EventArgs e)
        {
            // For example, 1 hour 5 minutes 3 seconds shows as "経過時間 01:05:03".
            timeValue.Text = "経過時間 " + (DateTime.Now - GlobalData.settingStartTime).ToString(@"hh\:mm\:ss");
        }

        private void InitializeComponent()
        {
            this.statusValue = new Label();
            this.unitValue = new Label();
            this.timeValue = new Label();
            this.escLabel = new Label();
            this.elapsedTimer = new Timer();
            this.SuspendLayout();

            this.statusValue.Font = new System.Drawing.Font("メイリオ", 14F);
            this.statusValue.Location = new System.Drawing.Point(20, 20);
            this.statusValue.Size = new System.Drawing.Size(440, 40);
            this.statusValue.Text = "-";

            this.unitValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.unitValue.Location = new System.Drawing.Point(20, 70);
            this.unitValue.Size = new System.Drawing.Size(440, 25);

            this.timeValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.timeValue.Location = new System.Drawing.Point(20, 100);
            this.timeValue.Size = new System.Drawing.Size(440, 25);
            this.timeValue.Text = "経過時間 00:00:00";

            this.escLabel.Font = new System.Drawing.Font("メイリオ", 9F);
            this.escLabel.Location = new System.Drawing.Point(20, 135);
            this.escLabel.Size = new System.Drawing.Size(440, 25);
            this.escLabel.Text = "ESCキーで機器待ちを中止します。";

            this.elapsedTimer.Interval = 1000;
            this.elapsedTimer.Tick += new EventHandler(this.elapsedTimer_Tick);

            this.ClientSize = new System.Drawing.Size(480, 175);
            this.Controls.Add(this.statusValue);
            this.Controls.Add(this.unitValue);
            this.Controls.Add(this.timeValue);
            this.Controls.Add(this.escLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自動設定";
            this.Shown += new EventHandler(this.ScreenAutoSetting_Shown);
            this.KeyDown += new KeyEventHandler(this.ScreenAutoSetting_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
