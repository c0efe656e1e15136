namespace NrGwKitting
{
    partial class ScreenMain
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.IndividualSettingTab = new System.Windows.Forms.TabPage();
            this.CommonSettingTab = new System.Windows.Forms.TabPage();
            this.ManualConnectTab = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.IndividualSettingTab);
            this.tabControl1.Controls.Add(this.CommonSettingTab);
            this.tabControl1.Controls.Add(this.ManualConnectTab);
            this.tabControl1.Font = new System.Drawing.Font("メイリオ", 10F);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1918, 1079);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // IndividualSettingTab
            // 
            this.IndividualSettingTab.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IndividualSettingTab.Location = new System.Drawing.Point(4, 29);
            this.IndividualSettingTab.Name = "IndividualSettingTab";
            this.IndividualSettingTab.Padding = new System.Windows.Forms.Padding(3);
            this.IndividualSettingTab.Size = new System.Drawing.Size(1910, 1046);
            this.IndividualSettingTab.TabIndex = 0;
            this.IndividualSettingTab.Text = "個別設定編集";
            this.IndividualSettingTab.UseVisualStyleBackColor = true;
            // 
            // CommonSettingTab
            // 
            this.CommonSettingTab.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CommonSettingTab.Location = new System.Drawing.Point(4, 29);
            this.CommonSettingTab.Name = "CommonSettingTab";
            this.CommonSettingTab.Padding = new System.Windows.Forms.Padding(3);
            this.CommonSettingTab.Size = new System.Drawing.Size(1910, 1046);
            this.CommonSettingTab.TabIndex = 1;
            this.CommonSettingTab.Text = "共通設定編集";
            this.CommonSettingTab.UseVisualStyleBackColor = true;
            // 
            // ManualConnectTab
            // 
            this.ManualConnectTab.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ManualConnectTab.Location = new System.Drawing.Point(4, 29);
            this.ManualConnectTab.Name = "ManualConnectTab";
            this.ManualConnectTab.Size = new System.Drawing.Size(1910, 1046);
            this.ManualConnectTab.TabIndex = 2;
            this.ManualConnectTab.Text = "手動設定";
            this.ManualConnectTab.UseVisualStyleBackColor = true;
            // 
            // ScreenMain
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControl1);
            this.Name = "ScreenMain";
            this.Text = "キッティングツール";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScreenMain_FormClosing);
            this.Load += new System.EventHandler(this.ScreenMain_Load);
            this.Shown += new System.EventHandler(this.ScreenMain_Shown);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage IndividualSettingTab;
        private System.Windows.Forms.TabPage CommonSettingTab;
        private System.Windows.Forms.TabPage ManualConnectTab;
    }
}
