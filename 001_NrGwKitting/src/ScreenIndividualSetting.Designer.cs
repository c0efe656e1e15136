namespace NrGwKitting
{
    partial class ScreenIndividualSetting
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Individual_import = new System.Windows.Forms.Button();
            this.Individual_export = new System.Windows.Forms.Button();
            this.autoLogin = new System.Windows.Forms.Button();
            this.exit = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nmsFileExport = new System.Windows.Forms.Button();
            this.ChkCountValue = new System.Windows.Forms.Label();
            this.delete = new System.Windows.Forms.Button();
            this.isMacDesignated = new System.Windows.Forms.CheckBox();
            this.checkAll = new System.Windows.Forms.Button();
            this.checkcnt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Individual_import
            // 
            this.Individual_import.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Individual_import.Location = new System.Drawing.Point(103, 35);
            this.Individual_import.Name = "Individual_import";
            this.Individual_import.Size = new System.Drawing.Size(150, 35);
            this.Individual_import.TabIndex = 0;
            this.Individual_import.Text = "インポート";
            this.Individual_import.UseVisualStyleBackColor = true;
            this.Individual_import.Click += new System.EventHandler(this.Individual_import_Click);
            // 
            // Individual_export
            // 
            this.Individual_export.Font = new System.Drawing.Font("メイリオ", 10F);
            this.Individual_export.Location = new System.Drawing.Point(293, 35);
            this.Individual_export.Name = "Individual_export";
            this.Individual_export.Size = new System.Drawing.Size(150, 35);
            this.Individual_export.TabIndex = 1;
            this.Individual_export.Text = "エクスポート";
            this.Individual_export.UseVisualStyleBackColor = true;
            this.Individual_export.Click += new System.EventHandler(this.Individual_export_Click);
            // 
            // autoLogin
            // 
            this.autoLogin.Font = new System.Drawing.Font("メイリオ", 10F);
            this.autoLogin.Location = new System.Drawing.Point(103, 91);
            this.autoLogin.Name = "autoLogin";
            this.autoLogin.Size = new System.Drawing.Size(150, 35);
            this.autoLogin.TabIndex = 3;
            this.autoLogin.Text = "自動設定開始";
            this.autoLogin.UseVisualStyleBackColor = true;
            this.autoLogin.Click += new System.EventHandler(this.startLogin_Click);
            // 
            // exit
            // 
            this.exit.Font = new System.Drawing.Font("メイリオ", 10F);
            this.exit.Location = new System.Drawing.Point(1670, 84);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(150, 35);
            this.exit.TabIndex = 8;
            this.exit.Text = "アプリ終了";
            this.exit.UseVisualStyleBackColor = true;
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(100, 185);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(1720, 786);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // nmsFileExport
            // 
            this.nmsFileExport.Enabled = false;
            this.nmsFileExport.Font = new System.Drawing.Font("メイリオ", 10F);
            this.nmsFileExport.Location = new System.Drawing.Point(483, 35);
            this.nmsFileExport.Name = "nmsFileExport";
            this.nmsFileExport.Size = new System.Drawing.Size(150, 35);
            this.nmsFileExport.TabIndex = 2;
            this.nmsFileExport.Text = "NMSファイル出力";
            this.nmsFileExport.UseVisualStyleBackColor = true;
            this.nmsFileExport.Click += new System.EventHandler(this.nmsFileExport_Click);
            // 
            // ChkCountValue
            // 
            this.ChkCountValue.Font = new System.Drawing.Font("メイリオ", 10F);
            this.ChkCountValue.Location = new System.Drawing.Point(209, 145);
            this.ChkCountValue.Name = "ChkCountValue";
            this.ChkCountValue.Size = new System.Drawing.Size(53, 21);
            this.ChkCountValue.TabIndex = 8;
            this.ChkCountValue.Text = "1台";
            this.ChkCountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // delete
            // 
            this.delete.Font = new System.Drawing.Font("メイリオ", 10F);
            this.delete.Location = new System.Drawing.Point(673, 91);
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(150, 35);
            this.delete.TabIndex = 6;
            this.delete.Text = "削除";
            this.delete.UseVisualStyleBackColor = true;
            this.delete.Click += new System.EventHandler(this.delete_Click);
            // 
            // isMacDesignated
            // 
            this.isMacDesignated.Appearance = System.Windows.Forms.Appearance.Button;
            this.isMacDesignated.Font = new System.Drawing.Font("メイリオ", 10F);
            this.isMacDesignated.Location = new System.Drawing.Point(293, 91);
            this.isMacDesignated.Name = "isMacDesignated";
            this.isMacDesignated.Size = new System.Drawing.Size(150, 35);
            this.isMacDesignated.TabIndex = 4;
            this.isMacDesignated.Text = "MACアドレス指定";
            this.isMacDesignated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.isMacDesignated.UseVisualStyleBackColor = true;
            this.isMacDesignated.Click += new System.EventHandler(this.isMacDesignated_Click);
            // 
            // checkAll
            // 
            this.checkAll.Font = new System.Drawing.Font("メイリオ", 10F);
            this.checkAll.Location = new System.Drawing.Point(483, 91);
            this.checkAll.Name = "checkAll";
            this.checkAll.Size = new System.Drawing.Size(150, 35);
            this.checkAll.TabIndex = 5;
            this.checkAll.Text = "全選択";
            this.checkAll.UseVisualStyleBackColor = true;
            this.checkAll.Click += new System.EventHandler(this.checkAll_Click);
            // 
            // checkcnt
            // 
            this.checkcnt.AutoSize = true;
            this.checkcnt.Font = new System.Drawing.Font("メイリオ", 10F);
            this.checkcnt.Location = new System.Drawing.Point(103, 145);
            this.checkcnt.Name = "checkcnt";
            this.checkcnt.Size = new System.Drawing.Size(100, 21);
            this.checkcnt.TabIndex = 9;
            this.checkcnt.Text = "チェック台数:";
            // 
            // ScreenIndividualSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkcnt);
            this.Controls.Add(this.checkAll);
            this.Controls.Add(this.isMacDesignated);
            this.Controls.Add(this.delete);
            this.Controls.Add(this.ChkCountValue);
            this.Controls.Add(this.nmsFileExport);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.exit);
            this.Controls.Add(this.autoLogin);
            this.Controls.Add(this.Individual_export);
            this.Controls.Add(this.Individual_import);
            this.Name = "ScreenIndividualSetting";
            this.Size = new System.Drawing.Size(1900, 1060);
            this.Load += new System.EventHandler(this.IndividualConf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button Individual_import;
        private System.Windows.Forms.Button Individual_export;
        private System.Windows.Forms.Button exit;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button nmsFileExport;
        private System.Windows.Forms.Label ChkCountValue;
        private System.Windows.Forms.Button delete;
        private System.Windows.Forms.CheckBox isMacDesignated;
        public System.Windows.Forms.Button autoLogin;
        private System.Windows.Forms.Button checkAll;
        private System.Windows.Forms.Label checkcnt;
    }
}
