/*
 * Loads the connection settings from maintenance.ini in the application folder into GlobalData.
 * ReadMaintenanceFile first checks that the file exists. It then reads the IpAddress, User,
 * Password, Interval and SshPort keys of the Setting section, in that order. Each read uses a
 * helper that rejects a missing or empty key and applies an InputCheck rule. The first failure
 * returns false before any GlobalData field changes. The five globals are written together only
 * after all five keys pass, so a bad file never leaves a half-applied configuration.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NrGwCommon;


namespace NrGwMaintenance
{
    public class MaintenanceSettingFile
    {
        const string MAINTENANCEFILENAME = "maintenance.ini";

        const string SECTIONSETTING = "Setting";

        const string KEY_IPADDR = "IpAddress";
        const string KEY_USER = "User";
        const string KEY_PASS = "Password";
        const string KEY_INTERVAL = "Interval";
        const string KEY_SSHPORT = "SshPort";

        /// <summary>
        /// Created eagerly, but the constructor is public, so other instances can also be made.
        /// </summary>
        private static MaintenanceSettingFile obj = new MaintenanceSettingFile();

        public MaintenanceSettingFile() { }

        public static MaintenanceSettingFile Instance()
        {
            return obj;
        }

        public bool ReadMaintenanceFile()
        {
            int intValue = 0;
            string strValue = "";

            // Plain string concatenation, which relies on BaseDirectory ending in a path
            // separator. The result has the form <app folder>\maintenance.ini.
            string strMaintenanceFile = AppDomain.CurrentDomain.BaseDirectory + MAINTENANCEFILENAME;

            //接続データ関連のバックアップ
            string strBkIpAddr = GlobalData.ipAddress;
            // The locals start as the current globals and take each validated value in turn. The
            // globals are assigned only at the end, after every read has succeeded.
            string strBkUser = GlobalData.adminUser;
            string strBkPass = GlobalData.adminPass;
            int intBkInterval = GlobalData.refleshInterval;
            int intBkPort = GlobalData.portnum;

            //①ini fileの存在チェック
            if (!IsFileExist(strMaintenanceFile)) { return false; }
            //②データの形式チェック
            if (!ReadFileIp(    strMaintenanceFile, SECTIONSETTING, KEY_IPADDR, ref strValue))         { return false; }       else { strBkIpAddr = strValue; }
            // Each read stops the method on failure. For example, a file with a valid IpAddress
            // but an empty User returns false, and GlobalData.ipAddress keeps its old value.
            if (!ReadFileUser(  strMaintenanceFile, SECTIONSETTING, KEY_USER, GlobalData.ADMINUSERMAX, ref strValue))      { return false; }       else { strBkUser = strValue; }
            if (!ReadFilePass(  strMaintenanceFile, SECTIONSETTING, KEY_PASS, GlobalData.ADMINPASSWORDMAX, GlobalData.ADMINPASSWORDMIN, ref strValue)) { return false; } else { strBkPass = strValue;
            }
            // Interval must pass NumCheck with bounds 1 and 60, and SshPort with bounds 0 and
            // 65535. intValue is reused, which works because each successful read overwrites it.
            if (!ReadFileInt(   strMaintenanceFile, SECTIONSETTING, KEY_INTERVAL, GlobalData.INTERVALMAX, GlobalData.INTERVALMIN, ref intValue)) { return false; } else { intBkInterval = intValue; }
            if (!ReadFileInt(   strMaintenanceFile, SECTIONSETTING, KEY_SSHPORT, GlobalData.PORTMAX, GlobalData.PORTMIN, ref intValue)) { return false; } else { intBkPort = intValue; }

            // Commit point: all five globals change together here.
            GlobalData.ipAddress = strBkIpAddr;
            GlobalData.adminUser = strBkUser;
            GlobalData.adminPass = strBkPass;
            GlobalData.refleshInterval = intBkInterval;
            GlobalData.portnum = intBkPort;
            return true;
        }

        private bool IsFileExist(string filename)
        {
            if (!File.Exists(filename))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The "NO_EXIST" default lets the method tell a missing key from a present one; an empty
        /// value is rejected too. A key whose text is literally NO_EXIST also counts as missing.
        /// The text must parse as an int and then pass NumCheck against max and min. For example,
        /// "12x" fails TryParse and returns false without calling NumCheck. On failure intValue is
        /// left unchanged.
        /// </summary>
        private bool ReadFileInt(string filename, string section, string key, int max, int min, ref int intValue)
        {
            string strDef = "NO_EXIST";
            string strValue = IniFileHandler.GetPrivateProfileString(section, key, strDef, filename);
            if (strValue == strDef || (strValue == ""))
            {
                return false;
            }

            int intReturn;
            if (int.TryParse(strValue, out intReturn))
            {
                if (InputCheck.NumCheck(strValue, max, min) != InputCheck.Error.NONE)
                {
                    //設定値NG 
                    return false;
                }
            }
            else
            {
                return false;
            }

            intValue = intReturn;
            return true;
        }

        /// <summary>
        /// Same missing/empty handling as ReadFileInt, then the text must pass IpFormatCheck. The
        /// value is stored exactly as read, with no trimming or normalising.
        /// </summary>
        private bool ReadFileIp(string filename, string section, string key, ref string value)
        {
            string strDef = "NO_EXIST";
            string strValue = IniFileHandler.GetPrivateProfileString(section, key, strDef, filename);
            if (strValue == strDef || (strValue == ""))
            {
                return false;
            }
            if (InputCheck.IpFormatCheck(strValue) != InputCheck.Error.NONE)
            {
                return false;
            }
            value = strValue;
            return true;
        }
        /// <summary>
        /// Validates against GlobalData.ADMINUSERMAX with an empty string as the third argument;
        /// the max parameter does not enter the check.
        /// </summary>
        private bool ReadFileUser(string filename, string section, string key, int max, ref string value)
        {
            string strDef = "NO_EXIST";
            string strValue = IniFileHandler.GetPrivateProfileString(section, key, strDef, filename);
            if (strValue == strDef || (strValue == ""))
            {
                return false;
            }
            if (InputCheck.UserCheck(strValue, GlobalData.ADMINUSERMAX, "") != InputCheck.Error.NONE)
            {
                return false;
            }
            //-------------------------------------
            //  問題なければ値を入れます
            value = strValue;
            return true;
        }

        /// <summary>
        /// Validates with the admin password bounds of 24 and 3 and Const.INITIAL_PASSWORD as the
        /// fourth argument. The max and min parameters do not enter the check.
        /// </summary>
        private bool ReadFilePass(string filename, string section, string key, int max, int min, ref string value)
        {
            string strDef = "NO_EXIST";
            string strValue = IniFileHandler.GetPrivateProfileString(section, key, strDef, filename);
            if (strValue == strDef || (strValue == ""))
            {
                return false;
            }
            if (InputCheck.PasswordCheck(strValue, GlobalData.ADMINPASSWORDMAX, GlobalData.ADMINPASSWORDMIN, Const.INITIAL_PASSWORD) != InputCheck.Error.NONE)
            {
                return false;
            }
            //-------------------------------------
            //  問題なければ値を入れます
            value = strValue;
            return true;
        }

    }
}
