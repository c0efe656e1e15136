/*
 * Exposes a single shared command object built on NrGwCommon.Command, adding a gathered
 * device-status fetch. SettingSequence uses the getState and log_blocking flags to refuse
 * overlapping work. It calls getDeviceStatus, which issues one status query per DeviceStatus
 * field, and publishes a non-null result to GlobalData.deviceStatus.
 */
namespace NrGwMaintenance
{
    public class MaintenanceCommand : NrGwCommon.Command
    {
        public bool log_blocking = false;
        public bool getState = false;
        public bool reserveSftpLog = false;

        /// <summary>
        /// Created eagerly during static initialization; the private constructor makes Instance()
        /// the only way to get an object.
        /// </summary>
        private static MaintenanceCommand _obj = new MaintenanceCommand();
        private MaintenanceCommand() { }
        public static MaintenanceCommand Instance()
        {
            return _obj;
        }

        /// <summary>
        /// Returns false without querying while log_blocking or getState is set. getState stays
        /// true for the whole fetch, so a second call made meanwhile is refused. If getDeviceStatus
        /// returns null, the previous GlobalData.deviceStatus is kept.
        /// </summary>
        public bool SettingSequence()
        {
            if (log_blocking || getState)
            {
                return false;
            }
            getState = true;
            DeviceStatus tmpStatus = getDeviceStatus() ;
            getState = false;
            if (tmpStatus == null)
            {
                return false;
            }
            else
            {
                GlobalData.deviceStatus = tmpStatus;
                return true;
            }
        }

        /// <summary>
        /// Returns null when isConnected() is false. Otherwise it runs the queries in the order the
        /// initializer lists them and gathers their results into one new snapshot.
        /// </summary>
        public DeviceStatus getDeviceStatus()
        {
            if (!isConnected())
            {
                return null;
            }
            return new DeviceStatus
            {
                CellularIpconfig = ShowStatusCellularIpconfig(),
                CellularStatistics = ShowStatusCellularStatistics(),
                Card = ShowStatusCard(),
                Operator = ShowStatusOperator(),
                Register = ShowStatusRegister(),
                LteLevel = ShowStatusLteLevel(),
                NrLevel = ShowStatusNrLevel(),
                Tr069Access = ShowStatusTr069Access(),
                PeriodicInfoAccess = ShowStatusPeriodicInfoAccess(),
                AcsControlStatus = ShowStatusAcsControlStatus(),
                EthLink = ShowStatusEthLink(),
                UsbLink = ShowStatusUsbLink(),
                SerialNumber = ShowStatusSerialNumber(),
                Imei = ShowStatusImei(),
                Imsi = ShowStatusImsi(),
                EthMac = ShowStatusEthMac(),
                SwVersion = ShowStatusSwVersion(),
                LteRadio = ShowStatusLteRadio(),
                NrRadio = ShowStatusNrRadio(),
            };
        }
    }
}
