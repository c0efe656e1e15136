/*
 * Loads the two kitting wait times from kitting.ini, beside the executable, into GlobalData.
 * ReadKittingFile checks that the file exists, then reads each key through ReadFile, which rejects
 * values that are missing, empty, not integers or outside their GlobalData limits. Both times are
 * written to GlobalData only after both reads succeed. One shared instance is handed out by
 * Instance.
 */
using NrGwCommon;
using System;
using System.IO;

namespace NrGwKitting
{
    /// <summary>
    /// キッティング設定.ini ファイル
    /// </summary>
    class KittingSettingFile
    {

        /// <summary>
        /// キッティング設定 ini ファイル名
        /// </summary>
        private const string KITTINGFILENAME = "kitting.ini";

        /// <summary>
        /// Setting セクション名
        /// </summary>
        private const string SECTIONSETTING = "Setting";

        /// <summary>
        /// Key GWリスタート時間
        /// </summary>
        private const string KEY_GWRESTART = "GwRestartWaitTime";

        /// <summary>
        /// Key IPアドレス変更時間
        /// </summary>
        private const string KEY_IPCHANGE = "IpAddrChangeWaitTime";

        /// <summary>
        /// Created once when the class is first used; Instance returns this object, although the
        /// public constructor still lets callers make others.
        /// </summary>
        private static KittingSettingFile obj = new KittingSettingFile();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KittingSettingFile()
        {
        }

        /// <summary>
        /// KittingSettingFileの生成
        /// </summary>
        /// <returns>KittingSettingFile</returns>
        public static KittingSettingFile Instance()
        {
            return obj;
        }

        /// <summary>
        /// 設定.iniファイルから、設定値の取り込み
        /// </summary>
        /// <returns>取り込みOK(true) / NG(false)</returns>
        public bool ReadKittingFile()
        {
            // One output slot serves both reads, so the restart value is copied out before the
            // second read overwrites it.
            int readValue = 0;
            // The 30 is never used, because a failed read returns before this variable is read.
            int gwRestartTime = 30;
            string filename = AppDomain.CurrentDomain.BaseDirectory + KITTINGFILENAME;

            // Without the file nothing is read, and GlobalData keeps whatever times it already
            // held.
            if (!IsFileExist(filename))
            {
                return false;
            }
            // GWリスタート時間を取得
            if (!ReadFile(filename, SECTIONSETTING, KEY_GWRESTART, GlobalData.GWRESTARTMIN, GlobalData.GWRESTARTMAX, ref readValue))
            {
                // GW再起動時間取得NGであれば、取り込みNG
                return false;
            }
            gwRestartTime = readValue;

            // IPアドレス変更待ち時間を取得
            if (!ReadFile(filename, SECTIONSETTING, KEY_IPCHANGE, GlobalData.IPCHANGEMIN, GlobalData.IPCHANGEMAX, ref readValue))
            {
                // IP変更時間取得NGであれば、取り込みNG
                return false;
            }
            // 値取得OK
            GlobalData.gwRestartTime = gwRestartTime;
            // Both times are committed together, so a failed IP-change read cannot leave only the
            // restart time updated.
            GlobalData.ipChangeTime = readValue;

            return true;
        }

        /// <summary>
        /// 設定.iniファイルから各キーの値を取得
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="min">取得値を超値チェック 最小値</param>
        /// <param name="max">取得値を超値チェック 最大値</param>
        /// <param name="intValue">設定値</param>
        /// <returns>取得OK(true) / NG(false)</returns>
        bool ReadFile(string filename, string section, string key, int min, int max, ref int intValue)
        {
            // Passing a sentinel as the default lets an absent key be told apart from a present
            // one; a key whose value is the literal text NO_EXIST also counts as absent.
            const string NO_EXIST = "NO_EXIST";
            string strValue = IniFileHandler.GetPrivateProfileString(section, key, NO_EXIST, filename);
            // A key written with nothing after the equals sign returns an empty string and is
            // rejected like a missing key.
            if (strValue == NO_EXIST || strValue == "")
            {
                return false;
            }

            // Parsing comes first, so text such as 12a fails before the range check; the range
            // check is then given the original string, with max passed before min.
            int readValue;
            // 値（int)取得チェック
            if (int.TryParse(strValue, out readValue))
            {
                // 超値チェック
                if (InputCheck.NumCheck(strValue, max, min) != InputCheck.Error.NONE)
                {
                    return false;
                }
            }
            else
            {
                // 値取得NGであれば、取り込みNG
                return false;
            }
            // 値取得OK
            intValue = readValue;

            // intValue is assigned only here, so on every false return the caller's variable keeps
            // its previous value.
            return true;
        }

        /// <summary>
        /// ファイルの存在を確認
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <returns>ファイルがあれば true / なければ false</returns>
        private bool IsFileExist(string filename)
        {
            if (!System.IO.File.Exists(filename))
            {
                return false;
            }
            return true;
        }
    }
}
