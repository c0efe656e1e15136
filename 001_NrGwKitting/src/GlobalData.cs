using System;
using System.Collections.Generic;

namespace NrGwKitting
{
    /// <summary>
    /// グローバルデータ管理クラス
    /// </summary>
    public static class GlobalData
    {
        /// <summary>
        /// ダイアログ表示用の時間
        /// </summary>
        public static DateTime settingStartTime = DateTime.MinValue;
        /// <summary>
        /// Starts at NONE and is read for the current setting run. Nothing here resets it between
        /// runs.
        /// </summary>
        public static SettingStatus status = SettingStatus.NONE;
        /// <summary>
        /// Empty means no error detail has been recorded.
        /// </summary>
        public static string errorDetail = "";
        /// <summary>
        /// Number of devices to set up in one run. It starts at 1, so a run always has at least one
        /// target unless it is changed.
        /// </summary>
        public static int numberOfSetting = 1; //台数
        /// <summary>
        /// Index of the device currently being set, starting at 0.
        /// </summary>
        public static int settingMachineNo = 0; //設定端末No.
        public static string settingMachineMacAddress = ""; //設定端末MACアドレス
        /// <summary>
        /// On by default, so gateway settings are applied without manual steps unless this is
        /// switched off.
        /// </summary>
        public static bool autoSetting = true; //GW設定自動設定モード
        /// <summary>
        /// Off by default. When on, settings are matched per device by MAC address.
        /// </summary>
        public static bool macAddressMode = false; //macアドレス毎設定モード
        /// <summary>
        /// セルラー内容を手動で設定するかどうか
        /// </summary>
        public static bool manualCellular = false;
        /// <summary>
        /// lan内容を手動で設定するかどうか
        /// (WWV権限)
        /// </summary>
        public static bool manualLan = false;
        /// <summary>
        /// nms内容を手動で設定するかどうか
        /// (WWV権限)
        /// </summary>
        public static bool manualNms = false;
        /// <summary>
        /// 個別設定を手動で設定するかどうか
        /// (WWV権限)
        /// </summary>
        public static bool manualIndividual = false;
        /// <summary>
        /// FW更新を手動で設定するかどうか
        /// (WWV権限)
        /// </summary>
        public static bool manualFwUpdate = false;

        /// <summary>
        /// 設定内容出力するかどうか
        /// (WWV権限)
        /// </summary>
        public static bool nmsoutput = false;
        /// <summary>
        /// NMS設定出力して、NMS設定チェックを行ったかどうか
        /// (WWW権限)
        /// </summary>
        public static bool nmsValid = false;
        /// <summary>
        /// 手動登録した個別設定アイテムの値
        /// </summary>
        public static IndividualSettingData[] individualSettingData = new IndividualSettingData[100];
        /// <summary>
        /// 手動登録したコモン設定アイテムの値
        /// </summary>
        public static CommonSettingData commonSettingData = new CommonSettingData();
        /// <summary>
        /// 手動登録したポートマッピング設定アイテムの値
        /// </summary>
        public static CommonSettingData[] portMappingData = new CommonSettingData[10];
        //設定遅延時間
        public static int gwRestartTime = 60; //ルータ再起動(分単位)
        /// <summary>
        /// Both delays start inside their own min/max ranges.
        /// </summary>
        public static int ipChangeTime = 20; //GW接続先IP変更(分単位)

        /// <summary>
        /// Bounds for the delays, in minutes and inclusive. For example, a restart delay of 120 is
        /// allowed and 121 is not.
        /// </summary>
        public const int GWRESTARTMIN = 1;//ルータ再起動時間の最小値
        public const int GWRESTARTMAX = 120;//ルータ再起動時間の最大値
        public const int IPCHANGEMIN = 1;//GW接続先IP変更時間の最小値
        public const int IPCHANGEMAX = 60;//GW接続先IP変更時間の最大値

        /// <summary>
        /// Starts empty. One entry is added per device to be set up.
        /// </summary>
        public static List<DeviceSettingData> settingDeviceList = new List<DeviceSettingData>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        static GlobalData()
        {
            // The array was created with 100 null slots. This fills every slot so callers can use
            // any index without a null check. The bound must match the array size above.
            for (var i = 0; i < 100; i++)
            {
                individualSettingData[i] = new IndividualSettingData();
            }
            // Same for the 10 port-mapping slots, whose count must match the array size.
            for (var i = 0; i < 10; i++)
            {
                portMappingData[i] = new CommonSettingData();
            }
        }
    }
}
