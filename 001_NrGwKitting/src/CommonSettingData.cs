/*
 * Holds one set of gateway settings as plain public fields, together with the numeric limits that
 * go with them. Text settings start as empty strings and numeric settings start as null. The class
 * checks nothing against its constants; they only declare ranges. DeviceSettingData and GlobalData
 * each use one instance for shared settings and an array of ten more for port mappings.
 */
namespace NrGwKitting
{
    /// <summary>
    /// コモン設定情報格納用クラス
    /// </summary>
    public class CommonSettingData
    {
        /// <summary>
        /// Each limit is either a MAX alone or a MIN/MAX pair. Where only a MAX is given, no lower
        /// bound is declared here. Most password limits pair a minimum of 3 with their maximum.
        /// </summary>
        public const int APNMAX = 32;
        public const int APNUSERMAX = 32;
        public const int APNPASSMAX = 32;
        public const int APNPASSMIN = 3;
        /// <summary>
        /// The flush mode range starts below zero, at -1, and runs up to 3600000, the widest
        /// numeric range in this class.
        /// </summary>
        public const int FLUSHMODEMIN = -1;
        public const int FLUSHMODEMAX = 3600000;
        public const int FLUSHCYCLEMAX = 10000;
        public const int FLUSHCYCLEMIN = 1;
        public const int LEDOFFMAX = 1000;
        public const int LEDOFFMIN = 1;
        public const int LEDONMAX = 1000;
        public const int LEDONMIN = 1;
        /// <summary>
        /// The five light-off levels, numbered 4 down to 0, share the same 0 to 4 range, one
        /// MIN/MAX pair per level.
        /// </summary>
        public const int LIGHTOFFLV4MAX = 4;
        public const int LIGHTOFFLV4MIN = 0;
        public const int LIGHTOFFLV3MAX = 4;
        public const int LIGHTOFFLV3MIN = 0;
        public const int LIGHTOFFLV2MAX = 4;
        public const int LIGHTOFFLV2MIN = 0;
        public const int LIGHTOFFLV1MAX = 4;
        public const int LIGHTOFFLV1MIN = 0;
        public const int LIGHTOFFLV0MAX = 4;
        public const int LIGHTOFFLV0MIN = 0;
        public const int NORMALUSERMAX = 24;
        public const int NORMALPASSMAX = 24;
        public const int NORMALPASSMIN = 3;
        public const int ADMINUSERMAX = 24;
        public const int ADMINPASSMAX = 24;
        public const int ADMINPASSMIN = 3;
        public const int LEASEMIN = 60;
        public const int LEASEMAX = 86400;
        public const int LINKDETECTMIN = 0;
        public const int LINKDETECTMAX = 60;
        /// <summary>
        /// Every port limit here spans 0 to 65535, the full range of a 16-bit unsigned port number.
        /// </summary>
        public const int MAPPINGPORTMIN = 0;
        public const int MAPPINGPORTMAX = 65535;
        public const int SSHPORTMIN = 0;
        public const int SSHPORTMAX = 65535;
        public const int URLMAX = 126;
        public const int ACSUSERMAX = 62;
        public const int ACSPASSMAX = 62;
        public const int ACSPASSMIN = 3;
        public const int CERTIFICATEMAX = 128;
        public const int CONNECTIONINTERVALMAX = 86400;
        public const int CONNECTIONINTERVALMIN = 1;
        public const int HTTPSPORTMAX = 65535;
        public const int HTTPSPORTMIN = 0;
        public const int SFTPPORTMAX = 65535;
        public const int SFTPPORTMIN = 0;
        /// <summary>
        /// The SFTP limits differ from the other credentials: the user and password maximums are 20
        /// and 16, and the password minimum is 0, so an empty password still falls within range.
        /// </summary>
        public const int SFTPUSERMAX = 20;
        public const int SFTPPASSMAX = 16;
        public const int SFTPPASSMIN = 0;
        public const int FIRMWAREMAX = 128;
        public const int PORTMAX = 65535;
        public const int PORTMIN = 0;
        /// <summary>
        /// An unset text setting reads as the empty string rather than null.
        /// </summary>
        public string rat = "";
        public string apn = "";
        public string apnType = "";
        public string apnUser = "";
        public string apnPassword = "";
        public string apnPdp = "";
        public string ethIP = "";
        public string ethSubnet = "";
        public string ethGateway = "";
        public string normalUser = "";
        public string normalPass = "";
        public string adminUser = "";
        public string adminPass = "";
        /// <summary>
        /// On/off settings such as this one are stored as strings, not bool, so their meaning rests
        /// on the text written into them.
        /// </summary>
        public string dhcpEnabled = "";
        public string dhcpAddressStart = "";
        public string dhcpAddressEnd = "";
        /// <summary>
        /// Numeric settings are nullable and start as null, which keeps "not set" distinct from 0.
        /// </summary>
        public int? ledPeriod = null;
        public int? ledCycle = null;
        public int? ledOff = null;
        public int? ledOn = null;
        public int? ledN4 = null;
        public int? ledN3 = null;
        public int? ledN2 = null;
        public int? ledN1 = null;
        public int? ledN0 = null;
        public string linkEnabled = "";
        /// <summary>
        /// Signal thresholds come in RSRP/RSRQ pairs for levels 4 down to 1 only, one set prefixed
        /// lte and one prefixed ss. Unlike the LED level fields, they have no level 0 pair.
        /// </summary>
        public int? lteRsrpN4 = null;
        public int? lteRsrqN4 = null;
        public int? lteRsrpN3 = null;
        public int? lteRsrqN3 = null;
        public int? lteRsrpN2 = null;
        public int? lteRsrqN2 = null;
        public int? lteRsrpN1 = null;
        public int? lteRsrqN1 = null;
        public int? ssRsrpN4 = null;
        public int? ssRsrqN4 = null;
        public int? ssRsrpN3 = null;
        public int? ssRsrqN3 = null;
        public int? ssRsrpN2 = null;
        public int? ssRsrqN2 = null;
        public int? ssRsrpN1 = null;
        public int? ssRsrqN1 = null;
        public int? dhcpLease = null;
        public string natType = "";
        public string portMapEnabled = "";
        public int? linkDetectTime = null;
        public int? portMapPortNum = null;
        public string portMapIP = "";
        public string portMapProtocol = "";
        public int? sshPortNum = null;
        public string trEnabled = "";
        public string acsUrl = "";
        public string acsUser = "";
        public string acsPassword = "";
        public string certificateName = "";
        public string regularConnectEnabled = "";
        public int? connectionInterval = null;
        public int? httpsPort = null;
        public int? sftpPort = null;
        public string sftpUser = "";
        public string sftpPassword = "";
        public string sftpServerAddress = "";
        public string firmwareName = "";

        public string loginuser = "";
        public string loginpass = "";
    }
}
