/*
 * Writes a Shift_JIS, comma-separated log of the settings read back from each device. The file has
 * one header row and then one row per device. OutputStart opens the file and writes the header,
 * OutputMachineSetting appends a row, and OutputEnd closes the file. The calls must come in that
 * order, and the writer field is the only state they share. While the writer is null, which means
 * the file was never started, failed to start or is already closed, rows are refused and the
 * method returns false.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace NrGwKitting
{
    /// <summary>
    /// 設定結果ファイル(機器ごとの設定値を機器から読み出した結果)
    /// </summary>
    internal class MachineSettingLog
    {
        /// <summary>
        /// Non-null only between a successful OutputStart and OutputEnd.
        /// </summary>
        private StreamWriter streamWriter;

        /// <summary>
        /// 項目 (パスワードは出力しない)
        /// </summary>
        private const string MACHINESETTINGITEMS = "シリアルナンバー,MACアドレス,機器個別情報,拠点名,グループ名,パッケージ名,機器名称,ホスト名," +
            "管理ユーザー,一般ユーザー,RAT,APN,認証タイプ,APNユーザー,PDPタイプ," +
            "点滅モード時間,点滅サイクル,LEDオフ時間,LEDオン時間,レベル4,レベル3,レベル2,レベル1,レベル0," +
            "LTE RSRP4,LTE RSRP3,LTE RSRP2,LTE RSRP1,LTE RSRQ4,LTE RSRQ3,LTE RSRQ2,LTE RSRQ1," +
            "NR SSRSRP4,NR SSRSRP3,NR SSRSRP2,NR SSRSRP1,NR SSRSRQ4,NR SSRSRQ3,NR SSRSRQ2,NR SSRSRQ1," +
            "IPアドレス,サブネットマスク,デフォルトゲートウェイ,DHCP,リース時間,DHCP開始,DHCP終了,リンク連動,リンク検出時間,NATタイプ," +
            "ポートマッピング,ポートマッピング(IP/プロトコル/ポート)," +
            "SSHポート番号,TR-069,ACS URL,ACSユーザー,定期通信,定期通信間隔,HTTPSポート番号";

        /// <summary>
        /// 設定結果ファイル 出力開始
        /// </summary>
        /// <param name="timestamp">ファイル名に付ける日時(yyyyMMddHHmmss)</param>
        /// <returns>成功 true/失敗 false</returns>
        public bool OutputStart(string timestamp)
        {
            // A timestamp T gives the file machine_setting_T.log under Const.OUTPUT_PATH.
            string fileName = Path.Combine(Const.OUTPUT_PATH, "machine_setting_" + timestamp + ".log");
            try
            {
                // Creates the output folder on first use so that opening the writer does not fail
                // on a missing directory.
                if (!Directory.Exists(Const.OUTPUT_PATH))
                {
                    Directory.CreateDirectory(Const.OUTPUT_PATH);
                }
                // append is false, so a file with the same name is overwritten.
                streamWriter = new StreamWriter(fileName, false, Encoding.GetEncoding("Shift_JIS"));
                streamWriter.WriteLine(MACHINESETTINGITEMS);
            }
            catch (Exception)
            {
                // Any failure, whether in the folder, the file or the header, leaves the writer
                // null, so every later row returns false.
                streamWriter = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 設定結果ファイル 1台分の出力
        /// </summary>
        /// <param name="data">機器から読み出した設定値</param>
        /// <returns>成功 true/失敗 false</returns>
        public bool OutputMachineSetting(DeviceSettingData data)
        {
            // Rejects rows when OutputStart was not called, failed, or OutputEnd already ran.
            if (streamWriter == null)
            {
                return false;
            }
            // With no individual data, a default object supplies the per-device fields so the row
            // keeps its column count.
            IndividualSettingData idv = data.individual ?? new IndividualSettingData();
            CommonSettingData c = data.commonSettingData;
            // All mappings go into one field as ip/protocol/port entries separated by spaces, so
            // commas never appear inside it; an empty list gives an empty field.
            string portmapping = string.Join(" ", data.portMappingData.Select(pm => pm.portMapIP + "/" + pm.portMapProtocol + "/" + pm.portMapPortNum));
            // The order must match MACHINESETTINGITEMS column for column, and like the header it
            // leaves out passwords.
            object[] values =
            {
                data.serialNo, data.settingMachineMacAddress, data.systemInfo, idv.basename, idv.group, idv.package, idv.machine, idv.host,
                c.adminUser, c.normalUser, c.rat, c.apn, c.apnType, c.apnUser, c.apnPdp,
                c.ledPeriod, c.ledCycle, c.ledOff, c.ledOn, c.ledN4, c.ledN3, c.ledN2, c.ledN1, c.ledN0,
                c.lteRsrpN4, c.lteRsrpN3, c.lteRsrpN2, c.lteRsrpN1, c.lteRsrqN4, c.lteRsrqN3, c.lteRsrqN2, c.lteRsrqN1,
                c.ssRsrpN4, c.ssRsrpN3, c.ssRsrpN2, c.ssRsrpN1, c.ssRsrqN4, c.ssRsrqN3, c.ssRsrqN2, c.ssRsrqN1,
                c.ethIP, c.ethSubnet, c.ethGateway, c.dhcpEnabled, c.dhcpLease, c.dhcpAddressStart, c.dhcpAddressEnd, c.linkEnabled, c.linkDetectTime, c.natType,
                c.portMapEnabled, portmapping,
                c.sshPortNum, c.trEnabled, c.acsUrl, c.acsUser, c.regularConnectEnabled, c.connectionInterval, c.httpsPort,
            };
            try
            {
                streamWriter.WriteLine(string.Join(",", values));
            }
            catch
            {
                // After a failed write the file is closed and the writer cleared, so the remaining
                // devices all return false.
                OutputEnd();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 設定結果ファイル 出力終了
        /// </summary>
        public void OutputEnd()
        {
            if (streamWriter != null)
            {
                try
                {
                    // Dispose flushes and closes the file; an exception here is swallowed so the
                    // field is still cleared below.
                    streamWriter.Dispose();
                }
                catch
                {
                }
                streamWriter = null;
            }
        }
    }
}
