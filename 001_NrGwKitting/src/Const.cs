using System.IO;
using System.Windows.Forms;

namespace NrGwKitting
{
    /// <summary>
    /// 定数定義クラス
    /// </summary>
    internal class Const
    {
        /// <summary>
        /// 初期ユーザー名
        /// </summary>
        public const string INITIAL_USER = "admin";
        /// <summary>
        /// 初期パスワード
        /// </summary>
        public const string INITIAL_PASSWORD = "Admin1234";
        /// <summary>
        /// 初期一般ユーザー名
        /// </summary>
        public const string INITIAL_NORMAL_USER = "normal";
        /// <summary>
        /// 初期一般パスワード
        /// </summary>
        public const string INITIAL_NORMAL_PASSWORD = "Normal1234";
        /// <summary>
        /// 初期IPアドレス (App.config の設定、既定値 192.168.0.3)
        /// </summary>
        public static readonly string INITIAL_IPADDRESS = Properties.Settings.Default.InitialIpAddress;
        /// <summary>
        /// ダミー文字列
        /// </summary>
        public const string DUMMY = "*****";
        /// <summary>
        /// 初期ポート番号 (App.config の設定、既定値 58729)
        /// </summary>
        public static readonly int INITIAL_PORTNO = Properties.Settings.Default.InitialPortNo;
        /// <summary>
        /// 出力フォルダ
        /// </summary>
        public static readonly string STARTUP_PATH = Application.StartupPath;
        /// <summary>
        /// Both folders are fixed once, when the type is first used, relative to the folder the
        /// executable starts from. For example, an exe in C:\Tool writes to C:\Tool\output.
        /// </summary>
        public static readonly string OUTPUT_PATH = Path.Combine(STARTUP_PATH, "output");
        public static readonly string OPERATION_LOG_PATH = Path.Combine(STARTUP_PATH, "operation_log");
    }
}
