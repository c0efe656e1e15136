/*
 * Writes the maintenance tool's settings file from GlobalData.commonSettingData and tells the user
 * the outcome. OutputMaintenanceIni calls WriteMaintenanceIni, which makes the output folder if
 * needed, overwrites maintenance.ini with one [Setting] section and returns its path; any
 * exception instead becomes an error dialog.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NrGwKitting
{
    /// <summary>
    /// 保守ツール用 maintenance.ini ファイル出力
    /// </summary>
    /// <remarks>
    /// The maintenance tool reads the file beside its exe (NrGwMaintenance.MaintenanceSettingFile):
    /// [Setting] IpAddress, User, Password, Interval and SshPort.
    /// </remarks>
    class MaintenanceSettingFile
    {
        /// <summary>
        /// 保守ツール設定 ini ファイル名
        /// </summary>
        private const string MAINTENANCEFILENAME = "maintenance.ini";

        /// <summary>
        /// 保守ツールの状態表示更新間隔(秒)の既定値
        /// </summary>
        private const int INTERVAL_DEFAULT = 3;

        /// <summary>
        /// メンテナンスファイル出力ボタン: 出力し、出力先または失敗をメッセージで知らせる
        /// </summary>
        public void OutputMaintenanceIni()
        {
            string filename;
            try
            {
                filename = WriteMaintenanceIni();
            }
            catch (Exception)
            {
                // Failures while creating the folder, opening the file or writing all arrive here,
                // so no path is shown.
                MessageBox.Show("メンテナンスファイルを出力できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(string.Format("メンテナンスファイルを出力しました。\n{0}", filename), "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 共通設定から maintenance.ini を出力フォルダに書き出す
        /// </summary>
        /// <returns>出力したファイルのパス</returns>
        public string WriteMaintenanceIni()
        {
            string filename = Path.Combine(Const.OUTPUT_PATH, MAINTENANCEFILENAME);
            if (!Directory.Exists(Const.OUTPUT_PATH))
            {
                Directory.CreateDirectory(Const.OUTPUT_PATH);
            }
            // The false argument replaces any existing file instead of appending to it, so each
            // run leaves exactly these five keys.
            using (StreamWriter sw = new StreamWriter(filename, false, Encoding.GetEncoding("Shift_JIS")))
            {
                sw.WriteLine("[Setting]");
                sw.WriteLine("IpAddress=" + GlobalData.commonSettingData.ethIP);
                sw.WriteLine("User=" + GlobalData.commonSettingData.adminUser);
                sw.WriteLine("Password=" + GlobalData.commonSettingData.adminPass);
                // Interval is not taken from the screen settings; it is always written as 3.
                sw.WriteLine("Interval=" + INTERVAL_DEFAULT);
                // A null sshPortNum concatenates as empty text, giving the line "SshPort=" with no
                // value.
                sw.WriteLine("SshPort=" + GlobalData.commonSettingData.sshPortNum);
            }
            return filename;
        }
    }
}
