/*
 * Main window holding two tabs: device connection and device status. The constructor loads the ini
 * settings first, so the connection panel is created either pre-filled or empty. It then builds
 * the status panel with the loaded refresh interval and places each panel in its tab. Switching
 * tabs toggles which panel is visible. Closing asks for confirmation, ends the session and saves
 * the window placement. The saved placement is restored on Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NrGwMaintenance
{
    public partial class ScreenMain : Form
    {
        public ScreenMachineConnection machineconnect;
        public ScreenMachineStatus machineStatus;

        public ScreenMain()
        {
            InitializeComponent();

            // Must run before the panels are built, because it fills the GlobalData values they
            // show. The bool tells the connection panel whether those values are usable.
            if (MaintenanceSettingFile.Instance().ReadMaintenanceFile())
            {
                //設定読み込みに成功したら、設定値をテキストに
                machineconnect = new ScreenMachineConnection(this,true);

            }
            else
            {
                //設定読み込みに失敗したら、空っぽ
                machineconnect = new ScreenMachineConnection(this, false);

            }

            // refleshInterval is either the ini value, checked to lie between 1 and 60, or the
            // default of 3 when loading failed.
            machineStatus = new ScreenMachineStatus(this);
            //接続インターバル
            machineStatus.setRefleshIntervalValueText(GlobalData.refleshInterval);

            // If a panel cannot be added, the process ends at once with exit code 0, and no close
            // confirmation or settings save takes place.
            try
            {
                this.MachineSettingTab.Controls.Add(machineconnect);
                this.MachineStatusTab.Controls.Add(machineStatus);
            }
            catch (Exception)
            {
                Environment.Exit(0);
            }
            LoginEnabled();

        }

        /// <summary>
        /// Shows only the connection panel and moves the tab control to the first tab.
        /// </summary>
        public void LoginEnabled()
        {
            tabControl1.SelectedIndex = 0;
            machineconnect.Visible = true;
            machineStatus.Visible = false;
        }

        public void StatusEnabled()
        {
            machineconnect.Visible = false;
            machineStatus.Visible = true;
        }

        /// <summary>
        /// Sends the same state text to both panels so they stay in step.
        /// </summary>
        public void LoginLavelChange(string state)
        {
            machineconnect.Set(state);
            machineStatus.Set(state);
        }


        /// <summary>
        /// Only indices 0 and 1 exist; any other index changes nothing.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    LoginEnabled();
                    break;
                case 1:
                    StatusEnabled();
                    break;
            }
        }

        public void StatusUpdate()
        {
            machineStatus.StatusUpdate();
        }

        private void ScreenMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Respects a cancel already set, so the dialog is not shown and nothing is saved.
            if (e.Cancel == true)
                return;
            if (MessageBox.Show("終了しますか?", "終了確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            //厳密には、ログインは終了かどうかは問わないので
            MaintenanceCommand.Instance().Logout();
            // Logout is sent before CliLogEnd whether or not a login is active. Both run before
            // the placement is saved.
            MaintenanceCommand.Instance().CliLogEnd();
            // User最終設定を保存 (a minimized window is saved as Normal with its restored bounds)
            bool minimized = this.WindowState == FormWindowState.Minimized;
            // A minimized window is saved as Normal with its restored bounds, so the next start
            // does not open minimized. Otherwise the live state, location and size are stored.
            MaintenanceTool.Properties.Settings.Default.WindowState = minimized ? FormWindowState.Normal : this.WindowState;
            MaintenanceTool.Properties.Settings.Default.WindowPosition = minimized ? RestoreBounds.Location : Location;
            MaintenanceTool.Properties.Settings.Default.WindowSize = minimized ? RestoreBounds.Size : Size;
            MaintenanceTool.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs after InitializeComponent has set Maximized, so the saved state replaces that
        /// value. Defaults are Maximized, 0,0 and 800x600 until a save has happened.
        /// </summary>
        private void ScreenMain_Load(object sender, EventArgs e)
        {
            //メインの設定
            WindowState = MaintenanceTool.Properties.Settings.Default.WindowState;
            Location = MaintenanceTool.Properties.Settings.Default.WindowPosition;
            Size = MaintenanceTool.Properties.Settings.Default.WindowSize;
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.MachineSettingTab = new System.Windows.Forms.TabPage();
            this.MachineStatusTab = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.MachineSettingTab);
            this.tabControl1.Controls.Add(this.MachineStatusTab);
            this.tabControl1.Font = new System.Drawing.Font("メイリオ", 10F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1924, 1084);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // MachineSettingTab
            // 
            this.MachineSettingTab.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MachineSettingTab.Location = new System.Drawing.Point(4, 29);
            this.MachineSettingTab.Name = "MachineSettingTab";
            this.MachineSettingTab.Padding = new System.Windows.Forms.Padding(3);
            this.MachineSettingTab.Size = new System.Drawing.Size(1916, 1051);
            this.MachineSettingTab.TabIndex = 0;
            this.MachineSettingTab.Text = "機器接続画面";
            this.MachineSettingTab.UseVisualStyleBackColor = true;
            // 
            // MachineStatusTab
            // 
            this.MachineStatusTab.Location = new System.Drawing.Point(4, 29);
            this.MachineStatusTab.Name = "MachineStatusTab";
            this.MachineStatusTab.Padding = new System.Windows.Forms.Padding(3);
            this.MachineStatusTab.Size = new System.Drawing.Size(1916, 1051);
            this.MachineStatusTab.TabIndex = 1;
            this.MachineStatusTab.Text = "機器状態確認画面";
            this.MachineStatusTab.UseVisualStyleBackColor = true;
            // 
            // ScreenMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(801, 578);
            this.Controls.Add(this.tabControl1);
            this.Name = "ScreenMain";
            this.Text = "保守ツール";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScreenMain_FormClosing);
            this.Load += new System.EventHandler(this.ScreenMain_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
