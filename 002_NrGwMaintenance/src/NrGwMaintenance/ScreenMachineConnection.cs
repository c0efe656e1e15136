/*
 * Provides a connection screen where the operator enters the SSH port, Ethernet IP address,
 * account and password, logs in through the MaintenanceCommand singleton and then polls device
 * status until the connection ends. Each text box's Validating handler checks its input with
 * InputCheck and, when the check passes, writes the value into GlobalData. Both the login button
 * and the constructor's automatic login read the connection parameters from GlobalData rather than
 * from the boxes. Login runs the blocking SSH calls on pool threads with Task.Run and does its
 * label, button and main-screen updates after each await. Set lets outside code rewrite the status
 * label, which is also what stops the polling loop.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NrGwCommon;

namespace NrGwMaintenance
{
    public partial class ScreenMachineConnection : UserControl
    {
        /// <summary>
        /// Main screen that receives status text through LoginLavelChange and status refreshes
        /// through StatusUpdate; assigned in the constructor.
        /// </summary>
        private ScreenMain main;
        /// <summary>
        /// ScreenMachineConnection画面のコンストラクタ。
        /// </summary>
        public ScreenMachineConnection(ScreenMain screenobj, bool isRead)
        {
            InitializeComponent();
            // When isRead is true the boxes are filled from GlobalData and a login starts without
            // a button press; otherwise the boxes stay empty until typed.
            if (true == isRead)
            {
                Etheripvalue.Text = GlobalData.ipAddress;

                AccountValue.Text = GlobalData.adminUser;

                PasswordValue.Text = GlobalData.adminPass;

                portNumValue.Text = GlobalData.portnum.ToString();

                // Login is async void, so the constructor does not wait for it; control comes back
                // here at Login's first await.
                Login(GlobalData.ipAddress, GlobalData.portnum, GlobalData.adminUser, GlobalData.adminPass);
            }

            this.main = screenobj;


        }

        private async void Login(string ip, int port, string user, string pass)
        {
            // Disabled during the attempt so that a click cannot start a second Login while this
            // one is running.
            LoginButton.Enabled = false;
            // Overwritten on the pool thread; it is read only after that task has been awaited.
            SshReturnCode ret = SshReturnCode.SUCCESS;
            await System.Threading.Tasks.Task.Run(() =>
            {
                ret = MaintenanceCommand.Instance().Login(ip, port, user, pass);
            });

            if (SshReturnCode.SUCCESS == ret)
            {
                // The text "接続済" is the flag the polling loop below tests, so it must be set
                // before the loop starts.
                Loginresult.Text = "接続済";
                main.LoginLavelChange("接続済");
                LoginButton.Enabled = false;

                // CLIログ取得
                bool ret_com = true;
                // Any exception while creating the log folder or starting the CLI trace is
                // swallowed, and the connection goes on without a trace file. The format string
                // yields names of the form cli_trace_ followed by 14 digits.
                try
                {
                    if (!System.IO.Directory.Exists(Const.OPERATION_LOG_PATH))
                    {
                        System.IO.Directory.CreateDirectory(Const.OPERATION_LOG_PATH);
                    }
                    string file_path = System.IO.Path.Combine(Const.OPERATION_LOG_PATH, string.Format("cli_trace_{0}.log", System.DateTime.Now.ToString("yyyyMMddHHmmss")));
                    MaintenanceCommand.Instance().CliLogStart(file_path);
                }
                catch
                {
                }

                // The loop keeps polling while the status label reads "接続済". Set, or anything else
                // that changes Loginresult.Text (the logout), ends it at the next check or right
                // after the round, without the error box; a failed status update or a lost
                // connection ends it with the box.
                while (Loginresult.Text == "接続済")
                {
                    bool errFlg = false;
                    // SettingSequence runs off the UI thread; while it is awaited, Set or a logout
                    // can change the label, which is why the label is tested again right after.
                    await System.Threading.Tasks.Task.Run(() =>
                    {
                        ret_com = MaintenanceCommand.Instance().SettingSequence();

                    });
                    if (Loginresult.Text != "接続済")
                    {
                        break;
                    }
                    // StatusUpdate runs only after a successful SettingSequence. A false result
                    // skips the refresh but ends the loop only if isConnected also reports false.
                    if (ret_com == true)
                    {
                        try
                        {
                            main.StatusUpdate();
                        }
                        catch
                        {
                            errFlg = true;
                        }
                    }
                    // Either an exception from StatusUpdate or a dropped connection ends polling
                    // with the error box and a logout.
                    if (errFlg == true || !MaintenanceCommand.Instance().isConnected())
                    {
                        MessageBox.Show("状態表示更新コマンドで異常が発生しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        MaintenanceCommand.Instance().Logout();

                        // ログイン画面表示反映のため
                        main.LoginLavelChange("未接続");

                        LoginButton.Enabled = true;
                        break;
                    }
                    // The wait runs on a pool thread so the screen stays responsive.
                    // refreshInterval is in seconds, so a value of 5 gives a 5000 ms pause between
                    // rounds.
                    await System.Threading.Tasks.Task.Run(() =>
                    {
                        System.Threading.Thread.Sleep(GlobalData.refleshInterval * 1000);
                    });
                }
                // Reached after every exit from the loop, so a new login is possible once polling
                // has stopped.
                LoginButton.Enabled = true;
            }
            else
            {
                // Only the main screen is told of the failure; Loginresult keeps its previous
                // text, for example "接続中" set by the button handler.
                main.LoginLavelChange("ログイン失敗");
                LoginButton.Enabled = true;
            }
        }

        /// <summary>
        /// Writing any text other than "接続済" stops the polling loop at its next label check.
        /// </summary>
        public void Set(string status)
        {
            Loginresult.Text = status;
        }


        private void LoginButton_Click(object sender, EventArgs e)
        {
            // The login is refused unless all four boxes hold text.
            if (null == portNumValue.Text || 0 == portNumValue.Text.Length ||
                null == Etheripvalue.Text || 0 == Etheripvalue.Text.Length ||
                null == AccountValue.Text || 0 == AccountValue.Text.Length ||
                null == PasswordValue.Text || 0 == PasswordValue.Text.Length)
            {
                System.Windows.Forms.MessageBox.Show("ログインパラメータが不足しています。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return;
            }

            // When already connected the click does nothing. Otherwise Login uses the GlobalData
            // values, which each Validating handler updates only when its box passes its check.
            if (false == MaintenanceCommand.Instance().isConnected())
            {

                Loginresult.Text = "接続中";
                main.LoginLavelChange("接続中");
                Login(GlobalData.ipAddress, GlobalData.portnum, GlobalData.adminUser, GlobalData.adminPass);
            }
          
        }

        /// <summary>
        /// Empty text skips the check and leaves GlobalData.adminUser unchanged. Setting e.Cancel
        /// keeps focus in the box until the input passes, and any result the switch does not list
        /// has no effect.
        /// </summary>
        private void AccountValue_Validating(object sender, CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != "")
            {
                switch (InputCheck.UserCheck(txt.Text, GlobalData.ADMINUSERMAX, ""))
                {
                    case InputCheck.Error.NONE:
                        GlobalData.adminUser = AccountValue.Text;
                        break;
                    case InputCheck.Error.OVER:
                        System.Windows.Forms.MessageBox.Show("文字数オーバーです。入力できる文字数は、" + GlobalData.ADMINUSERMAX + "文字以内です。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.FORMAT:
                        System.Windows.Forms.MessageBox.Show("フォーマットが違います", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.SAME:
                        System.Windows.Forms.MessageBox.Show("初期ユーザーは入力できません。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Same pattern as the account check, with the length range and a fixed string as the
        /// fourth argument for PasswordCheck; only NONE stores the text in GlobalData.adminPass.
        /// </summary>
        private void PasswordValue_Validating(object sender, CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != "")
            {
                switch (InputCheck.PasswordCheck(txt.Text, GlobalData.ADMINPASSWORDMAX, GlobalData.ADMINPASSWORDMIN, "<INITIAL_PASSWORD>"))
                {
                    case InputCheck.Error.NONE:
                        GlobalData.adminPass = PasswordValue.Text;
                        break;
                    case InputCheck.Error.OVER:
                        System.Windows.Forms.MessageBox.Show("文字数オーバーです。入力できる文字数は" + GlobalData.ADMINPASSWORDMIN + "文字以上" + GlobalData.ADMINPASSWORDMAX + "文字以内です。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.FORMAT:
                        System.Windows.Forms.MessageBox.Show("フォーマットが違います", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.SAME:
                        System.Windows.Forms.MessageBox.Show("初期パスワードは入力できません。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.NOSATISFIED:
                        System.Windows.Forms.MessageBox.Show("パスワード入力規則を満たしていません。。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Ethernet IPアドレス値 テキストボックスのバリデーション
        /// </summary>
        private void Etheripvalue_Validating(object sender, CancelEventArgs e)
        {
            // Only NONE and FORMAT are handled; any other result leaves GlobalData.ipAddress
            // unchanged and shows no message.
            TextBox txt = (TextBox)sender;
            if (txt.Text != "")
            {
                switch (InputCheck.IpFormatCheck(txt.Text))
                {
                    case InputCheck.Error.NONE:
                        GlobalData.ipAddress = Etheripvalue.Text;
                        break;
                    case InputCheck.Error.FORMAT:
                        System.Windows.Forms.MessageBox.Show("フォーマットが違います", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                }

            }
        }

        private void portNumValue_Validating(object sender, CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != "")
            {
                // NumCheck bounds the value by PORTMIN and PORTMAX; int.Parse runs only after
                // NONE, so it parses text that has already passed the check.
                switch (InputCheck.NumCheck(txt.Text, GlobalData.PORTMAX, GlobalData.PORTMIN))
                {
                    case InputCheck.Error.NONE:
                        GlobalData.portnum = int.Parse(portNumValue.Text);

                        break;
                    case InputCheck.Error.OVER:
                        System.Windows.Forms.MessageBox.Show("値が範囲外です。設定できる範囲は" + GlobalData.PORTMIN + "以上、"+ GlobalData.PORTMAX + "以下です。", "値範囲外", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.FORMAT:
                        System.Windows.Forms.MessageBox.Show("フォーマットが違います", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Wired to Load by the designer; it does nothing, since the constructor already fills the
        /// boxes.
        /// </summary>
        private void ScreenMachineConnection_Load(object sender, EventArgs e)
        {

        }
    }
}
