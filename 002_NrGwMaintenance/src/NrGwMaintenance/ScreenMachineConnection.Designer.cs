namespace NrGwMaintenance
{
    partial class ScreenMachineConnection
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.EtherIP = new System.Windows.Forms.Label();
            this.Password = new System.Windows.Forms.Label();
            this.Account = new System.Windows.Forms.Label();
            this.Etheripvalue = new System.Windows.Forms.TextBox();
            this.AccountValue = new System.Windows.Forms.TextBox();
            this.PasswordValue = new System.Windows.Forms.TextBox();
            this.LoginButton = new System.Windows.Forms.Button();
            this.Loginresult = new System.Windows.Forms.Label();
            this.portNum = new System.Windows.Forms.Label();
            this.portNumValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // EtherIP
            // 
            this.EtherIP.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EtherIP.Location = new System.Drawing.Point(500, 255);
            this.EtherIP.Name = "EtherIP";
            this.EtherIP.Size = new System.Drawing.Size(186, 20);
            this.EtherIP.TabIndex = 1;
            this.EtherIP.Text = "Ethernet IPアドレス";
            this.EtherIP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Password
            // 
            this.Password.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Password.Location = new System.Drawing.Point(500, 365);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(186, 20);
            this.Password.TabIndex = 2;
            this.Password.Text = "パスワード";
            this.Password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Account
            // 
            this.Account.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Account.Location = new System.Drawing.Point(500, 310);
            this.Account.Name = "Account";
            this.Account.Size = new System.Drawing.Size(186, 20);
            this.Account.TabIndex = 3;
            this.Account.Text = "アカウント";
            this.Account.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Etheripvalue
            // 
            this.Etheripvalue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Etheripvalue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Etheripvalue.Location = new System.Drawing.Point(800, 252);
            this.Etheripvalue.Name = "Etheripvalue";
            this.Etheripvalue.Size = new System.Drawing.Size(140, 27);
            this.Etheripvalue.TabIndex = 2;
            this.Etheripvalue.Validating += new System.ComponentModel.CancelEventHandler(this.Etheripvalue_Validating);
            // 
            // AccountValue
            // 
            this.AccountValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.AccountValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.AccountValue.Location = new System.Drawing.Point(800, 307);
            this.AccountValue.Name = "AccountValue";
            this.AccountValue.Size = new System.Drawing.Size(140, 27);
            this.AccountValue.TabIndex = 3;
            this.AccountValue.Validating += new System.ComponentModel.CancelEventHandler(this.AccountValue_Validating);
            // 
            // PasswordValue
            // 
            this.PasswordValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.PasswordValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.PasswordValue.Location = new System.Drawing.Point(800, 362);
            this.PasswordValue.Name = "PasswordValue";
            this.PasswordValue.PasswordChar = '●';
            this.PasswordValue.Size = new System.Drawing.Size(140, 27);
            this.PasswordValue.TabIndex = 4;
            this.PasswordValue.Validating += new System.ComponentModel.CancelEventHandler(this.PasswordValue_Validating);
            // 
            // LoginButton
            // 
            this.LoginButton.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LoginButton.Location = new System.Drawing.Point(766, 86);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(200, 37);
            this.LoginButton.TabIndex = 0;
            this.LoginButton.Text = "ログイン";
            this.LoginButton.UseVisualStyleBackColor = true;
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // Loginresult
            // 
            this.Loginresult.AutoSize = true;
            this.Loginresult.Font = new System.Drawing.Font("メイリオ", 13F);
            this.Loginresult.Location = new System.Drawing.Point(1025, 90);
            this.Loginresult.Name = "Loginresult";
            this.Loginresult.Size = new System.Drawing.Size(66, 27);
            this.Loginresult.TabIndex = 12;
            this.Loginresult.Text = "未接続";
            // 
            // portNum
            // 
            this.portNum.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.portNum.Location = new System.Drawing.Point(500, 200);
            this.portNum.Name = "portNum";
            this.portNum.Size = new System.Drawing.Size(186, 20);
            this.portNum.TabIndex = 13;
            this.portNum.Text = "SSHポート番号";
            this.portNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // portNumValue
            // 
            this.portNumValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.portNumValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.portNumValue.Location = new System.Drawing.Point(800, 197);
            this.portNumValue.Name = "portNumValue";
            this.portNumValue.Size = new System.Drawing.Size(140, 27);
            this.portNumValue.TabIndex = 1;
            this.portNumValue.Validating += new System.ComponentModel.CancelEventHandler(this.portNumValue_Validating);
            // 
            // ScreenMachineConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.portNumValue);
            this.Controls.Add(this.portNum);
            this.Controls.Add(this.Loginresult);
            this.Controls.Add(this.LoginButton);
            this.Controls.Add(this.PasswordValue);
            this.Controls.Add(this.AccountValue);
            this.Controls.Add(this.Etheripvalue);
            this.Controls.Add(this.Account);
            this.Controls.Add(this.Password);
            this.Controls.Add(this.EtherIP);
            this.Name = "ScreenMachineConnection";
            this.Size = new System.Drawing.Size(1920, 1080);
            this.Load += new System.EventHandler(this.ScreenMachineConnection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label EtherIP;
        private System.Windows.Forms.Label Password;
        private System.Windows.Forms.Label Account;
        private System.Windows.Forms.TextBox Etheripvalue;
        private System.Windows.Forms.TextBox AccountValue;
        private System.Windows.Forms.TextBox PasswordValue;
        private System.Windows.Forms.Button LoginButton;
        private System.Windows.Forms.Label Loginresult;
        private System.Windows.Forms.Label portNum;
        private System.Windows.Forms.TextBox portNumValue;
    }
}
