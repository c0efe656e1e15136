/*
 * Shared mutable state and input limits for the whole tool.
 * MaintenanceSettingFile.ReadMaintenanceFile writes the connection values here only after all of
 * them validate. MaintenanceCommand.SettingSequence replaces deviceStatus after each successful
 * status fetch. The MAX/MIN constants are the bounds passed to the input checks.
 */
using System;

namespace NrGwMaintenance
{
    static class GlobalData
    {
        public static DateTime settingStartTime = DateTime.MinValue;
        public static string errorDetail = "";
        public static string ipAddress = "";

        public static string adminUser = "";
        public const int ADMINUSERMAX = 24;

        public static string adminPass = ""; 
        public const int ADMINPASSWORDMAX = 24;
        public const int ADMINPASSWORDMIN = 3;

        public const int	INTERVAL_DEFAULT	= 3;
        /// <summary>
        /// Starts at 3; the ini reader accepts only values that pass NumCheck with bounds 1 and 60.
        /// </summary>
        public static int   refleshInterval = INTERVAL_DEFAULT;
        public const int	INTERVALMAX			= 60;
        public const int	INTERVALMIN			= 1;

        /// <summary>
        /// Stays 0 until ReadMaintenanceFile succeeds; the ini reader checks it against PORTMIN and
        /// PORTMAX.
        /// </summary>
        public static int   portnum;
        public const int PORTMAX = 65535;
        public const int PORTMIN = 0;
        public const int PING_SIZE_MIN = 32;
        public const int PING_SIZE_MAX = 65500;
        public const int PING_COUNT_MIN = 1;
        public const int PING_COUNT_MAX = 2147483647;
        public const int PING_COUNT_DEFAULT = 4;
        public const int PING_INTERVAL_DEFAULT = 1;
        public const int PING_SIZE_DEFAULT = 32;
        public const int SFTPUSERMAX = 20;
        public const int SFTPPASSMAX = 16;


        /// <summary>
        /// Null until the first successful SettingSequence, so readers must handle null.
        /// </summary>
        public static DeviceStatus deviceStatus = null;


        public const int PING_INTERVAL_MIN = 1;
        public const int PING_INTERVAL_MAX = 2147482;

        public static string pingResult = "";

    }
}
