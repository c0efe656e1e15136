/*
 * A plain data holder for one snapshot of device status. MaintenanceCommand.getDeviceStatus fills
 * every field from one status query each, and SettingSequence publishes the result in
 * GlobalData.deviceStatus. Fields typed List<string> carry multi-line output; the ShowStatus
 * parsers turn those lines into label/value dictionaries.
 */
using System.Collections.Generic;

namespace NrGwMaintenance
{
    public class DeviceStatus
    {
        public List<string> CellularIpconfig;
        public List<string> CellularStatistics;
        public string Card;
        public string Operator;
        public List<string> Register;
        public string LteLevel;
        public string NrLevel;
        public string Tr069Access;
        public string PeriodicInfoAccess;
        public string AcsControlStatus;
        public string EthLink;
        public string UsbLink;
        public List<string> SerialNumber;
        public string Imei;
        public string Imsi;
        public string EthMac;
        public string SwVersion;
        public List<string> LteRadio;
        public List<string> NrRadio;
    }
}
