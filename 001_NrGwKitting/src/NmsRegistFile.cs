/*
 * Writes a Shift_JIS, comma-separated file that lists the devices configured in the latest
 * automatic run. It reads them from GlobalData.settingDeviceList and writes a header plus one row
 * per device with its identity, names, IP address, SSH port and HTTPS port. It returns false when
 * the list is empty or when any folder or file operation throws.
 */
using System;
using System.IO;
using System.Text;

namespace NrGwKitting
{
    /// <summary>
    /// NMS登録ファイル(直前の自動設定で設定した機器の一覧)出力
    /// </summary>
    internal class NmsRegistFile
    {
        /// <summary>
        /// 項目
        /// </summary>
        private const string NMSREGISTITEMS = "シリアルナンバー,MACアドレス,機器個別情報,拠点名,グループ名,パッケージ名,機器名称,ホスト名,IPアドレス,SSHポート番号,HTTPSポート番号";

        /// <summary>
        /// GlobalData.settingDeviceList から NMS登録ファイル(CSV)を出力フォルダに書き出す
        /// </summary>
        /// <returns>出力OK(true) / 出力対象なし・失敗(false)</returns>
        public bool NmsOutput()
        {
            // An empty list writes no file at all.
            if (GlobalData.settingDeviceList.Count == 0)
            {
                return false;
            }
            // The name is stamped to the second, so two exports within the same second overwrite
            // one file.
            string fileName = Path.Combine(Const.OUTPUT_PATH, "nms_regist_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
            try
            {
                if (!Directory.Exists(Const.OUTPUT_PATH))
                {
                    Directory.CreateDirectory(Const.OUTPUT_PATH);
                }
                // The using block closes the file even if a row throws, but the rows already
                // written stay in it.
                using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.GetEncoding("Shift_JIS")))
                {
                    sw.WriteLine(NMSREGISTITEMS);
                    foreach (DeviceSettingData data in GlobalData.settingDeviceList)
                    {
                        // A missing individual entry falls back to a default object so each row
                        // keeps eleven fields.
                        IndividualSettingData idv = data.individual ?? new IndividualSettingData();
                        sw.WriteLine(string.Join(",", data.serialNo, data.settingMachineMacAddress, data.systemInfo,
                            idv.basename, idv.group, idv.package, idv.machine, idv.host,
                            data.commonSettingData.ethIP, data.commonSettingData.sshPortNum, data.commonSettingData.httpsPort));
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
