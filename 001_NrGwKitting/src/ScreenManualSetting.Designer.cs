namespace NrGwKitting
{
    partial class ScreenManualSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.logout = new System.Windows.Forms.Button();
            this.execute = new System.Windows.Forms.Button();
            this.firmware = new System.Windows.Forms.Label();
            this.machine = new System.Windows.Forms.Label();
            this.nms = new System.Windows.Forms.Label();
            this.lan = new System.Windows.Forms.Label();
            this.cellular = new System.Windows.Forms.Label();
            this.cellularcheck = new System.Windows.Forms.CheckBox();
            this.firmwareCheck = new System.Windows.Forms.CheckBox();
            this.machineCheck = new System.Windows.Forms.CheckBox();
            this.nmsCheck = new System.Windows.Forms.CheckBox();
            this.lanCheck = new System.Windows.Forms.CheckBox();
            this.loginResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // logout
            // 
            this.logout.Location = new System.Drawing.Point(896, 61);
            this.logout.Name = "logout";
            this.logout.Size = new System.Drawing.Size(125, 40);
            this.logout.TabIndex = 2;
            this.logout.Text = "ログアウト";
            this.logout.UseVisualStyleBackColor = true;
            this.logout.Click += new System.EventHandler(this.logout_Click);
            // 
            // execute
            // 
            this.execute.Location = new System.Drawing.Point(585, 497);
            this.execute.Name = "execute";
            this.execute.Size = new System.Drawing.Size(125, 40);
            this.execute.TabIndex = 3;
            this.execute.Text = "適用";
            this.execute.UseVisualStyleBackColor = true;
            this.execute.Click += new System.EventHandler(this.execute_Click);
            // 
            // firmware
            // 
            this.firmware.Location = new System.Drawing.Point(340, 424);
            this.firmware.Name = "firmware";
            this.firmware.Size = new System.Drawing.Size(195, 22);
            this.firmware.TabIndex = 4;
            this.firmware.Text = "ファームウェア更新";
            // 
            // machine
            // 
            this.machine.Location = new System.Drawing.Point(341, 355);
            this.machine.Name = "machine";
            this.machine.Size = new System.Drawing.Size(136, 22);
            this.machine.TabIndex = 5;
            this.machine.Text = "機器個別設定";
            this.machine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nms
            // 
            this.nms.Location = new System.Drawing.Point(340, 283);
            this.nms.Name = "nms";
            this.nms.Size = new System.Drawing.Size(136, 22);
            this.nms.TabIndex = 6;
            this.nms.Text = "NMS設定";
            this.nms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lan
            // 
            this.lan.Location = new System.Drawing.Point(340, 215);
            this.lan.Name = "lan";
            this.lan.Size = new System.Drawing.Size(136, 22);
            this.lan.TabIndex = 7;
            this.lan.Text = "LAN設定";
            this.lan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cellular
            // 
            this.cellular.Location = new System.Drawing.Point(341, 140);
            this.cellular.Name = "cellular";
            this.cellular.Size = new System.Drawing.Size(136, 22);
            this.cellular.TabIndex = 8;
            this.cellular.Text = "セルラー設定";
            this.cellular.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cellularcheck
            // 
            this.cellularcheck.AutoSize = true;
            this.cellularcheck.Location = new System.Drawing.Point(639, 145);
            this.cellularcheck.Name = "cellularcheck";
            this.cellularcheck.Size = new System.Drawing.Size(15, 14);
            this.cellularcheck.TabIndex = 9;
            this.cellularcheck.UseVisualStyleBackColor = true;
            // 
            // firmwareCheck
            // 
            this.firmwareCheck.AutoSize = true;
            this.firmwareCheck.Location = new System.Drawing.Point(639, 424);
            this.firmwareCheck.Name = "firmwareCheck";
            this.firmwareCheck.Size = new System.Drawing.Size(15, 14);
            this.firmwareCheck.TabIndex = 10;
            this.firmwareCheck.UseVisualStyleBackColor = true;
            // 
            // machineCheck
            // 
            this.machineCheck.AutoSize = true;
            this.machineCheck.Location = new System.Drawing.Point(639, 355);
            this.machineCheck.Name = "machineCheck";
            this.machineCheck.Size = new System.Drawing.Size(15, 14);
            this.machineCheck.TabIndex = 11;
            this.machineCheck.UseVisualStyleBackColor = true;
            // 
            // nmsCheck
            // 
            this.nmsCheck.AutoSize = true;
            this.nmsCheck.Location = new System.Drawing.Point(639, 285);
            this.nmsCheck.Name = "nmsCheck";
            this.nmsCheck.Size = new System.Drawing.Size(15, 14);
            this.nmsCheck.TabIndex = 12;
            this.nmsCheck.UseVisualStyleBackColor = true;
            // 
            // lanCheck
            // 
            this.lanCheck.AutoSize = true;
            this.lanCheck.Location = new System.Drawing.Point(639, 215);
            this.lanCheck.Name = "lanCheck";
            this.lanCheck.Size = new System.Drawing.Size(15, 14);
            this.lanCheck.TabIndex = 13;
            this.lanCheck.UseVisualStyleBackColor = true;
            // 
            // loginResult
            // 
            this.loginResult.Location = new System.Drawing.Point(1057, 70);
            this.loginResult.Name = "loginResult";
            this.loginResult.Size = new System.Drawing.Size(136, 22);
            this.loginResult.TabIndex = 14;
            this.loginResult.Text = "接続済";
            this.loginResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ScreenManualSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loginResult);
            this.Controls.Add(this.lanCheck);
            this.Controls.Add(this.nmsCheck);
            this.Controls.Add(this.machineCheck);
            this.Controls.Add(this.firmwareCheck);
            this.Controls.Add(this.cellularcheck);
            this.Controls.Add(this.cellular);
            this.Controls.Add(this.lan);
            this.Controls.Add(this.nms);
            this.Controls.Add(this.machine);
            this.Controls.Add(this.firmware);
            this.Controls.Add(this.execute);
            this.Controls.Add(this.logout);
            this.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ScreenManualSetting";
            this.Size = new System.Drawing.Size(1920, 1080);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button logout;
        private System.Windows.Forms.Button execute;
        private System.Windows.Forms.Label firmware;
        private System.Windows.Forms.Label machine;
        private System.Windows.Forms.Label nms;
        private System.Windows.Forms.Label lan;
        private System.Windows.Forms.Label cellular;
        private System.Windows.Forms.CheckBox cellularcheck;
        private System.Windows.Forms.CheckBox firmwareCheck;
        private System.Windows.Forms.CheckBox machineCheck;
        private System.Windows.Forms.CheckBox nmsCheck;
        private System.Windows.Forms.CheckBox lanCheck;
        private System.Windows.Forms.Label loginResult;
    }
}
