/*
 * Lets a user log in to a device by hand. The port, IP address, user name and password boxes are
 * each checked by a Validating handler, and an accepted value is copied into a private field. The
 * Login click handler then sends those fields to KittingCommand on a worker task. When the
 * password equals the fixed initial password, it takes the initial-login path, which also switches
 * to the configured admin account; otherwise it does an ordinary login. Success stores the
 * credentials in GlobalData.commonSettingData and calls two ScreenMain static methods; failure
 * shows a message in the result label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using NrGwCommon;

namespace NrGwKitting
{
    /// <summary>
    /// 手動接続確認用のクラスです。
    /// </summary>
    public class ScreenManualconnect : UserControl
    {
        private IContainer components;
        private Label ManualConnectMessage;
        private Label ManualLoginResult;
        private TextBox Manual_IP;
        private TextBox Manual_User;
        private TextBox Manual_Password;
        private Button Manual_Login;
        private Label ManualIP_label;
        private Label ManualUser_label;
        private Label ManualPass_label;
        private TextBox portValue;
        private Label port;

        /// <summary>
        /// ログイン可否フラグです。
        /// </summary>
        public bool loginflg;

        /// <summary>
        /// ログイン時に使用するIPアドレスです。
        /// </summary>
        private string ip="";

        /// <summary>
        /// ログイン時に使用するユーザー名です。
        /// </summary>
        private string user="";

        /// <summary>
        /// ログイン時に使用するパスワードです。
        /// </summary>
        private string pass="";

        /// <summary>
        /// Port used for login, set only by portValue_Validating after NumCheck accepts the text;
        /// it stays 0 until then.
        /// </summary>
        private int portnum;

        /// <summary>
        /// Builds the child controls and wires their Validating and Click handlers; ip, user, pass
        /// and portnum get values only when the matching box validates.
        /// </summary>
        public ScreenManualconnect()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The emptiness test reads the boxes, but the login itself uses the ip, user, pass and
        /// portnum fields filled by the Validating handlers, so a box that never validated leaves
        /// its field at its earlier value.
        /// </summary>
        private async void Manual_Login_Click(object sender, EventArgs e)
        {
            if (Manual_Password.Text==null || Manual_Password.Text.Length==0 
                || Manual_User.Text==null || Manual_User.Text.Length==0 
                || Manual_IP.Text==null || Manual_IP.Text.Length==0
                || portValue.Text==null || portValue.Text.Length==0)
            {
                MessageBox.Show("ログインパラメータが不足しています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Disabled for the whole await so a second click cannot start a parallel login; it is
            // re-enabled on both the success and failure paths.
            Manual_Login.Enabled = false;

            // ret is captured by the lambda and written on the worker thread; it starts as
            // FAILED_INVALID_PARAM so any early return inside the task reads as a failure.
            SshReturnCode ret = SshReturnCode.FAILED_INVALID_PARAM;
            // Clears the previous failure text before the new attempt.
            ManualLoginResult.Text = "";
            await Task.Run(() =>
            {
                // Entering the fixed initial password selects the initial-login path, which logs
                // in with the initial credentials and the configured admin account and password.
                if (pass == "Admin1234")
                {
                    // The initial-login path needs a configured admin password; without one it
                    // fails before any connection is made.
                    if (GlobalData.commonSettingData.adminPass == null || GlobalData.commonSettingData.adminPass.Length == 0)
                    {
                        ret = SshReturnCode.FAILED_INVALID_PARAM;
                        return;
                    }
                    // On this path the typed user name must be exactly admin.
                    if (user != "admin")
                    {
                        ret = SshReturnCode.FAILED_INVALID_PARAM;
                        return;
                    }
                    // A null or empty configured admin user name falls back to admin.
                    string admin_account = GlobalData.commonSettingData.adminUser;
                    if (GlobalData.commonSettingData.adminUser == null || GlobalData.commonSettingData.adminUser.Length == 0)
                    {
                        admin_account = "admin";
                    }
                    // Passes the initial credentials followed by the target admin account and
                    // password; on success those, not the typed ones, become the stored login.
                    ret = KittingCommand.Instance().InitialLogin(ip, portnum, "admin", "Admin1234", admin_account, GlobalData.commonSettingData.adminPass);

                    if (ret == SshReturnCode.SUCCESS)
                    {
                        GlobalData.commonSettingData.loginuser = admin_account;
                        GlobalData.commonSettingData.loginpass = GlobalData.commonSettingData.adminPass;
                    }
                }
                else
                {
                    // Any other password goes straight to an ordinary login with the typed values,
                    // which are stored on success.
                    ret = KittingCommand.Instance().Login(ip, portnum, user, pass);
                    if (ret == SshReturnCode.SUCCESS)
                    {
                        GlobalData.commonSettingData.loginuser = user;
                        GlobalData.commonSettingData.loginpass = pass;
                    }
                }
            });

            // Runs back on the UI thread after the await, so the controls and ScreenMain can be
            // touched directly.
            if (ret == SshReturnCode.SUCCESS)
            {
                ScreenMain.LoginButtonDisabled();
                ScreenMain.ManualSetEnabled();

            }
            else
            {
                ManualLoginResult.Text = "ログインに失敗しました。";
            }

            Manual_Login.Enabled = true;
        }

        /// <summary>
        /// Validating (ログイン時のIPアドレス) イベントハンドラです。
        /// </summary>
        private void Manual_IP_Validating(object sender, CancelEventArgs e)
        {
            // An empty box is skipped with no error and leaves ip unchanged; Cancel=true keeps
            // focus in the box until the text passes IpFormatCheck.
            string str = ((TextBox)sender).Text;
            if (str != "")
            {
                if (InputCheck.IpFormatCheck(str) == InputCheck.Error.NONE)
                {
                    ip = str;
                }
                else
                {
                    MessageBox.Show("フォーマットが違います", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
        }

        private void portValue_Validating(object sender, CancelEventArgs e)
        {
            string str = ((TextBox)sender).Text;
            if (str != "")
            {
                // NumCheck takes the maximum before the minimum; Int32.Parse runs only after the
                // range check passes.
                InputCheck.Error ret = InputCheck.NumCheck(str, CommonSettingData.PORTMAX, CommonSettingData.PORTMIN);
                if (ret == InputCheck.Error.NONE)
                {
                    portnum = Int32.Parse(str);
                }
                else
                {
                    MessageBox.Show("入力エラーです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validating (ログイン時のユーザー名) イベントハンドラです。
        /// </summary>
        private void Manual_User_Validating(object sender, CancelEventArgs e)
        {
            string str = ((TextBox)sender).Text;
            if (str != "")
            {
                // SAME means the entry matched "admin"; it is accepted like a normal name.
                InputCheck.Error ret = InputCheck.UserCheck(str, CommonSettingData.ADMINUSERMAX, "admin");
                // OVER and FORMAT reject the entry and hold focus; any other code not listed
                // leaves user unchanged without cancelling.
                switch (ret)
                {
                    case InputCheck.Error.NONE:
                        user = str;
                        break;
                    case InputCheck.Error.OVER:
                        MessageBox.Show("文字数オーバーです。入力できる文字数は" + CommonSettingData.ADMINUSERMAX.ToString() + "文字以内までです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.FORMAT:
                        MessageBox.Show("フォーマットが違います", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.SAME:
                        user = str;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Validating (ログイン時のパスワード) イベントハンドラです。
        /// </summary>
        private void Manual_Password_Validating(object sender, CancelEventArgs e)
        {
            string str = ((TextBox)sender).Text;
            if (str != "")
            {
                // Lengths run from 3 to 24 characters. SAME means the entry matched
                // "Admin1234", which is accepted only when an admin user and password are
                // configured.
                InputCheck.Error ret =InputCheck.PasswordCheck(str, CommonSettingData.ADMINPASSMAX, CommonSettingData.ADMINPASSMIN, "Admin1234");
                // Every rejection shows a message and cancels; NONE and an allowed SAME store the
                // text in pass.
                switch (ret)
                {
                    case InputCheck.Error.NONE:
                        pass = str;
                        break;
                    case InputCheck.Error.OVER:
                        // The message names both the minimum and maximum length.
                        MessageBox.Show("文字数オーバーです。" + CommonSettingData.ADMINPASSMIN.ToString() + "文字以上" + CommonSettingData.ADMINPASSMAX.ToString() + "文字以内で入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.FORMAT:
                        MessageBox.Show("フォーマットが違います", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        break;
                    case InputCheck.Error.SAME:
                        // This check rejects only empty strings; the click handler separately
                        // rejects a null or empty admin password before the initial login.
                        if(GlobalData.commonSettingData.adminUser != "" && GlobalData.commonSettingData.adminPass != "")
                        {
                            pass = str;
                        }
                        else
                        {
                            MessageBox.Show("初期設定には管理ユーザーパスワードと管理ユーザー名の設定が必要です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            e.Cancel = true;
                        }
                        break;
                    case InputCheck.Error.NOSATISFIED:
                        MessageBox.Show("パスワード入力規則を満たしていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
                
            }
        }

        /// <summary>
        /// Releases components when disposing, then always lets the base class free the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the eleven controls, sets the tab order to port, IP, user,
        /// password, Login, and attaches the Validating and Click handlers that drive the login
        /// flow.
        /// </summary>
        private void InitializeComponent()
        {
            this.ManualConnectMessage = new System.Windows.Forms.Label();
            this.ManualLoginResult = new System.Windows.Forms.Label();
            this.Manual_IP = new System.Windows.Forms.TextBox();
            this.Manual_User = new System.Windows.Forms.TextBox();
            this.Manual_Password = new System.Windows.Forms.TextBox();
            this.Manual_Login = new System.Windows.Forms.Button();
            this.ManualIP_label = new System.Windows.Forms.Label();
            this.ManualUser_label = new System.Windows.Forms.Label();
            this.ManualPass_label = new System.Windows.Forms.Label();
            this.portValue = new System.Windows.Forms.TextBox();
            this.port = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ManualConnectMessage
            // 
            this.ManualConnectMessage.Font = new System.Drawing.Font("メイリオ", 13F);
            this.ManualConnectMessage.Location = new System.Drawing.Point(250, 52);
            this.ManualConnectMessage.Name = "ManualConnectMessage";
            this.ManualConnectMessage.Size = new System.Drawing.Size(250, 27);
            this.ManualConnectMessage.TabIndex = 0;
            this.ManualConnectMessage.Text = "ログインしてください。";
            this.ManualConnectMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ManualLoginResult
            // 
            this.ManualLoginResult.AutoSize = true;
            this.ManualLoginResult.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ManualLoginResult.Location = new System.Drawing.Point(285, 91);
            this.ManualLoginResult.Name = "ManualLoginResult";
            this.ManualLoginResult.Size = new System.Drawing.Size(0, 21);
            this.ManualLoginResult.TabIndex = 1;
            // 
            // Manual_IP
            // 
            this.Manual_IP.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Manual_IP.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Manual_IP.Location = new System.Drawing.Point(285, 237);
            this.Manual_IP.Name = "Manual_IP";
            this.Manual_IP.Size = new System.Drawing.Size(178, 27);
            this.Manual_IP.TabIndex = 1;
            this.Manual_IP.Validating += new System.ComponentModel.CancelEventHandler(this.Manual_IP_Validating);
            // 
            // Manual_User
            // 
            this.Manual_User.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Manual_User.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Manual_User.Location = new System.Drawing.Point(285, 328);
            this.Manual_User.Name = "Manual_User";
            this.Manual_User.Size = new System.Drawing.Size(178, 27);
            this.Manual_User.TabIndex = 2;
            this.Manual_User.Validating += new System.ComponentModel.CancelEventHandler(this.Manual_User_Validating);
            // 
            // Manual_Password
            // 
            this.Manual_Password.AcceptsReturn = true;
            this.Manual_Password.AllowDrop = true;
            this.Manual_Password.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Manual_Password.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Manual_Password.Location = new System.Drawing.Point(285, 414);
            this.Manual_Password.Name = "Manual_Password";
            this.Manual_Password.PasswordChar = '●';
            this.Manual_Password.Size = new System.Drawing.Size(178, 27);
            this.Manual_Password.TabIndex = 3;
            this.Manual_Password.Validating += new System.ComponentModel.CancelEventHandler(this.Manual_Password_Validating);
            // 
            // Manual_Login
            // 
            this.Manual_Login.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Manual_Login.Location = new System.Drawing.Point(250, 490);
            this.Manual_Login.Name = "Manual_Login";
            this.Manual_Login.Size = new System.Drawing.Size(250, 40);
            this.Manual_Login.TabIndex = 4;
            this.Manual_Login.Text = "ログイン";
            this.Manual_Login.UseVisualStyleBackColor = true;
            this.Manual_Login.Click += new System.EventHandler(this.Manual_Login_Click);
            // 
            // ManualIP_label
            // 
            this.ManualIP_label.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ManualIP_label.Location = new System.Drawing.Point(246, 213);
            this.ManualIP_label.Name = "ManualIP_label";
            this.ManualIP_label.Size = new System.Drawing.Size(250, 21);
            this.ManualIP_label.TabIndex = 6;
            this.ManualIP_label.Text = "IP アドレス";
            this.ManualIP_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ManualUser_label
            // 
            this.ManualUser_label.AutoSize = true;
            this.ManualUser_label.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ManualUser_label.Location = new System.Drawing.Point(344, 304);
            this.ManualUser_label.Name = "ManualUser_label";
            this.ManualUser_label.Size = new System.Drawing.Size(52, 21);
            this.ManualUser_label.TabIndex = 7;
            this.ManualUser_label.Text = "ユーザー";
            // 
            // ManualPass_label
            // 
            this.ManualPass_label.AutoSize = true;
            this.ManualPass_label.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ManualPass_label.Location = new System.Drawing.Point(329, 390);
            this.ManualPass_label.Name = "ManualPass_label";
            this.ManualPass_label.Size = new System.Drawing.Size(80, 21);
            this.ManualPass_label.TabIndex = 8;
            this.ManualPass_label.Text = "パスワード";
            // 
            // portValue
            // 
            this.portValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.portValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.portValue.Location = new System.Drawing.Point(285, 156);
            this.portValue.Name = "portValue";
            this.portValue.Size = new System.Drawing.Size(178, 27);
            this.portValue.TabIndex = 0;
            this.portValue.Validating += new System.ComponentModel.CancelEventHandler(this.portValue_Validating);
            // 
            // port
            // 
            this.port.Font = new System.Drawing.Font("メイリオ", 10F);
            this.port.Location = new System.Drawing.Point(246, 132);
            this.port.Name = "port";
            this.port.Size = new System.Drawing.Size(250, 21);
            this.port.TabIndex = 10;
            this.port.Text = "ポート番号";
            this.port.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScreenManualconnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.port);
            this.Controls.Add(this.portValue);
            this.Controls.Add(this.ManualPass_label);
            this.Controls.Add(this.ManualUser_label);
            this.Controls.Add(this.ManualIP_label);
            this.Controls.Add(this.Manual_Login);
            this.Controls.Add(this.Manual_Password);
            this.Controls.Add(this.Manual_User);
            this.Controls.Add(this.Manual_IP);
            this.Controls.Add(this.ManualLoginResult);
            this.Controls.Add(this.ManualConnectMessage);
            this.Name = "ScreenManualconnect";
            this.Size = new System.Drawing.Size(1000, 563);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
