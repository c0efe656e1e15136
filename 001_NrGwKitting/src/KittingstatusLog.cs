/*
 * Writes a kitting result log to a new file in the operation log folder, one space-separated line
 * per machine, in Shift_JIS. StartKittingStatusLog opens the writer, OutputKittingStatus appends
 * lines, and StopKittingStatusLog disposes it. Every output call depends on the writer that Start
 * created. When a result is a failure, a reason is built from the category of GlobalData.status. A
 * failed write closes the writer, so later outputs return false until Start is called again.
 */
using NrGwCommon;
using System;
using System.IO;
using System.Text;

namespace NrGwKitting
{
    /// <summary>
    /// キッティングステータス一覧ログクラス
    /// </summary>
    internal class KittingstatusLog
    {
        /// <summary>
        /// Null before Start, after Stop, and after a failed write; OutputKittingStatus checks it
        /// to decide whether anything can be written.
        /// </summary>
        private StreamWriter streamWriter;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KittingstatusLog()
        {
        }

        /// <summary>
        /// キッティングステータス一覧ログ 開始
        /// </summary>
        /// <returns>成功 true/失敗 false</returns>
        public bool StartKittingStatusLog()
        {
            // The name carries a 14-digit local timestamp down to the second, so two starts within
            // the same second give the same name, and the second start truncates the first file.
            string fileName = Path.Combine(Const.OPERATION_LOG_PATH, "kitting_status_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".log");
            Encoding encoding = Encoding.GetEncoding("Shift_JIS");

            try
            {
                if (!Directory.Exists(Const.OPERATION_LOG_PATH))
                {
                    // The folder is created on demand, and any IO failure here is caught below and
                    // reported as false.
                    Directory.CreateDirectory(Const.OPERATION_LOG_PATH);
                }

                // Passing false overwrites rather than appends.
                streamWriter = new StreamWriter(fileName, false, encoding);
            }
            catch (Exception)
            {
                // 開けないときは処理終了
                return false;
            }

            return true;
        }

        /// <summary>
        /// キッティングステータス一覧ログ 終了
        /// </summary>
        public void StopKittingStatusLog()
        {
            if (streamWriter != null)
            {
                try
                {
                    streamWriter.Dispose();
                    // Clearing the field makes a repeated Stop a no-op and makes later outputs
                    // return false.
                    streamWriter = null;
                }
                catch
                {
                }
            }
            return;
        }

        /// <summary>
        /// キッティングステータスの出力
        /// </summary>
        /// <param name="result">設定結果</param>
        /// <param name="time">処理を開始した日時</param>
        /// <returns>成功 true/失敗 false</returns>
        public bool OutputKittingStatus(string result, string time)
        {
            if (streamWriter == null)
            {
                // オブジェクトインスタンスがNULLなら処理終了
                return false;
            }

            string reason = "";
            // A reason is built only for this exact failure text; any other result is written with
            // an empty reason, so the line ends in a space.
            if (result == "設定失敗")
            {
                switch (GlobalData.status)
                {
                    case SettingStatus.SAVE_FILE:
                        reason = GlobalData.status.GetDisplayName() + "(ファイル入出力エラー)";
                        break;
                    case SettingStatus.ERROR_LOGIN:
                    case SettingStatus.ERROR_INITIAL_LOGIN:
                    case SettingStatus.ERROR_FW_WRITE:
                    case SettingStatus.ERROR_PARAM_SETTING:
                    case SettingStatus.ERROR_LAN_PARAM_SETTING:
                    case SettingStatus.ERROR_CEL_PARAM_SETTING:
                    case SettingStatus.ERROR_NMS_PARAM_SETTING:
                    case SettingStatus.ERROR_IND_PARAM_SETTING:
                    case SettingStatus.ERROR_GET_INFORMATION:
                        reason = GlobalData.status.GetDisplayName() + "(通信エラー)";
                        break;
                    case SettingStatus.ERROR_SIM:
                    case SettingStatus.ERROR_ABSENT_SIM:
                        reason = GlobalData.status.GetDisplayName() + "(SIMエラー)";
                        break;
                    // Machine or MAC lookup failures are logged as no individual setting rather
                    // than as a failure, and they carry no reason.
                    case SettingStatus.ERROR_MACHINE_NOT_FOUND:
                    case SettingStatus.ERROR_MAC_ADDRESS_NOT_FOUND:
                        reason = "";
                        result = "個別設定なし";
                        break;
                    default:
                        // Any status not listed above, including a non-error one, is logged with
                        // this generic reason.
                        reason = "予期しないエラー";
                        break;
                }

            }

            try
            {
                // Fields are time, machine number, MAC address, result and reason, each separated
                // by one space, for example a time, a machine number and a MAC address, then 設定失敗
                // and a reason ending in (SIMエラー).
                string str = string.Format("{0} {1} {2} {3} {4}", time, GlobalData.settingMachineNo, GlobalData.settingMachineMacAddress, result, reason);
                streamWriter.WriteLine(str);
            }
            catch
            {
                // On a write error the writer is closed and dropped, so every later call returns
                // false until the log is started again.
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter = null;
                }
                return false;
            }
            return true;
        }
    }
}
