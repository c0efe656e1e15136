/*
 * Edits a fixed 100-row grid of per-device kitting settings, keeps it in step with
 * GlobalData.individualSettingData, and starts the automatic setting run for the checked rows.
 * Grid row i, No i+1 and GlobalData index i refer to the same device, because rows cannot be
 * added, removed or sorted. SaveIndividualConfig copies cells into GlobalData before export,
 * deletion and a run, and LoadIndividualConfig copies them back after import. startLogin_Click
 * validates through ParamCheckForAutoSetting and completeness prompts, then shows
 * ScreenAutoSetting modally while StatusUpdate writes progress into the ステータス column. Check-column
 * changes recount GlobalData.numberOfSetting, and validation flags decide when the autoLogin
 * button is re-enabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Net.Configuration;
using NrGwCommon;

namespace NrGwKitting
{
    public partial class ScreenIndividualSetting : UserControl
    {
        /// <summary>
        /// Text read from the clipboard on Ctrl+V. The same text is checked against the rule of
        /// each selected target cell.
        /// </summary>
        private string pasteVal;
        /// <summary>
        /// Decides whether Ctrl+V may use the clipboard. It starts true, and the Ctrl+C branch of
        /// dataGridView1_KeyDown sets it false only when exactly one cell was selected.
        /// </summary>
        private bool skipflg = true;

        /// <summary>
        /// Kept only to pass to each ScreenAutoSetting created in startLogin_Click.
        /// </summary>
        private ScreenMain mainform;
        /// <summary>
        /// Non-null only while the automatic setting dialog is open. StatusUpdate forwards each
        /// status to it through this reference.
        /// </summary>
        ScreenAutoSetting autoSetting;

        /// <summary>
        /// Import and export of the per-device settings file. nmsRegistFile below produces the NMS
        /// output.
        /// </summary>
        private IndividualSettingFile individualSettingFile;
        private NmsRegistFile nmsRegistFile;

        /// <summary>
        /// True when at least one row is checked and the common admin user and password are both
        /// non-empty. It is recomputed by CellValueChanged and AutoValid.
        /// </summary>
        private bool commonValid;
        /// <summary>
        /// groupValid and hostValid are single flags for the whole grid, not per row. They are set
        /// by a valid group or host entry and cleared when the validated row's Check value is true.
        /// </summary>
        private bool groupValid;
        private bool hostValid;
        /// <summary>
        /// hostValidated and groupValidated record that a valid host or group was entered. When a
        /// row's Check value is false they restore hostValid and groupValid, and an empty host
        /// clears hostValidated.
        /// </summary>
        private bool hostValidated;
        private bool groupValidated;


        public ScreenIndividualSetting(ScreenMain main)
        {
            // The grid columns and rows are not built here. IndividualConf_Load builds them when
            // the control loads, and every row-based method below assumes that has happened.
            this.InitializeComponent();
            this.mainform = main;

            //マネージャの初期化
            individualSettingFile = new IndividualSettingFile();
            nmsRegistFile= new NmsRegistFile();

        }

        /// <summary>
        /// 共通設定ボタン押下
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void CommonConf_Click(object sender, EventArgs e)
        {
            // Delegates to the static ScreenMain.CommonEnabled. This control keeps no
            // common-setting state of its own.
            ScreenMain.CommonEnabled();
        }

        /// <summary>
        /// 設定されているものをexcelファイルにして出力
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void Individual_export_Click(object sender, EventArgs e)
        {
            // Grid edits live only in the cells until they are saved, so they are copied into
            // GlobalData first. Without this step the file would hold the values from the last
            // save or import.
            this.SaveIndividualConfig();
            individualSettingFile.FileExport(GlobalData.individualSettingData);
        }

        /// <summary>
        /// 読み込んだファイルから設定を適応
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void Individual_import_Click(object sender, EventArgs e)
        {
         
            // FileImport returns one error code. This method touches the grid and the MAC toggle
            // only on NONE, and shows at most one message otherwise.
            IndividualSettingFile.Error error = individualSettingFile.FileImport();
            switch (error)
            {
                // The toggle and the MAC column are synced to the imported
                // GlobalData.macAddressMode before the rows are loaded, because MacGrayOut nulls
                // every MAC cell and would wipe addresses written before it. Setting Checked does
                // not raise the Click handler, so the mode is not flipped again.
                case IndividualSettingFile.Error.NONE:
                    //MACアドレスモードの表示制御
                    if (GlobalData.macAddressMode)
                    {
                        isMacDesignated.Checked = true;
                        this.MacEnable();
                    }
                    else
                    {
                        isMacDesignated.Checked = false;
                        this.MacGrayOut();
                    }
                    this.LoadIndividualConfig();

                    break;
                case IndividualSettingFile.Error.CHECK:
                    MessageBox.Show("チェックボックスの設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.SYSTEMINFO:
                    MessageBox.Show("機器個別情報の設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.BASENAME:
                    MessageBox.Show("拠点名の設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.GROUP:
                    MessageBox.Show("グループ名の設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.PACKAGE:
                    MessageBox.Show("パッケージ名の設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.MACHINE:
                    MessageBox.Show("機器名称の設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.HOST:
                    MessageBox.Show("ホスト名の設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.MAC:
                    MessageBox.Show("MACアドレスの設定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.CSV:
                    MessageBox.Show("フォーマットエラーです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case IndividualSettingFile.Error.MMAC:
                    MessageBox.Show("MACアドレスが重複しています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // Cancel returns quietly. Codes not listed fall through to the generic
                // load-failure message.
                case IndividualSettingFile.Error.CANCEL:
                    break;

                default:
                    MessageBox.Show("読み込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }                      
        }

        /// <summary>
        /// NMSファイルをexcelファイルで出力する
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void nmsFileExport_Click(object sender, EventArgs e)
        {
            // Cleared only after a successful output, so the unsaved-NMS prompt in startLogin_Click
            // stays on when this export fails.
            if (nmsRegistFile.NmsOutput())
            {
                GlobalData.nmsoutput = false;
                MessageBox.Show("ファイル出力しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("出力できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 個別設定GlobalDataに反映
        /// </summary>
        public void SaveIndividualConfig()
        {
            // Row i is written to GlobalData.individualSettingData[i], with cells read by column
            // name. Convert turns a null cell into false for チェック and into an empty string for the
            // text columns. No and ステータス are not saved.
            int i = 0;
            foreach (DataGridViewRow dgvrow in dataGridView1.Rows)
            {
                GlobalData.individualSettingData[i].check = Convert.ToBoolean(dgvrow.Cells["チェック"].Value);
                GlobalData.individualSettingData[i].systeminfo = Convert.ToString(dgvrow.Cells["機器個別設定"].Value);
                GlobalData.individualSettingData[i].basename = Convert.ToString(dgvrow.Cells["拠点名"].Value);
                GlobalData.individualSettingData[i].group = Convert.ToString(dgvrow.Cells["グループ名"].Value);
                GlobalData.individualSettingData[i].package = Convert.ToString(dgvrow.Cells["パッケージ名"].Value);
                GlobalData.individualSettingData[i].machine = Convert.ToString(dgvrow.Cells["機器名称"].Value);
                GlobalData.individualSettingData[i].host = Convert.ToString(dgvrow.Cells["ホスト名"].Value);
                GlobalData.individualSettingData[i].macaddress = Convert.ToString(dgvrow.Cells["MACアドレス"].Value);
                i++;
            }

        }

        /// <summary>
        /// GlobalDataからDataGridViewに反映
        /// </summary>
        private void LoadIndividualConfig()
        {
            // This is the inverse of SaveIndividualConfig, with the same column-to-field mapping.
            // ステータス is not touched, so statuses from an earlier run remain visible.
            int i = 0;
            // Writing cells here raises CellValueChanged. For the Check column, each change recounts
            // numberOfSetting.
            foreach (DataGridViewRow dgvrow in dataGridView1.Rows)
            {
                dgvrow.Cells["チェック"].Value = GlobalData.individualSettingData[i].check;
                dgvrow.Cells["機器個別設定"].Value = GlobalData.individualSettingData[i].systeminfo;
                dgvrow.Cells["拠点名"].Value = GlobalData.individualSettingData[i].basename;
                dgvrow.Cells["グループ名"].Value = GlobalData.individualSettingData[i].group;
                dgvrow.Cells["パッケージ名"].Value = GlobalData.individualSettingData[i].package;
                dgvrow.Cells["機器名称"].Value = GlobalData.individualSettingData[i].machine;
                dgvrow.Cells["ホスト名"].Value = GlobalData.individualSettingData[i].host;
                dgvrow.Cells["MACアドレス"].Value = GlobalData.individualSettingData[i].macaddress;
                i++;
            }
        }

        /// <summary>
        /// 機器個別設定のページ移動時の処理
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void IndividualConf_Load(object sender, EventArgs e)
        {
            // Builds the grid's data source and fixed layout when the control loads. Add, delete
            // and resize are disabled again here on top of the designer settings, so the row count
            // stays at 100.
            int i = 0;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeColumns = false;

            //ちらつき防止
            typeof(DataGridView).GetProperty(
    "DoubleBuffered",System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
    .SetValue(dataGridView1, true, null);


            //データテーブル作成　初期値等を設定
            DataTable dt = new DataTable();

            // Only チェック is typed bool, so the grid renders it as a checkbox; every other column
            // defaults to string. This column order fixes the indexes used elsewhere: 0 チェック, 1
            // No, 2 ステータス, 3 機器個別設定, 4 拠点名, 5 グループ名, 6 パッケージ名, 7 機器名称, 8 ホスト名, 9 MACアドレス.
            DataColumn cc = new DataColumn("チェック",typeof(bool));

            dt.Columns.Add(cc);
            dt.Columns.Add("No");
            dt.Columns.Add("ステータス");
            dt.Columns.Add("機器個別設定");
            dt.Columns.Add("拠点名");
            dt.Columns.Add("グループ名");
            dt.Columns.Add("パッケージ名");
            dt.Columns.Add("機器名称");
            dt.Columns.Add("ホスト名");
            dt.Columns.Add("MACアドレス");

            // Exactly 100 rows are built, and only row 0 starts checked, which matches the 1台 that
            // the designer gives ChkCountValue. No is 1-based: row i shows i+1, the number that
            // StatusUpdate maps back with settingMachineNo - 1.
            for (i = 0; i < 100; i++)
            {
                DataRow dr = dt.NewRow();
                if (i == 0)
                {
                    dr["チェック"] = true;
                }
                else
                {
                    dr["チェック"] = false;
                }
                dr["No"] = i + 1;
                dr["ステータス"] = "-";
                dr["機器個別設定"] = "";
                dr["拠点名"] = "";
                dr["グループ名"] = "";
                dr["パッケージ名"] = "";
                dr["機器名称"] = "";
                dr["ホスト名"] = "";
                dr["MACアドレス"] = "";

                dt.Rows.Add(dr);
            }

            //データテーブルをデータグリッドビューに設定
            dataGridView1.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dataGridView1.RowHeadersVisible = true;

            dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            // Binding the DataTable creates the grid columns, so the column settings below can
            // only be made after this line.
            dataGridView1.DataSource = dt;

            dataGridView1.RowHeadersVisible = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Raised;

            // No and ステータス are display-only. The status text is written by code, in
            // startLogin_Click, StatusUpdate and delete_Click.
            dataGridView1.Columns["No"].ReadOnly = true;
            dataGridView1.Columns["ステータス"].ReadOnly = true;

            dataGridView1.Columns["チェック"].Width = 76;
            dataGridView1.Columns["No"].Width = 40;
            dataGridView1.Columns["ステータス"].Width = 198;
            dataGridView1.Columns["機器個別設定"].Width = 198;
            dataGridView1.Columns["拠点名"].Width = 198;
            dataGridView1.Columns["グループ名"].Width = 198;
            dataGridView1.Columns["パッケージ名"].Width = 198;
            dataGridView1.Columns["機器名称"].Width = 198;
            dataGridView1.Columns["ホスト名"].Width = 198;
            // The MAC column starts read-only and gray, which matches MAC mode off. MacEnable and
            // MacGrayOut later change read-only and color cell by cell.
            dataGridView1.Columns["MACアドレス"].ReadOnly = true;
            dataGridView1.Columns["MACアドレス"].Width = 195;

            // Sorting is disabled so the grid row index keeps matching the GlobalData index used
            // by SaveIndividualConfig, LoadIndividualConfig and StatusUpdate.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            int index = 0;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The color is set per cell, not on the column style, and MacEnable and MacGrayOut
                // recolor the same per-cell styles.
                dataGridView1["MACアドレス", index].Style.BackColor = Color.DarkGray;
                index += 1;
            }

        }

        /// <summary>
        /// 機器個別設定の表入力時のプロパティ設定
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 4 and 7 are the ones checked with FullWidthStrFormatCheck, so the IME is
            // left to the user there. Every other column disables the IME.
            if ((e.ColumnIndex == 4) || (e.ColumnIndex == 7))
            {
                dataGridView1.ImeMode = ImeMode.NoControl;
            }
            else
            {
                dataGridView1.ImeMode = ImeMode.Disable;
            }
        }

        /// <summary>
        /// CtrlとCまたはCtrlとVの検知してそれぞれの処理を通す
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            //コピペ処理
            if (e.Control == true && e.KeyCode == Keys.V)
            {
                // After a single-cell Ctrl+C the clipboard is kept. Otherwise it is emptied, so no
                // text is found, pasteVal is null, and the loop below stops at the first eligible
                // cell without writing anything.
                if (skipflg)
                {
                    Clipboard.Clear();
                }

                // Only the DataFormats.Text form is read, and the cast expects a string.
                IDataObject iData = Clipboard.GetDataObject();
                pasteVal = (string)iData.GetData(DataFormats.Text);

                //貼り付け先セルが適したセルであるかどうかのチェック
                foreach (DataGridViewCell cell in this.dataGridView1.SelectedCells)
                {
                    // Only columns 3 to 8 take pastes, so チェック, No, ステータス and MAC (9) are skipped.
                    // The same text is checked against each selected cell's own column rule, so a
                    // multi-cell selection may be filled only in the columns whose check passes.
                    if ((cell.ColumnIndex > 2) && (cell.ColumnIndex != 9))
                    {

                        if (pasteVal == null)
                        {
                            break;
                        }

                        NrGwCommon.InputCheck.Error error;

                        switch (cell.ColumnIndex)
                        {
                            case 3:
                                // Writing Value from code does not raise CellValidating, so this
                                // switch repeats the per-column checks that CellValidating applies
                                // to typed input. The value written is a fresh
                                // Clipboard.GetText(), and any exception from the write is
                                // swallowed, leaving that cell unchanged.
                                error = NrGwCommon.InputCheck.NmsStrFormatCheck(pasteVal, IndividualSettingData.SYSTEMINFO_MAX, 3);
                                if (error == NrGwCommon.InputCheck.Error.NONE)
                                {
                                    try
                                    {
                                        cell.Value = Clipboard.GetText();

                                    }
                                    catch
                                    { }
                                }
                                break;
                            case 4:
                                error = NrGwCommon.InputCheck.FullWidthStrFormatCheck(pasteVal, IndividualSettingData.BASENAME_MAX);
                                if (error == NrGwCommon.InputCheck.Error.NONE)
                                {
                                    try
                                    {
                                        cell.Value = Clipboard.GetText();
                                    }
                                    catch
                                    { }
                                }
                                break;
                            case 5:
                                // Group (5) and host (8) also accept an EMPTY result, as they do
                                // in CellValidating. The other columns accept only NONE.
                                error = NrGwCommon.InputCheck.NmsStrFormatCheck(pasteVal, IndividualSettingData.GROUPNAME_MAX, 5);
                                if ((error == NrGwCommon.InputCheck.Error.NONE) || (error == NrGwCommon.InputCheck.Error.EMPTY))
                                {
                                    try
                                    {
                                        cell.Value = Clipboard.GetText();
                                    }
                                    catch
                                    { }
                                }
                                break;
                            case 6:
                                error = InputCheck.NmsStrFormatCheck(pasteVal, IndividualSettingData.PACKAGENAME_MAX, 6);
                                if (error == NrGwCommon.InputCheck.Error.NONE)
                                {
                                    try
                                    {
                                        cell.Value = Clipboard.GetText();
                                    }
                                    catch
                                    { }
                                }
                                break;
                            case 7:
                                error = NrGwCommon.InputCheck.FullWidthStrFormatCheck(pasteVal, IndividualSettingData.MACHINENAME_MAX);
                                if (error == NrGwCommon.InputCheck.Error.NONE)
                                {
                                    try
                                    {
                                        cell.Value = Clipboard.GetText();
                                    }
                                    catch
                                    { }
                                }
                                break;
                            case 8:
                                error = NrGwCommon.InputCheck.NmsStrFormatCheck(pasteVal, IndividualSettingData.HOSTNAME_MAX, 8);
                                if ((error == NrGwCommon.InputCheck.Error.NONE) || (error == NrGwCommon.InputCheck.Error.EMPTY))
                                {
                                    try
                                    {
                                        cell.Value = Clipboard.GetText();
                                    }
                                    catch
                                    { }
                                }
                                break;

                            default:
                                break;

                        }
                    }
                }
            }
            //コピー処理
            if (e.Control == true && e.KeyCode == Keys.C)
            {
                // This branch does not copy anything itself. It measures the bounding box of the
                // selection only to tell a single cell from anything larger.
                int smallestRow = int.MaxValue;
                int largestRow = 0;
                int smallestCol = int.MaxValue;
                int largestCol = 0;
                int rowSpan;
                int count = 0;

                foreach (DataGridViewCell cell in this.dataGridView1.SelectedCells)
                {
                    if (cell.RowIndex < smallestRow)
                    {
                        smallestRow = cell.RowIndex;
                    }
                    if (cell.ColumnIndex < smallestCol)
                    {
                        smallestCol = cell.ColumnIndex;
                    }
                    if (cell.RowIndex > largestRow)
                    {
                        largestRow = cell.RowIndex;
                    }
                    if (cell.ColumnIndex > largestCol)
                    {
                        largestCol = cell.ColumnIndex;
                    }
                    count += 1;
                }

                int colSpan = largestCol - smallestCol;
                rowSpan = largestRow - smallestRow;



                // For example, a single cell at row 4, column 5 gives spans 0 and 0, so skipflg
                // becomes false. Cells at rows 4 and 6 of column 5 give rowSpan 2, so it becomes
                // true. With nothing selected, largestRow 0 minus smallestRow int.MaxValue is
                // negative, so it is also true.
                if (colSpan != 0 || rowSpan != 0) //選択しているロウ・カラムが1セル以外の場合、通常のコピーをする
                {
                    skipflg = true;
                }
                else
                {      //下記のワンセルモード
                    skipflg = false;              
                }
            }
        }

        /// <summary>
        /// プロセス終了
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void exit_Click(object sender, EventArgs e)
        {
            // Logs the device session out before the whole application exits.
            KittingCommand.Instance().Logout();

            Application.Exit();
        }


        /// <summary>
        /// 機器個別設定や、NMS出力時のパラメータチェック
        /// </summary>
        private bool ParamCheckForAutoSetting()
        {
            // The checks run in this order and stop at the first failure with a single message.
            // First the admin user and password must be present, then the admin name must differ
            // from the normal user, then the LED, LTE and NR settings are checked, then each
            // checked row.
            if (((GlobalData.commonSettingData.adminUser == null) || (GlobalData.commonSettingData.adminUser.Length == 0)) ||
                    ((GlobalData.commonSettingData.adminPass == null) || (GlobalData.commonSettingData.adminPass.Length == 0)))
            {
                MessageBox.Show("管理ユーザー名・管理ユーザーパスワードが設定されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A null or empty normalUser counts as a clash only when adminUser is exactly
            // "normal".
            if ((GlobalData.commonSettingData.adminUser == GlobalData.commonSettingData.normalUser) ||

                    (((GlobalData.commonSettingData.normalUser == null) || (GlobalData.commonSettingData.normalUser.Length == 0)) &&
                      (GlobalData.commonSettingData.adminUser == "normal")))
            {
                MessageBox.Show("管理ユーザー名と一般ユーザー名に同じ名前は設定できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!KittingCommand.Instance().isLedSettingOK())
            {
                MessageBox.Show("共通設定のLED設定に問題があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!KittingCommand.Instance().isLteSettingOK())
            {
                MessageBox.Show("共通設定のLTEしきい値設定に問題があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!KittingCommand.Instance().isNrSettingOK())
            {
                MessageBox.Show("共通設定のNRしきい値設定に問題があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only checked rows are validated. Group and host are always required for them, and a
            // MAC address is required only in MAC mode.
            List<string> macList = new List<string>();
            for (int i = 0; i < GlobalData.individualSettingData.Length; ++i)
            {
                if (GlobalData.individualSettingData[i].check)
                {
                    //必須項目入力チェック
                    if ((GlobalData.individualSettingData[i].group == null) || (GlobalData.individualSettingData[i].group.Length == 0) ||
                            (GlobalData.individualSettingData[i].host == null) || (GlobalData.individualSettingData[i].host.Length == 0))
                    {
                        MessageBox.Show(string.Format("ID:{0} 機器個別設定の必須項目が不足しています。", i + 1), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    //MACアドレス
                    if (GlobalData.macAddressMode)
                    {
                        if (GlobalData.individualSettingData[i].macaddress == null || GlobalData.individualSettingData[i].macaddress.Length == 0)
                        {
                            MessageBox.Show(String.Format("ID:{0} 機器個別設定の必須項目が不足しています。", i + 1), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        
                        if (NrGwCommon.InputCheck.MacFormatCheck(GlobalData.individualSettingData[i].macaddress, IndividualSettingData.MACADDRESS_MAX) != NrGwCommon.InputCheck.Error.NONE)
                        {
                            MessageBox.Show(String.Format("ID:{0} MACアドレスの設定が不正です。", i + 1), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        // Duplicates are exact string matches among checked rows, reported at the
                        // later row. If rows 3 and 7 hold the same address, the message says ID:7,
                        // which equals the No column.
                        if (macList.Contains(GlobalData.individualSettingData[i].macaddress))
                        {
                            MessageBox.Show(String.Format("ID:{0} MACアドレスが重複しています。", i + 1), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        macList.Add(GlobalData.individualSettingData[i].macaddress);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 自動設定スタート時チェック
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void startLogin_Click(object sender, EventArgs e)
        {
            // numberOfSetting is the recount kept by CellValueChanged. The method stops here
            // before any logout or save.
            if (GlobalData.numberOfSetting == 0)
            {
                MessageBox.Show("チェック台数が0台です。自動設定対象の機器がありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An existing connection is closed before a new run.
            if (KittingCommand.Instance().isConnected())
            {
                KittingCommand.Instance().Logout();
            }

            //該当処理中の機器No更新
            GlobalData.settingMachineNo = 0;
            // With settingMachineNo 0, StatusUpdate computes row -1 and leaves the grid alone
            // until a device number is set.
            GlobalData.settingMachineMacAddress = "";

            // The save must come before the parameter check, which reads GlobalData, not the grid.
            // The grid is saved even when the check then fails.
            SaveIndividualConfig();

            if (!ParamCheckForAutoSetting())
            {
                return;
            }

            // NMSファイル未出力の場合は確認
            if (GlobalData.nmsoutput == true)
            {
                // nmsoutput is cleared only by a successful NMS export. While it is true the user
                // must confirm, and Cancel aborts before the button is disabled.
                DialogResult result = MessageBox.Show("NMSファイルが未出力です。前回のキッテイング情報が消えてしまいますが、続行しますか?",
                                        "確認", MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Information);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            {
                // Counts how many of five firmware-related fields are filled. sftpPort counts when
                // it is merely non-null, while the four strings need a length above zero. A count
                // of 0 or 5 passes silently, and 1 to 4 asks whether to continue.
                int count = Convert.ToInt32(GlobalData.commonSettingData.sftpPort != null) +
                            Convert.ToInt32((GlobalData.commonSettingData.sftpUser != null) && (GlobalData.commonSettingData.sftpUser.Length > 0)) +
                            Convert.ToInt32((GlobalData.commonSettingData.sftpPassword != null) && (GlobalData.commonSettingData.sftpPassword.Length > 0)) +
                            Convert.ToInt32((GlobalData.commonSettingData.sftpServerAddress != null) && (GlobalData.commonSettingData.sftpServerAddress.Length > 0)) +
                            Convert.ToInt32((GlobalData.commonSettingData.firmwareName != null) && (GlobalData.commonSettingData.firmwareName.Length > 0));

                switch (count)
                {
                    case 0:     // すべて未入力
                        break;
                    case 5:     // すべて入力済み
                        break;
                    default:    // 未入力項目あり
                    {
                        DialogResult result = MessageBox.Show("ファームウェア関連項目に未入力の項目があります。続行しますか?",
                                                "確認", MessageBoxButtons.OKCancel,
                                                MessageBoxIcon.Warning);

                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                        break;
                    }
                }

                // Reuses the first count by removing the firmware term and adding the certificate
                // term, so the result covers the four SFTP fields plus certificateName. For
                // example, with port, user, password and address set, firmware empty and
                // certificate set, the first count is 4 and prompts, and the second is 4 - 0 + 1 =
                // 5 and passes.
                count = count - Convert.ToInt32((GlobalData.commonSettingData.firmwareName != null) && (GlobalData.commonSettingData.firmwareName.Length > 0)) +
                        Convert.ToInt32((GlobalData.commonSettingData.certificateName != null) && (GlobalData.commonSettingData.certificateName.Length > 0));

                switch (count)
                {
                    case 0:     // すべて未入力
                        break;
                    case 5:     // すべて入力済み
                        break;
                    default:    // 未入力項目あり
                    {
                        DialogResult result = MessageBox.Show("証明書関連項目に未入力の項目があります。続行しますか?",
                                                "確認", MessageBoxButtons.OKCancel,
                                                MessageBoxIcon.Warning);

                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                        break;
                    }
                }
            }

            //自動ログインボタンを押せなくする
            autoLogin.Enabled = false;

            //ステータスをすべて「-」にする
            for (int i = 0; i < GlobalData.individualSettingData.Length; ++i)
            {
                // Only checked rows are reset to "-". Unchecked rows keep their last status, and
                // the grid row is addressed by the GlobalData index.
                if (GlobalData.individualSettingData[i].check)
                {
                    dataGridView1["ステータス", i].Value = "-";
                }
            }

            //非表示対象開始LINEを取得する。
            int dsrsi = dataGridView1.FirstDisplayedScrollingRowIndex;

            //自動設定画面を開く
            autoSetting = new ScreenAutoSetting(mainform);
            // autoSetting is assigned before this call, so DISCONNECT reaches the new dialog as
            // well as GlobalData.status. ShowDialog then blocks this method until the dialog
            // closes.
            StatusUpdate(SettingStatus.DISCONNECT);
            autoSetting.ShowDialog();

            //自動設定ボタンを押下できるようにする
            autoLogin.Enabled = true;

            //自動設定画面を破棄
            autoSetting.Dispose();
            // Cleared after Dispose so that later StatusUpdate calls stop forwarding to the closed
            // dialog.
            autoSetting = null;

            // The NMS button is re-evaluated from GlobalData.nmsValid once the run is over. The
            // scroll position saved before the dialog is then restored, because StatusUpdate may
            // have scrolled the grid.
            NmsValidCheck();

            //非表示対象開始LINEを再選択する。
            dataGridView1.FirstDisplayedScrollingRowIndex = dsrsi;
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Column 0 is the checkbox. Committing on the dirty event makes CellValueChanged fire
            // on the click itself instead of when focus leaves the cell, so the checked count
            // updates at once.
            if ((dataGridView1.CurrentCellAddress.X == 0) && dataGridView1.IsCurrentCellDirty == true)
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            int pressed_x = e.ColumnIndex;//列
            int pressed_y = e.RowIndex;//行

            try
            {
                if (pressed_x == 0)
                {
                    // numberOfSetting is recounted from the Check cells: setting a cell to the
                    // value it already holds (全選択, import) raises this event too. Any exception
                    // here is swallowed.
                    GlobalData.numberOfSetting = 0;
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[pressed_x].Value))
                        {
                            GlobalData.numberOfSetting++;
                        }
                    }
                    ChkCountValue.Text = GlobalData.numberOfSetting.ToString() + "台";
                }
            }
            catch
            {
                //チェック以外の何かを消した場合
            }

            //共通設定の必須項目の判定
            if (GlobalData.numberOfSetting > 0 && GlobalData.commonSettingData.adminUser != null && GlobalData.commonSettingData.adminUser.Length > 0
               && GlobalData.commonSettingData.adminPass != null && GlobalData.commonSettingData.adminPass.Length > 0)
            {
                // commonValid is recomputed after a change in any column. The rule is the same as
                // in AutoValid, but this handler never enables the button.
                commonValid = true;
            }
            else
            {
                commonValid = false;
            }
        }

        /// <summary>
        /// MACアドレス指定ボタン押下
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void isMacDesignated_Click(object sender, EventArgs e)
        {
            // isMacDesignated is a button-style CheckBox, so a click has already toggled Checked
            // when this runs. The mode itself is kept in GlobalData.macAddressMode, not in
            // Checked.
            if (GlobalData.macAddressMode == false)
            {

                this.MacEnable();
                GlobalData.macAddressMode = true;
            }
            else
            {
                if (GlobalData.macAddressMode == true)
                {
                    // Leaving MAC mode clears every MAC cell, so it is confirmed first. On Cancel,
                    // the Checked state already flipped off by the click is put back.
                    if (MessageBox.Show("MACアドレス設定をクリアします。", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                      == DialogResult.OK)
                    {
                        this.MacGrayOut();
                        GlobalData.macAddressMode = false;

                    }
                    else
                    {
                        isMacDesignated.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// MACアドレスモードを有効にする
        /// </summary>
        public void MacEnable()
        {
            // Keeps any existing addresses and only changes color and per-cell read-only. The
            // toggle's back color marks the mode as on. Called by the toggle and after an import.
            int index = 0;
            isMacDesignated.BackColor = Color.FromArgb(200,200,255);

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                DataGridViewCell cell = row.Cells["MACアドレス"];
                   dataGridView1["MACアドレス", index].Style.BackColor= Color.White;
                cell.ReadOnly = false;
                               
                index += 1;
            }

        }

        /// <summary>
        /// MACアドレスモードを無効にする
        /// </summary>
        public void MacGrayOut()
        {
            // Besides graying and locking, it sets every MAC value to null. Each write raises
            // CellValueChanged for column 9, which only recomputes commonValid. GlobalData keeps
            // the old addresses until the next SaveIndividualConfig.
            int index = 0;
            isMacDesignated.BackColor = SystemColors.Control;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                DataGridViewCell cell = row.Cells["MACアドレス"];
                dataGridView1["MACアドレス", index].Style.BackColor =
                     Color.DarkGray;
                cell.ReadOnly = true;
                dataGridView1.Rows[index].Cells["MACアドレス"].Value = null;
                index += 1;
            }

        }

        /// <summary>
        /// 機器個別設定チェック付与ボタン
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void checkAll_Click(object sender, EventArgs e)
        {


            // The button text serves as the state, and delete_Click resets it to 全選択. Each of the
            // 100 cell writes raises CellValueChanged, whose recount updates numberOfSetting and
            // ChkCountValue.
            if (checkAll.Text == "全選択")
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    row.Cells["チェック"].Value = true;
                }
                checkAll.Text = "全選択解除";
            }
            else if (checkAll.Text == "全選択解除")
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {       
                    row.Cells["チェック"].Value = false;
                }
                checkAll.Text = "全選択";
            }


        }

        /// <summary>
        /// ステータスアップデート
        /// </summary>
        /// <param name="status"></param>    
        public void StatusUpdate(SettingStatus status)
        {
           

            // Stores the status globally and forwards it to the open dialog. The grid is updated
            // only while GlobalData.autoSetting is true.
            GlobalData.status = status;

            if (autoSetting != null)
            {
                autoSetting.StatusUpdate(status);
            }

            if (GlobalData.autoSetting)
            {
                //ステータス更新すべき行の選定
                int targetRow = GlobalData.settingMachineNo - 1;

                if (GlobalData.macAddressMode)
                {
                    // In MAC mode the device number is ignored. The target is the first checked
                    // row whose address matches settingMachineMacAddress according to
                    // isMacAddressMatch, and if there is no match no row is updated.
                    bool match = false;
                    
                    for (int i = 0; i < GlobalData.individualSettingData.Length; ++i)
                    {
                        if (GlobalData.individualSettingData[i].check &&
                            KittingCommand.Instance().isMacAddressMatch(GlobalData.individualSettingData[i].macaddress, GlobalData.settingMachineMacAddress))
                        {
                            match = true;
                            targetRow = i;
                            break;
                        }
                    }
                    if (!match)
                    {
                        return;	//個別設定情報からの情報がない場合はreturn
                    }
                }
                //ステータス更新すべき行のステータスを変更
                if (((targetRow >= 0)) && (targetRow < GlobalData.individualSettingData.Length))
                {
                    // The range check skips settingMachineNo 0, which gives row -1. For example,
                    // settingMachineNo 12 updates row 11, which shows No 12.
                    dataGridView1["ステータス", targetRow].Value = status.GetDisplayName();
                    if (!dataGridView1["ステータス", targetRow].Displayed)
                    {
                        // Scrolls so the row sits five rows below the top. Row 42 gives first
                        // displayed row 37, and any row below 5 gives 0.
                        dataGridView1.FirstDisplayedScrollingRowIndex = (targetRow < 5) ? 0 : (targetRow - 5);
                    }
                }
            }

        }


        /// <summary>
        /// バリデート処理
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int row_index = e.RowIndex;  //行

            int column_index = e.ColumnIndex;  //列

            // Runs when an edited cell is about to lose focus, with e.FormattedValue as the
            // candidate text. Setting e.Cancel keeps focus in the cell and blocks the commit.
            object value = e.FormattedValue; //入力値

            // Read from the stored cell Value of the row, not from the candidate being validated.
            bool check = Convert.ToBoolean(dataGridView1["チェック", row_index].Value); //チェック状態

            switch (column_index)
            {
                case 0://チェックの列
                    // When the row's stored チェック value is true, both flags are cleared, so a valid
                    // group and host must be validated again before this handler re-enables the
                    // button. When it is false, the flags are restored from the Validated flags
                    // and the button is enabled if all three hold.
                    if (check)
                    {
                        groupValid = false;
                        hostValid = false;

                    }
                    else
                    {
                        if (groupValidated == true)
                        {
                            groupValid = true;
                        }
                        if (hostValidated == true)
                        {
                            hostValid = true;
                        }
                        if ((groupValid && hostValid && commonValid))
                        {
                            autoLogin.Enabled = true;

                        }
                    }
            
                    break;

                case 3://システム情報
                    // Columns 3, 4, 6 and 7 reject any result other than NONE, and the candidate
                    // is not committed.
                    NrGwCommon.InputCheck.Error error = InputCheck.NmsStrFormatCheck(value.ToString(), IndividualSettingData.SYSTEMINFO_MAX, 3);//最大文字数と　id
                    if (error != NrGwCommon.InputCheck.Error.NONE)
                    {
                        MessageBoxShow(error, IndividualSettingData.SYSTEMINFO_MAX);
                        e.Cancel = true;
                    }

                    break;

                case 4://拠点名
                    error = NrGwCommon.InputCheck.FullWidthStrFormatCheck(value.ToString(), IndividualSettingData.BASENAME_MAX);//最大文字数
                    if (error != NrGwCommon.InputCheck.Error.NONE)
                    {
                        MessageBoxShow(error, IndividualSettingData.BASENAME_MAX);
                        e.Cancel = true;
                    }

                    break;

                case 5://グループ名
                    error = NrGwCommon.InputCheck.NmsStrFormatCheck(value.ToString(), IndividualSettingData.GROUPNAME_MAX, 5);
                    // For group, an EMPTY result is accepted without a message but clears
                    // groupValid. Any other error cancels, and a valid value sets both flags and
                    // enables autoLogin when commonValid and hostValid also hold.
                    if (error == NrGwCommon.InputCheck.Error.EMPTY)
                    {
                        groupValid = false;
                    }

                    if ((error != NrGwCommon.InputCheck.Error.NONE) && (error != NrGwCommon.InputCheck.Error.EMPTY))
                    {
                        MessageBoxShow(error, IndividualSettingData.GROUPNAME_MAX);
                        e.Cancel = true;
                    }

                    if (error == NrGwCommon.InputCheck.Error.NONE)
                    {
                        groupValid = true;
                        groupValidated = true;
                        if (commonValid && hostValid)
                        {
                            autoLogin.Enabled = true;

                        }
                    }

                    break;

                case 6://パッケージ名
                    error = InputCheck.NmsStrFormatCheck(value.ToString(), IndividualSettingData.PACKAGENAME_MAX, 6);
                    if (error != NrGwCommon.InputCheck.Error.NONE)
                    {
                        MessageBoxShow(error, IndividualSettingData.PACKAGENAME_MAX);
                        e.Cancel = true;
                    }
                    break;

                case 7://機器名称
                    error = NrGwCommon.InputCheck.FullWidthStrFormatCheck(value.ToString(), IndividualSettingData.MACHINENAME_MAX);
                    if (error != NrGwCommon.InputCheck.Error.NONE)
                    {
                        MessageBoxShow(error, IndividualSettingData.MACHINENAME_MAX);
                        e.Cancel = true;
                    }
 
                    break;

                case 8://ホスト名
                    error = NrGwCommon.InputCheck.NmsStrFormatCheck(value.ToString(), IndividualSettingData.HOSTNAME_MAX, 8);
                    // Mirrors the group case, except that EMPTY clears hostValidated rather than
                    // hostValid.
                    if (error == NrGwCommon.InputCheck.Error.EMPTY)
                    {
                        hostValidated = false;
                    }
                    if ((error != NrGwCommon.InputCheck.Error.NONE) && (error != NrGwCommon.InputCheck.Error.EMPTY))
                    {
                        MessageBoxShow(error, IndividualSettingData.HOSTNAME_MAX);
                        e.Cancel = true;
                    }

                    if (error == NrGwCommon.InputCheck.Error.NONE)
                    {
                        hostValid = true;
                        hostValidated = true;

                        if (commonValid && groupValid)
                        {
                            autoLogin.Enabled = true;
                        }
                    }

                    break;
                case 9://MACアドレス
                    // MAC values are validated only in MAC mode. Outside it the cells are
                    // read-only.
                    if (GlobalData.macAddressMode)
                    {
                        error = NrGwCommon.InputCheck.MacFormatCheck(value.ToString(), IndividualSettingData.MACADDRESS_MAX);

                        // EMPTY is accepted here. A format error shows its message, but the
                        // duplicate search below still runs, so two messages can appear for one
                        // entry.
                        if ((error != NrGwCommon.InputCheck.Error.NONE) && (error != NrGwCommon.InputCheck.Error.EMPTY))
                        {
                            MessageBoxShow(error, IndividualSettingData.MACADDRESS_MAX);
                            e.Cancel = true;
                        }

                        if (value.ToString().Length > 0)
                        {
                            // Compares the exact text with the stored value of every other row,
                            // checked or not, unlike ParamCheckForAutoSetting, which compares
                            // checked rows only. The first match shows one message and cancels.
                            for ( int num = 0; num < dataGridView1.RowCount; num = num + 1)
                            {
                                if (dataGridView1["MACアドレス", num].Value.ToString() == value.ToString() && row_index != num)
                                {
                                    MessageBox.Show("MACアドレスが重複しています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    e.Cancel = true;
                                    break;
                                }

                            }
                        }
                    }

                    break;
    
            }

        }

        /// <summary>
        /// 共通エラーメソッド
        /// </summary>
        /// <param name="error">error</param>
        /// <param name="max">最大文字数</param>
        private void MessageBoxShow(NrGwCommon.InputCheck.Error error,int max)
        {
            //セルではエラーメッセージが2個かさなると後述されるので、少し待たせる
            Thread.Sleep(150);

            // The EMPTY message is reached only from the column 3, 4, 6 and 7 checks, because the
            // group, host and MAC cases never pass EMPTY here.
            switch (error)
            {
                case NrGwCommon.InputCheck.Error.OVER:
                    MessageBox.Show("文字数オーバーです。入力できる文字数は" + max.ToString() + "文字以内です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case NrGwCommon.InputCheck.Error.FORMAT:
                    MessageBox.Show("フォーマットエラーです。禁止文字は使用しないでください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case NrGwCommon.InputCheck.Error.MACFORMAT:
                    MessageBox.Show("MACアドレスを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case NrGwCommon.InputCheck.Error.EMPTY:
                    MessageBox.Show("この項目は入力必須です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                default:
                    MessageBox.Show("予期しないエラーが発生しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }           

        }


        /// <summary>
        /// 機器個別設定の削除行動
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void delete_Click(object sender, EventArgs e)
        {
            // numberOfSetting counts checked rows, so this branch runs only when at least one row
            // is checked.
            if (GlobalData.numberOfSetting != 0)
            {
                DialogResult result = MessageBox.Show("削除しますか。", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    for (int index = 0; index < dataGridView1.Rows.Count; index++)
                    {
                        // The `is true` pattern matches only a boxed bool true. A row whose value
                        // is null is left alone.
                        if (dataGridView1.Rows[index].Cells["チェック"].Value is true)
                        {
                            // Unchecking first raises the CellValueChanged recount. Every checked
                            // row gets unchecked, so the loop ends with numberOfSetting at 0 and
                            // ChkCountValue showing 0台.
                            dataGridView1.Rows[index].Cells["チェック"].Value = false;
                            dataGridView1.Rows[index].Cells["ステータス"].Value = "-";
                            dataGridView1.Rows[index].Cells["機器個別設定"].Value = null;
                            dataGridView1.Rows[index].Cells["拠点名"].Value = null;
                            dataGridView1.Rows[index].Cells["グループ名"].Value = null;
                            dataGridView1.Rows[index].Cells["パッケージ名"].Value = null;
                            dataGridView1.Rows[index].Cells["機器名称"].Value = null;
                            dataGridView1.Rows[index].Cells["ホスト名"].Value = null;
                            dataGridView1.Rows[index].Cells["MACアドレス"].Value = null;
                        }
                    }
                    // No row is checked any more, so the select-all text starts over. The save
                    // then makes GlobalData match the cleared grid.
                    checkAll.Text = "全選択";
                    this.SaveIndividualConfig();
                }
            }
            else
            {
                MessageBox.Show("削除対象がありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// NMS出力ボタンの有効判定
        /// </summary>
        public void NmsValidCheck()
        {
            // Mirrors GlobalData.nmsValid. The designer starts this button disabled, and
            // startLogin_Click calls this method after each run.
            this.nmsFileExport.Enabled = GlobalData.nmsValid;
        }

        /// <summary>
        /// 自動設定ボタンの有効判定
        /// </summary>
        public void AutoValid()
        {
            //必須項目がなく初めてチェックを入れる際、自動設定ボタンを有効に
            if (GlobalData.numberOfSetting > 0 && GlobalData.commonSettingData.adminUser != null && GlobalData.commonSettingData.adminUser.Length > 0
                 && GlobalData.commonSettingData.adminPass != null && GlobalData.commonSettingData.adminPass.Length > 0)
            {
                // Same rule as in CellValueChanged. This method can only enable autoLogin and
                // never disables it.
                commonValid = true;
                if (groupValid && hostValid)
                {
                    autoLogin.Enabled = true;
                }
            }
            else
            {
                commonValid = false;
            }

        }

    }//クラス


}//namespace
