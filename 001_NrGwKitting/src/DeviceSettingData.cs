/*
 * Groups everything set on one device: individual settings, identifying strings, shared settings,
 * and ten port-mapping entries. The constructor fills all ten slots, but individual starts out
 * null.
 */
namespace NrGwKitting
{
    /// <summary>
    /// 各端末のセットアップ情報格納用クラス
    /// </summary>
    public class DeviceSettingData
    {
        public IndividualSettingData individual;
        public string settingMachineMacAddress = "";
        public string systemInfo = "";
        public string serialNo = "";
        public CommonSettingData commonSettingData = new CommonSettingData();
        public CommonSettingData[] portMappingData = new CommonSettingData[10];

        public DeviceSettingData()
        {
            for (int i = 0; i < 10; i++)
            {
                portMappingData[i] = new CommonSettingData();
            }
        }
    }
}
