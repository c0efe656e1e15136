/*
 * Holds one device's individual settings: text fields that default to empty, a check flag, and a
 * maximum length constant per field. GlobalData creates 100 instances up front.
 */
namespace NrGwKitting
{
    /// <summary>
    /// 個別設定情報格納用クラス
    /// </summary>
    public class IndividualSettingData
    {
        public bool check;
        public const int SYSTEMINFO_MAX = 32;
        public const int BASENAME_MAX = 126;
        public const int GROUPNAME_MAX = 126;
        public const int PACKAGENAME_MAX = 126;
        public const int MACHINENAME_MAX = 126;
        public const int HOSTNAME_MAX = 126;
        public const int MACADDRESS_MAX = 12;
        public string systeminfo = "";
        public string basename = "";
        public string group = "";
        public string package = "";
        public string machine = "";
        public string host = "";
        public string macaddress = "";
    }
}
