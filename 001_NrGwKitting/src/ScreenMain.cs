/*
 * Hosts the three setting tabs and switches between four sub-screens held in static fields, so
 * other screens can switch views through the static methods here. The constructor builds the
 * sub-screens, registers this form with the KittingCommand singleton and loads the kitting file
 * before showing the individual screen. Each tab switch first saves the common and individual
 * settings and then sets which screens are visible. The manual tab shows either the login screen
 * or the manual setting screen, depending on the login flag and the live connection. Window
 * placement is saved on close and restored on load.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using NrGwCommon;

namespace NrGwKitting
{
    public partial class ScreenMain : Form
    {
        // 共通設定画面
        public static ScreenCommonSetting commonSetting;
        // 個別設定画面
        public static ScreenIndividualSetting individualSetting;
        // ログイン画面
        public static ScreenManualconnect manualconnect;
        // 自動接続
        public static ScreenAutoSetting autoconnect;
        // 手動設定
        public static ScreenManualSetting manualconf;

        ///////////////////////////////////////////////////////////////////////////
        //
        // メイン画面コンストラクタ
        //
        ///////////////////////////////////////////////////////////////////////////
        public ScreenMain()
        {
            // Must run first, because the tab pages it creates receive the sub-screens below.
            InitializeComponent();

            // コントロールのインスタンス化
            commonSetting = new ScreenCommonSetting();
            // The static methods in this class read these fields, so none of them can be called
            // before this constructor has run.
            individualSetting = new ScreenIndividualSetting(this);
            manualconnect = new ScreenManualconnect();
            manualconf = new ScreenManualSetting();

            // タブコントロールにコントロールを追加
            CommonSettingTab.Controls.Add(commonSetting);
            IndividualSettingTab.Controls.Add(individualSetting);
            ManualConnectTab.Controls.Add(manualconnect);
            // Registers this form with the command singleton; ScreenAutoSetting is also handed
            // this form.
            KittingCommand.Instance().SetMain(this);
            // The login screen and the manual setting screen share one tab page; only their
            // Visible flags decide which one the user sees.
            ManualConnectTab.Controls.Add(manualconf);


            // A failed read is reported, but startup goes on with whatever values are already in
            // place.
            if (!KittingSettingFile.Instance().ReadKittingFile())
            {
                MessageBox.Show("設定ファイルの読み込みに失敗しました。デフォルト値で起動します。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Sets the visibility to match tab index 0, which the designer selects by default.
            IndividualEnabled();
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // 共通設定表示
        //
        ///////////////////////////////////////////////////////////////////////////
        public static void CommonEnabled()
        {
            // Every switch saves both setting screens first, so edits are kept whichever tab comes
            // next.
            commonSetting.SaveCommonconfig();
            individualSetting.SaveIndividualConfig();

            commonSetting.Visible = true;
            individualSetting.Visible = false;
            manualconnect.Visible = false;
            manualconf.Visible = false;
        }

        protected override System.Drawing.Point ScrollToControl(Control activeControl)
        {
            // Returning the current scroll offset, negated, keeps the scroll position unchanged
            // when a grid gets focus. For example, with a vertical scroll of 300 this returns (0,
            // -300), so the form does not jump to the grid.
            if (activeControl is DataGridView)
            {
                return new System.Drawing.Point(-this.HorizontalScroll.Value, -this.VerticalScroll.Value);
            }
            return base.ScrollToControl(activeControl);
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // 個別設定表示
        //
        ///////////////////////////////////////////////////////////////////////////
        public static void IndividualEnabled()
        {
            commonSetting.SaveCommonconfig();
            individualSetting.SaveIndividualConfig();
            // These two checks run only when switching to the individual screen.
            individualSetting.NmsValidCheck();
            individualSetting.AutoValid();

            commonSetting.Visible = false;
            individualSetting.Visible = true;
            manualconnect.Visible = false;
            manualconf.Visible = false;
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // 手動設定
        //
        ///////////////////////////////////////////////////////////////////////////
        public static void ManualSetEnabled()
        {
            commonSetting.SaveCommonconfig();
            individualSetting.SaveIndividualConfig();

            // The manual setting screen is shown only when the flag is set and the connection is
            // still alive. If the flag is set but the connection is gone, control falls through to
            // the login screen and the flag stays set.
            if (manualconnect.loginflg == true)
            {
                // ログイン済みの場合は、手動設定画面を表示
                if (KittingCommand.Instance().isConnected())
                {
                    commonSetting.Visible = false;
                    individualSetting.Visible = false;
                    manualconnect.Visible = false;
                    manualconf.Visible = true;
                    return;
                }
            }

            // 未ログイン場合、手動ログイン画面を表示
            commonSetting.Visible = false;
            individualSetting.Visible = false;
            manualconnect.Visible = true;
            manualconf.Visible = false;
        }
        ///////////////////////////////////////////////////////////////////////////
        //
        // 自動接続
        //
        ///////////////////////////////////////////////////////////////////////////
        async public void AutoConnectEnabled()
        {
            SshReturnCode retLogin = SshReturnCode.SUCCESS;

            // The login runs on a worker thread so the UI stays responsive. After the await,
            // execution continues on the UI thread, where the dialog is created.
            await Task.Run(() =>
            {
                retLogin = KittingCommand.Instance().Login("192.168.0.3", 58729, "admin", "PASSWORD_PLACEHOLDER");
            });

            // 切り替え中表示
            autoconnect = new ScreenAutoSetting(this); //　切り替えダイアログ
            // ShowDialog blocks until the switching dialog closes.
            autoconnect.ShowDialog();           // モーダル表示

        }
        ///////////////////////////////////////////////////////////////////////////
        //
        // ログインボタン無効化
        //
        ///////////////////////////////////////////////////////////////////////////
        public static void LoginButtonDisabled()
        {
            // Only sets the flag that ManualSetEnabled checks.
            manualconnect.loginflg = true;
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        // ログインボタン有効化
        //
        ///////////////////////////////////////////////////////////////////////////
        public static void LoginButtonEnabled()
        {
            // Re-enables the auto-login control on the individual screen and clears the flag, so
            // the next manual-tab switch shows the login screen.
            individualSetting.autoLogin.Enabled = true;
            manualconnect.loginflg = false;
        }

        public void StatusUpdate(SettingStatus status)
        {
            // The status is always stored globally. It is forwarded to the individual screen only
            // during an automatic run, because manual runs clear autoSetting.
            GlobalData.status = status;
            if (GlobalData.autoSetting)
            {
                individualSetting.StatusUpdate(status);
            }
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // The indexes follow the order in which the designer adds the tab pages: 0 individual,
            // 1 common, 2 manual.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    IndividualEnabled();
                    break;
                case 1:
                    CommonEnabled();
                    break;
                case 2:
                    ManualSetEnabled();
                    break;
                default:
                    break;
            }
        }

        private void ScreenMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If another handler has already cancelled the close, no prompt is shown.
            if (e.Cancel == true)
            {
                return;
            }

            if (MessageBox.Show("終了しますか?", "終了確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                //「いいえ」が選択された時
                // 終了しない
                e.Cancel = true;
                return;
            }

            // ウィンドウサイズを保存する
            NrGwKitting.Properties.Settings.Default.WindowState = this.WindowState;
            NrGwKitting.Properties.Settings.Default.WindowPosition = this.Location;
            NrGwKitting.Properties.Settings.Default.WindowSize = this.Size;
            NrGwKitting.Properties.Settings.Default.Save();
        }

        private void ScreenMain_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the form and its sub-screens are displayed.
            individualSetting.MacGrayOut();
        }

        // 画面表示直前
        private void ScreenMain_Load(object sender, EventArgs e)
        {
            // 前回表示したときのサイズで起動する
            this.WindowState = NrGwKitting.Properties.Settings.Default.WindowState;
            // WindowState is restored before Location and Size, in the same order they are saved.
            this.Location = NrGwKitting.Properties.Settings.Default.WindowPosition;
            this.Size = NrGwKitting.Properties.Settings.Default.WindowSize;
        }
    }
}
