/*
 * Imports and exports the common gateway settings as a Shift-JIS CSV file with two lines: a header
 * row and one row of 90 values. Fileimport lets the user pick a file and checks every value column
 * in a fixed order through InputCheck, returning an Error code for the first column that fails.
 * Only when all the checks pass does it copy the values into the shared
 * GlobalData.commonSettingData and GlobalData.portMappingData objects, turning empty numeric
 * columns into null. FileExport goes the other way: it builds a value row from the same global
 * objects, leaving the password columns empty, and writes it below the COMMONCONFIGITEMS header to
 * a file chosen in a save dialog. The header order, the indices read by Fileimport and the
 * concatenation order in FileExport all describe the same 90 column positions, so any change to
 * one must be made to all three.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NrGwCommon;

namespace NrGwKitting
{
    /// <summary>
    /// Has no fields of its own: both methods read or write the GlobalData settings objects, so an
    /// import replaces the values any later export or screen will see.
    /// </summary>
    class CommonSettingFile
    {
        /// <summary>
        /// Header row written as the first line of every export, holding 90 comma-separated column
        /// names. Index n in the value row matches the nth name here, counting from 0: RAT is 0,
        /// the first port mapping IP is 46, and the firmware name is 89. Fileimport skips this line
        /// without comparing it, so the column order is the only contract between the two methods.
        /// </summary>
        private const string COMMONCONFIGITEMS = "RAT,APN,認証タイプ,ユーザー,パスワード,PDPタイプ,点滅モード時間,点滅サイクル,"
            + "LEDオフ時間,LEDオン時間,ライトオフ回数(レベル4),ライトオフ回数(レベル3),ライトオフ回数(レベル2),ライトオフ回数(レベル1),ライトオフ回数(レベル0),"
            + "LTEしきい値(レベル4)RSRP下限値,LTEしきい値(レベル4)RSRQ下限値,LTEしきい値(レベル3)RSRP下限値,LTEしきい値(レベル3)RSRQ下限値,"
            + "LTEしきい値(レベル2)RSRP下限値,LTEしきい値(レベル2)RSRQ下限値,LTEしきい値(レベル1)RSRP下限値,LTEしきい値(レベル1)RSRQ下限値,"
            + "NRしきい値(レベル4)SS-RSRP下限値,NRしきい値(レベル4)SS-RSRQ下限値,NRしきい値(レベル3)SS-RSRP下限値,NRしきい値(レベル3)SS-RSRQ下限値,"
            + "NRしきい値(レベル2)SS-RSRP下限値,NRしきい値(レベル2)SS-RSRQ下限値,NRしきい値(レベル1)SS-RSRP下限値,NRしきい値(レベル1)SS-RSRQ下限値,"
            + "EthernetIPアドレス,Ethernetサブネットマスク,Ethernetデフォルトゲートウェイ,一般用ユーザー名,一般用パスワード,管理用ユーザー名,管理用パスワード,"
            + "DHCP有効無効設定,DHCPリース時間,DHCPアドレス開始,DHCPアドレス終了,リンクパススルー有効無効設定,リンクパススルー検知時間,NATタイプ設定,"
            + "ポートマッピング有効無効設定,ポートマッピングIPアドレス#1,ポートマッピングプロトコル#1,ポートマッピングポート番号#1,"
            + "ポートマッピングIPアドレス#2,ポートマッピングプロトコル#2,ポートマッピングポート番号#2,"
            + "ポートマッピングIPアドレス#3,ポートマッピングプロトコル#3,ポートマッピングポート番号#3,"
            + "ポートマッピングIPアドレス#4,ポートマッピングプロトコル#4,ポートマッピングポート番号#4,"
            + "ポートマッピングIPアドレス#5,ポートマッピングプロトコル#5,ポートマッピングポート番号#5,"
            + "ポートマッピングIPアドレス#6,ポートマッピングプロトコル#6,ポートマッピングポート番号#6,"
            + "ポートマッピングIPアドレス#7,ポートマッピングプロトコル#7,ポートマッピングポート番号#7,"
            + "ポートマッピングIPアドレス#8,ポートマッピングプロトコル#8,ポートマッピングポート番号#8,"
            + "ポートマッピングIPアドレス#9,ポートマッピングプロトコル#9,ポートマッピングポート番号#9,"
            + "ポートマッピングIPアドレス#10,ポートマッピングプロトコル#10,ポートマッピングポート番号#10,"
            + "SSHポート番号,TR-069 有効無効設定,TR-069 ACSURL,TR-069 ACSユーザー,TR-069 ACSパスワード,TR-069 証明書名,TR-069定期通信有効無効設定,TR-069 定期通信間隔,"
            + "httpsポート番号,SFTPポート番号,SFTPユーザー名,SFTPパスワード,SFTPサーバーアドレス,"
            + "ファームウェア名";

        /// <summary>
        /// Result codes of Fileimport. NONE means the import succeeded, CSV means the value row did
        /// not split into 90 fields, CANCEL means the open dialog was dismissed, and OTHER means an
        /// exception was caught. Each remaining member names the column or column group whose check
        /// failed first. Members are numbered by their order in this list, starting from NONE = 0,
        /// so inserting a member changes the number of every member after it.
        /// </summary>
        public enum Error
        {
            NONE = 0,
            /// <summary>
            /// Returned before any per-column check runs, so a row with the wrong field count never
            /// reaches the value validators.
            /// </summary>
            CSV,
            /// <summary>
            /// Returned without opening a file, so nothing in GlobalData changes.
            /// </summary>
            CANCEL,
            RAT,
            APN,
            AUTHTYPE,
            APNUSER,
            APNPASSWORD,
            PDPTYPE,
            FLUSHMODE,
            FLUSHCYCLE,
            /// <summary>
            /// Listed before LEDOFF, although in the file the LED off time (column 8) comes before
            /// the LED on time (column 9). The order matters only for the numeric values, not for
            /// which check returns which code.
            /// </summary>
            LEDON,
            LEDOFF,
            LIGHTOFFLV4,
            LIGHTOFFLV3,
            LIGHTOFFLV2,
            LIGHTOFFLV1,
            LIGHTOFFLV0,
            /// <summary>
            /// One code covers all four level columns of a measurement, because Fileimport checks
            /// levels 4 to 1 in a single call. The same holds for the three codes that follow.
            /// </summary>
            LTERSRP,
            LTERSRQ,
            NRSSRSRP,
            NRSSRSRQ,
            ETHIP,
            ETHSUBNET,
            ETHGW,
            NORMALUSER,
            NORMALPASS,
            ADMINUSER,
            ADMINPASS,
            DHCPENABLED,
            DHCPLEASE,
            /// <summary>
            /// Covers both the DHCP start and end address, which are checked together.
            /// </summary>
            DHCPIP,
            LINKPATHENABLE,
            LINKDETECTION,
            NATTYPE,
            PORTMAPENABLE,
            /// <summary>
            /// This code and the two after it do not say which of the ten port mapping entries
            /// failed, only which kind of field failed.
            /// </summary>
            PORTMAPIP,
            PORTMAPPROTOCOL,
            PORTMAPPORT,
            SSHPORT,
            TRENABLE,
            ACSURL,
            ACSUSER,
            ACSPASS,
            CERTIFICATE,
            CONNECTIONENABLE,
            CONNECTIONINTERVAL,
            HTTPSPORT,
            SFTPPORT,
            SFTPUSER,
            SFTPPASS,
            SFTPADDRESS,
            FIRMWARE,
            /// <summary>
            /// Reached from the catch block. This includes the case where the file has no second
            /// line: ReadLine then returns null, and Split throws on it.
            /// </summary>
            OTHER
        }
        /// <summary>
        /// Shows an open dialog, reads the second line of the chosen file, and validates it column
        /// by column. The checks are nested switches, so each later check runs only inside the
        /// accepted case of the one before. A failure closes the reader and returns at once, before
        /// anything is stored. Once every check passes, control falls out of the try block and the
        /// values are copied into GlobalData. As a result, a rejected file leaves the previously
        /// loaded settings as they were.
        /// </summary>
        public Error Fileimport()
        {
            // Holds the split value row. Index i is the value for the i-th header name in
            // COMMONCONFIGITEMS.
            string[] commonSetting = new string[91];     // 値を格納する配列
            // Has no filter set, so any file type can be chosen; a non-CSV file usually fails the
            // column count or a value check.
            OpenFileDialog ofd = new OpenFileDialog();
            // The file is decoded as Shift-JIS, which is the same encoding FileExport writes, so
            // exported Japanese text reads back unchanged.
            Encoding sjisEnc = Encoding.GetEncoding("Shift-Jis");  // シフトJIS

            // Every branch that does not return an error stores the values and returns NONE.
            // Dismissing the dialog goes straight to CANCEL.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                StreamReader sr = null;
                try
                {
                    // Throws if the file cannot be opened. sr stays null in that case, which is
                    // why the catch block tests it before closing.
                    sr = new StreamReader(ofd.FileName, sjisEnc);    // ファイル読み込み
                    // The header line is read and discarded without being compared, so the meaning
                    // of each column depends only on its position.
                    sr.ReadLine();      // 1行目の項目行を読み取る
                    // Splits on every comma and has no quoting rule. A value that contains a comma
                    // adds one field: a row that is otherwise correct then has 91 fields and is
                    // rejected as CSV below. Values are not trimmed, so surrounding spaces are
                    // passed to the checks as they are.
                    commonSetting = sr.ReadLine().Split(',');   // csv形式で分割
                    // Exactly 90 fields are required, indices 0 to 89, which match the 90 header
                    // names. The fixed indices used below depend on this guard.
                    if (commonSetting.Length != 90)
                    {
                        sr.Close();
                        return Error.CSV;
                    }
                    // Each check below compares against InputCheck.Error.NONE only. Any other
                    // result, including EMPTY, is a failure unless a switch lists EMPTY
                    // explicitly.
                    if (InputCheck.RatCheck(commonSetting[0]) != InputCheck.Error.NONE)
                    {
                        sr.Close();
                        return Error.RAT;
                    }
                    // Column 1, the APN, is checked against CommonSettingData.APNMAX together with
                    // a fixed second bound.
                    if (InputCheck.NmsStrFormatCheck(commonSetting[1], CommonSettingData.APNMAX, 999) != InputCheck.Error.NONE)
                    {
                        sr.Close();
                        return Error.APN;
                    }
                    if (InputCheck.AuthTypeCheck(commonSetting[2]) != InputCheck.Error.NONE)
                    {
                        sr.Close();
                        return Error.AUTHTYPE;
                    }
                    // For the APN user name, both NONE and EMPTY are accepted, so a blank user
                    // name passes. Any other result falls to the default case and returns APNUSER.
                    switch (InputCheck.CommonUsernameFormatCheck(commonSetting[3],CommonSettingData.APNUSERMAX))
                    {
                        case InputCheck.Error.NONE:
                        case InputCheck.Error.EMPTY:
                            // The APN password in column 4 is also accepted when it is empty.
                            // Every check after this one is nested inside its accepted case.
                            switch (InputCheck.SimplePasswordCheck(commonSetting[4], CommonSettingData.APNPASSMAX, CommonSettingData.APNPASSMIN))
                            {
                                case InputCheck.Error.NONE:
                                case InputCheck.Error.EMPTY:
                                    // The PDP type in column 5 must return NONE.
                                    if (InputCheck.PdpTypeCheck(commonSetting[5]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.PDPTYPE;
                                    }
                                    // Columns 6 to 14 are numeric LED settings. Each one is
                                    // range-checked against its own MAX/MIN pair from
                                    // CommonSettingData, in file order.
                                    if (InputCheck.NumCheck(commonSetting[6], CommonSettingData.FLUSHMODEMAX, CommonSettingData.FLUSHMODEMIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.FLUSHMODE;
                                    }
                                    if (InputCheck.NumCheck(commonSetting[7], CommonSettingData.FLUSHCYCLEMAX, CommonSettingData.FLUSHCYCLEMIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.FLUSHCYCLE;
                                    }
                                    // Column 8 is the LED off time and column 9 the LED on time,
                                    // matching the header, so LEDOFF is checked here before LEDON.
                                    if (InputCheck.NumCheck(commonSetting[8], CommonSettingData.LEDOFFMAX, CommonSettingData.LEDOFFMIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LEDOFF;
                                    }
                                    if (InputCheck.NumCheck(commonSetting[9], CommonSettingData.LEDONMAX, CommonSettingData.LEDONMIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LEDON;
                                    }
                                    // Columns 10 to 14 hold the light-off counts from level 4 down
                                    // to level 0, and each maps to its own error code.
                                    if (InputCheck.NumCheck(commonSetting[10], CommonSettingData.LIGHTOFFLV4MAX, CommonSettingData.LIGHTOFFLV4MIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LIGHTOFFLV4;
                                    }
                                    if (InputCheck.NumCheck(commonSetting[11], CommonSettingData.LIGHTOFFLV3MAX, CommonSettingData.LIGHTOFFLV3MIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LIGHTOFFLV3;
                                    }
                                    if (InputCheck.NumCheck(commonSetting[12], CommonSettingData.LIGHTOFFLV2MAX, CommonSettingData.LIGHTOFFLV2MIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LIGHTOFFLV2;
                                    }
                                    if (InputCheck.NumCheck(commonSetting[13], CommonSettingData.LIGHTOFFLV1MAX, CommonSettingData.LIGHTOFFLV1MIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LIGHTOFFLV1;
                                    }
                                    if (InputCheck.NumCheck(commonSetting[14], CommonSettingData.LIGHTOFFLV0MAX, CommonSettingData.LIGHTOFFLV0MIN) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LIGHTOFFLV0;
                                    }
                                    // RSRP and RSRQ alternate in the file, so the four RSRP level
                                    // values (4, 3, 2, 1) are at every second index: 15, 17, 19,
                                    // 21. RadioWaveCheck receives all four at once, so it can
                                    // judge them against each other as well as one by one.
                                    if (InputCheck.RadioWaveCheck(commonSetting[15], commonSetting[17], commonSetting[19], commonSetting[21]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LTERSRP;
                                    }
                                    // The LTE RSRQ values for levels 4 to 1 are at 16, 18, 20 and
                                    // 22.
                                    if (InputCheck.RadioWaveCheck(commonSetting[16], commonSetting[18], commonSetting[20], commonSetting[22]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.LTERSRQ;
                                    }
                                    // The NR block repeats the same layout eight columns later:
                                    // SS-RSRP is at 23, 25, 27 and 29.
                                    if (InputCheck.RadioWaveCheck(commonSetting[23], commonSetting[25], commonSetting[27], commonSetting[29]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.NRSSRSRP;
                                    }
                                    // The NR SS-RSRQ values for levels 4 to 1 are at 24, 26, 28
                                    // and 30.
                                    if (InputCheck.RadioWaveCheck(commonSetting[24], commonSetting[26], commonSetting[28], commonSetting[30]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.NRSSRSRQ;
                                    }
                                    // Columns 31 to 33 are the Ethernet IP address, subnet mask
                                    // and default gateway. All three use the same format check and
                                    // differ only in the error they return.
                                    if (InputCheck.IpFormatCheck(commonSetting[31]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.ETHIP;
                                    }
                                    if (InputCheck.IpFormatCheck(commonSetting[32]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.ETHSUBNET;
                                    }
                                    if (InputCheck.IpFormatCheck(commonSetting[33]) != InputCheck.Error.NONE)
                                    {
                                        sr.Close();
                                        return Error.ETHGW;
                                    }
                                    // The general-use user name in column 34 may be empty, like
                                    // the APN user name. The fixed string argument is passed on to
                                    // InputCheck as it is.
                                    switch (InputCheck.UserCheck(commonSetting[34], CommonSettingData.NORMALUSERMAX, "normal"))
                                    {
                                        case InputCheck.Error.NONE:
                                        case InputCheck.Error.EMPTY:
                                            // Unlike the APN password, the general-use password in
                                            // column 35 must return NONE; an EMPTY result counts
                                            // as a failure.
                                            if (InputCheck.PasswordCheck(commonSetting[35], CommonSettingData.NORMALPASSMAX, CommonSettingData.NORMALPASSMIN, "Normal1234") != InputCheck.Error.NONE)
                                            {
                                                sr.Close();
                                                return Error.NORMALPASS;
                                            }
                                            // The admin user name in column 36 follows the same
                                            // rule as the general-use one: NONE or EMPTY passes.
                                            switch (InputCheck.UserCheck(commonSetting[36], CommonSettingData.ADMINUSERMAX, "admin"))
                                            {
                                                case InputCheck.Error.NONE:
                                                case InputCheck.Error.EMPTY:
                                                    // The admin password in column 37 must return NONE.
                                                    if (InputCheck.PasswordCheck(commonSetting[37], CommonSettingData.ADMINPASSMAX, CommonSettingData.ADMINPASSMIN, "Admin1234") != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.ADMINPASS;
                                                    }
                                                    // Columns 38, 42, 45, 77 and 82 are enabled/disabled
                                                    // flags, and all of them go through EnabledCheck.
                                                    if (InputCheck.EnabledCheck(commonSetting[38]) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.DHCPENABLED;
                                                    }
                                                    if (InputCheck.NumCheck(commonSetting[39], CommonSettingData.LEASEMAX, CommonSettingData.LEASEMIN) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.DHCPLEASE;
                                                    }
                                                    // The DHCP start and end addresses in columns 40 and
                                                    // 41 are checked in one call, so InputCheck can
                                                    // compare the pair. Either one failing returns
                                                    // DHCPIP.
                                                    if (InputCheck.IpAddrCheck(commonSetting[40], commonSetting[41]) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.DHCPIP;
                                                    }
                                                    if (InputCheck.EnabledCheck(commonSetting[42]) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.LINKPATHENABLE;
                                                    }
                                                    if (InputCheck.NumCheck(commonSetting[43], CommonSettingData.LINKDETECTMAX, CommonSettingData.LINKDETECTMIN) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.LINKDETECTION;
                                                    }
                                                    // The NAT type in column 44 must return NONE.
                                                    if (InputCheck.NatTypeCheck(commonSetting[44]) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.NATTYPE;
                                                    }
                                                    if (InputCheck.EnabledCheck(commonSetting[45]) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.PORTMAPENABLE;
                                                    }
                                                    // Port mapping entry i uses columns 46+3i (IP),
                                                    // 47+3i (protocol) and 48+3i (port). Entry 0 uses 46
                                                    // to 48 and entry 9 uses 73 to 75. All ten IPs are
                                                    // checked before any protocol, so a bad IP in entry
                                                    // 2 is reported ahead of a bad port in entry 1.
                                                    for (int i = 0; i < 10; i++)
                                                    {
                                                        if (InputCheck.IpFormatCheck(commonSetting[46 + i * 3]) != InputCheck.Error.NONE)
                                                        {
                                                            sr.Close();
                                                            return Error.PORTMAPIP;
                                                        }
                                                    }
                                                    // The protocols are checked second, in entry order.
                                                    for (int i = 0; i < 10; i++)
                                                    {
                                                        if (InputCheck.PortProtocolCheck(commonSetting[47 + i * 3]) != InputCheck.Error.NONE)
                                                        {
                                                            sr.Close();
                                                            return Error.PORTMAPPROTOCOL;
                                                        }
                                                    }
                                                    // The ports are checked last, each against the
                                                    // shared mapping port range.
                                                    for (int i = 0; i < 10; i++)
                                                    {
                                                        if (InputCheck.NumCheck(commonSetting[48 + i * 3], CommonSettingData.MAPPINGPORTMAX, CommonSettingData.MAPPINGPORTMIN) != InputCheck.Error.NONE)
                                                        {
                                                            sr.Close();
                                                            return Error.PORTMAPPORT;
                                                        }
                                                    }
                                                    // Column 76 comes directly after the last port
                                                    // mapping column, 75. The SSH port must fall within
                                                    // its own range.
                                                    if (InputCheck.NumCheck(commonSetting[76], CommonSettingData.SSHPORTMAX, CommonSettingData.SSHPORTMIN) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.SSHPORT;
                                                    }
                                                    if (InputCheck.EnabledCheck(commonSetting[77]) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.TRENABLE;
                                                    }
                                                    // The ACS URL in column 78 is limited by URLMAX.
                                                    if (InputCheck.UrlCheck(commonSetting[78], CommonSettingData.URLMAX) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.ACSURL;
                                                    }
                                                    // The ACS user name in column 79 must return NONE,
                                                    // so unlike the other user names it is not accepted
                                                    // when empty.
                                                    if (InputCheck.CommonStrFormatCheck(commonSetting[79], CommonSettingData.ACSUSERMAX) != InputCheck.Error.NONE)
                                                    {
                                                        sr.Close();
                                                        return Error.ACSUSER;
                                                    }
                                                    // The ACS password in column 80 may be empty.
                                                    switch (InputCheck.PasswordCheck(commonSetting[80], CommonSettingData.ACSPASSMAX, CommonSettingData.ACSPASSMIN, "*****"))
                                                    {
                                                        case InputCheck.Error.NONE:
                                                        case InputCheck.Error.EMPTY:
                                                            // The certificate name in column 81 and the firmware
                                                            // name in column 89 both use FileNameCheck, each
                                                            // with its own length limit.
                                                            if (InputCheck.FileNameCheck(commonSetting[81], CommonSettingData.CERTIFICATEMAX) != InputCheck.Error.NONE)
                                                            {
                                                                sr.Close();
                                                                return Error.CERTIFICATE;
                                                            }
                                                            if (InputCheck.EnabledCheck(commonSetting[82]) != InputCheck.Error.NONE)
                                                            {
                                                                sr.Close();
                                                                return Error.CONNECTIONENABLE;
                                                            }
                                                            if (InputCheck.NumCheck(commonSetting[83], CommonSettingData.CONNECTIONINTERVALMAX, CommonSettingData.CONNECTIONINTERVALMIN) != InputCheck.Error.NONE)
                                                            {
                                                                sr.Close();
                                                                return Error.CONNECTIONINTERVAL;
                                                            }
                                                            if (InputCheck.NumCheck(commonSetting[84], CommonSettingData.HTTPSPORTMAX, CommonSettingData.HTTPSPORTMIN) != InputCheck.Error.NONE)
                                                            {
                                                                sr.Close();
                                                                return Error.HTTPSPORT;
                                                            }
                                                            if (InputCheck.NumCheck(commonSetting[85], CommonSettingData.SFTPPORTMAX, CommonSettingData.SFTPPORTMIN) != InputCheck.Error.NONE)
                                                            {
                                                                sr.Close();
                                                                return Error.SFTPPORT;
                                                            }
                                                            // The SFTP user name in column 86 is checked by the
                                                            // same method as the SFTP password, with 1 where the
                                                            // password call passes SFTPPASSMIN. It must return
                                                            // NONE.
                                                            if (InputCheck.SftpUserPasswordCheck(commonSetting[86], CommonSettingData.SFTPUSERMAX, 1) != InputCheck.Error.NONE)
                                                            {
                                                                sr.Close();
                                                                return Error.SFTPUSER;
                                                            }
                                                            // The SFTP password in column 87 may be empty.
                                                            switch (InputCheck.SftpUserPasswordCheck(commonSetting[87], CommonSettingData.SFTPPASSMAX, CommonSettingData.SFTPPASSMIN))
                                                            {
                                                                case InputCheck.Error.NONE:
                                                                case InputCheck.Error.EMPTY:
                                                                    // The SFTP server address in column 88 uses the IP
                                                                    // format check, like the Ethernet addresses.
                                                                    if (InputCheck.IpFormatCheck(commonSetting[88]) != InputCheck.Error.NONE)
                                                                    {
                                                                        sr.Close();
                                                                        return Error.SFTPADDRESS;
                                                                    }
                                                                    if (InputCheck.FileNameCheck(commonSetting[89], CommonSettingData.FIRMWAREMAX) != InputCheck.Error.NONE)
                                                                    {
                                                                        sr.Close();
                                                                        return Error.FIRMWARE;
                                                                    }
                                                                    // This is the one path where every check has passed.
                                                                    // The reader is closed here, and the chain of breaks
                                                                    // below leaves the try block for the assignments.
                                                                    sr.Close();
                                                                    break;
                                                                // Each default case closes the reader and returns
                                                                // the error for the check that its switch tested.
                                                                // The innermost failing switch decides which code is
                                                                // returned.
                                                                default:
                                                                    sr.Close();
                                                                    return Error.SFTPPASS;
                                                            }
                                                            break;
                                                        default:
                                                            sr.Close();
                                                            return Error.ACSPASS;
                                                    }
                                                    break;
                                                default:
                                                    sr.Close();
                                                    return Error.ADMINUSER;
                                            }
                                            break;
                                        default:
                                            sr.Close();
                                            return Error.NORMALUSER;
                                    }
                                    break;
                                default:
                                    sr.Close();
                                    return Error.APNPASSWORD;
                            }
                            break;
                        default:
                            sr.Close();
                            return Error.APNUSER;
                    }
                }
                catch
                {
                    // sr is null when the StreamReader constructor threw, for example because the
                    // file was missing or locked. Otherwise the open reader is closed before OTHER
                    // is returned.
                    if (sr != null)
                    {
                        sr.Close();
                    }
                    return Error.OTHER;
                }
                // The values are stored only after validation. These lines are outside the try
                // block, so an exception thrown here would not become Error.OTHER.
                GlobalData.commonSettingData.rat = commonSetting[0];
                GlobalData.commonSettingData.apn = commonSetting[1];
                GlobalData.commonSettingData.apnType = commonSetting[2];
                GlobalData.commonSettingData.apnUser = commonSetting[3];
                GlobalData.commonSettingData.apnPassword = commonSetting[4];
                GlobalData.commonSettingData.apnPdp = commonSetting[5];
                // Numeric columns use this rule: empty text stores null, and any other text is
                // parsed as an int, so "30" stores 30. FileExport writes a null as empty text, so
                // an unset value stays unset after an export and re-import.
                if (commonSetting[6] == "")
                {
                    GlobalData.commonSettingData.ledPeriod = null;
                }
                else
                {
                    GlobalData.commonSettingData.ledPeriod = int.Parse(commonSetting[6]);
                }
                if (commonSetting[7] == "")
                {
                    GlobalData.commonSettingData.ledCycle = null;
                }
                else
                {
                    GlobalData.commonSettingData.ledCycle = int.Parse(commonSetting[7]);
                }
                // The same empty-to-null rule, written with the test the other way round.
                if (commonSetting[8] != "")
                {
                    GlobalData.commonSettingData.ledOff = (int.Parse(commonSetting[8]));
                }
                else
                {
                    GlobalData.commonSettingData.ledOff = null;
                }
                if (commonSetting[9] != "")
                {
                    GlobalData.commonSettingData.ledOn = (int.Parse(commonSetting[9]));
                }
                else
                {
                    GlobalData.commonSettingData.ledOn = null;
                }
                // Columns 10 to 14 are stored in ledN4 down to ledN0, keeping the level 4 to 0
                // order of the file.
                if (commonSetting[10] != "")
                {
                    GlobalData.commonSettingData.ledN4 = (int.Parse(commonSetting[10]));
                }
                else
                {
                    GlobalData.commonSettingData.ledN4 = null;
                }
                if (commonSetting[11] != "")
                {
                    GlobalData.commonSettingData.ledN3 = (int.Parse(commonSetting[11]));
                }
                else
                {
                    GlobalData.commonSettingData.ledN3 = null;
                }
                if (commonSetting[12] != "")
                {
                    GlobalData.commonSettingData.ledN2 = (int.Parse(commonSetting[12]));
                }
                else
                {
                    GlobalData.commonSettingData.ledN2 = null;
                }
                if (commonSetting[13] != "")
                {
                    GlobalData.commonSettingData.ledN1 = (int.Parse(commonSetting[13]));
                }
                else
                {
                    GlobalData.commonSettingData.ledN1 = null;
                }
                if (commonSetting[14] != "")
                {
                    GlobalData.commonSettingData.ledN0 = (int.Parse(commonSetting[14]));
                }
                else
                {
                    GlobalData.commonSettingData.ledN0 = null;
                }
                // The LTE thresholds are stored in file order: RSRP and RSRQ alternate from level
                // 4 (15, 16) down to level 1 (21, 22).
                if (commonSetting[15] == "")
                {
                    GlobalData.commonSettingData.lteRsrpN4 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrpN4 = int.Parse(commonSetting[15]);
                }
                if (commonSetting[16] == "")
                {
                    GlobalData.commonSettingData.lteRsrqN4 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrqN4 = int.Parse(commonSetting[16]);
                }
                if (commonSetting[17] == "")
                {
                    GlobalData.commonSettingData.lteRsrpN3 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrpN3 = int.Parse(commonSetting[17]);
                }
                if (commonSetting[18] == "")
                {
                    GlobalData.commonSettingData.lteRsrqN3 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrqN3 = int.Parse(commonSetting[18]);
                }
                if (commonSetting[19] == "")
                {
                    GlobalData.commonSettingData.lteRsrpN2 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrpN2 = int.Parse(commonSetting[19]);
                }
                if (commonSetting[20] == "")
                {
                    GlobalData.commonSettingData.lteRsrqN2 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrqN2 = int.Parse(commonSetting[20]);
                }
                if (commonSetting[21] == "")
                {
                    GlobalData.commonSettingData.lteRsrpN1 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrpN1 = int.Parse(commonSetting[21]);
                }
                if (commonSetting[22] == "")
                {
                    GlobalData.commonSettingData.lteRsrqN1 = null;
                }
                else
                {
                    GlobalData.commonSettingData.lteRsrqN1 = int.Parse(commonSetting[22]);
                }
                // The NR thresholds in columns 23 to 30 follow the same alternating level 4 to 1
                // order, stored in the ss fields.
                if (commonSetting[23] == "")
                {
                    GlobalData.commonSettingData.ssRsrpN4 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrpN4 = int.Parse(commonSetting[23]);
                }
                if (commonSetting[24] == "")
                {
                    GlobalData.commonSettingData.ssRsrqN4 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrqN4 = int.Parse(commonSetting[24]);
                }
                if (commonSetting[25] == "")
                {
                    GlobalData.commonSettingData.ssRsrpN3 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrpN3 = int.Parse(commonSetting[25]);
                }
                if (commonSetting[26] == "")
                {
                    GlobalData.commonSettingData.ssRsrqN3 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrqN3 = int.Parse(commonSetting[26]);
                }
                if (commonSetting[27] == "")
                {
                    GlobalData.commonSettingData.ssRsrpN2 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrpN2 = int.Parse(commonSetting[27]);
                }
                if (commonSetting[28] == "")
                {
                    GlobalData.commonSettingData.ssRsrqN2 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrqN2 = int.Parse(commonSetting[28]);
                }
                if (commonSetting[29] == "")
                {
                    GlobalData.commonSettingData.ssRsrpN1 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrpN1 = int.Parse(commonSetting[29]);
                }
                if (commonSetting[30] == "")
                {
                    GlobalData.commonSettingData.ssRsrqN1 = null;
                }
                else
                {
                    GlobalData.commonSettingData.ssRsrqN1 = int.Parse(commonSetting[30]);
                }
                // Text columns are stored as they are, including empty strings; unlike the numeric
                // columns, none of them become null.
                GlobalData.commonSettingData.ethIP = commonSetting[31];
                GlobalData.commonSettingData.ethSubnet = commonSetting[32];
                GlobalData.commonSettingData.ethGateway = commonSetting[33];
                GlobalData.commonSettingData.normalUser = commonSetting[34];
                GlobalData.commonSettingData.normalPass = commonSetting[35];
                GlobalData.commonSettingData.adminUser = commonSetting[36];
                GlobalData.commonSettingData.adminPass = commonSetting[37];
                GlobalData.commonSettingData.dhcpEnabled = commonSetting[38];
                // The DHCP lease time is the only numeric value in the DHCP group. The start and
                // end addresses stay as text.
                if (commonSetting[39] == "")
                {
                    GlobalData.commonSettingData.dhcpLease = null;
                }
                else
                {
                    GlobalData.commonSettingData.dhcpLease = int.Parse(commonSetting[39]);
                }
                GlobalData.commonSettingData.dhcpAddressStart = commonSetting[40];
                GlobalData.commonSettingData.dhcpAddressEnd = commonSetting[41];
                GlobalData.commonSettingData.linkEnabled = commonSetting[42];
                if (commonSetting[43] == "")
                {
                    GlobalData.commonSettingData.linkDetectTime = null;
                }
                else
                {
                    GlobalData.commonSettingData.linkDetectTime = int.Parse(commonSetting[43]);
                }
                GlobalData.commonSettingData.natType = commonSetting[44];
                GlobalData.commonSettingData.portMapEnabled = commonSetting[45];
                // Entry i of GlobalData.portMappingData takes columns 46+3i to 48+3i, so the array
                // needs at least ten elements.
                for (int i = 0; i < 10; i++)
                {
                    GlobalData.portMappingData[i].portMapIP = commonSetting[46 + i * 3];
                    // Matching is exact and case-sensitive. Only the five listed words are kept;
                    // any other text, including an empty column, stores an empty string.
                    switch (commonSetting[47 + i * 3])
                    {
                        case "tcp":
                            GlobalData.portMappingData[i].portMapProtocol = "tcp";
                            break;
                        case "udp":
                            GlobalData.portMappingData[i].portMapProtocol = "udp";
                            break;
                        case "tcpudp":
                            GlobalData.portMappingData[i].portMapProtocol = "tcpudp";
                            break;
                        case "icmp":
                            GlobalData.portMappingData[i].portMapProtocol = "icmp";
                            break;
                        case "none":
                            GlobalData.portMappingData[i].portMapProtocol = "none";
                            break;
                        default:
                            GlobalData.portMappingData[i].portMapProtocol = "";
                            break;
                    }
                    // An empty port column stores null, the same as the other numeric settings.
                    if (commonSetting[48 + i * 3] == "")
                    {
                        GlobalData.portMappingData[i].portMapPortNum = null;
                    }
                    else
                    {
                        GlobalData.portMappingData[i].portMapPortNum = int.Parse(commonSetting[48 + i * 3]);
                    }
                }
                // The SSH port is read from column 76, just after the port mapping block.
                if (commonSetting[76] == "")
                {
                    GlobalData.commonSettingData.sshPortNum = null;
                }
                else
                {
                    GlobalData.commonSettingData.sshPortNum = int.Parse(commonSetting[76]);
                }
                GlobalData.commonSettingData.trEnabled = commonSetting[77];
                GlobalData.commonSettingData.acsUrl = commonSetting[78];
                GlobalData.commonSettingData.acsUser = commonSetting[79];
                GlobalData.commonSettingData.acsPassword = commonSetting[80];
                GlobalData.commonSettingData.certificateName = commonSetting[81];
                GlobalData.commonSettingData.regularConnectEnabled = commonSetting[82];
                // The interval, HTTPS port and SFTP port in columns 83 to 85 follow the same
                // empty-to-null rule.
                if (commonSetting[83] == "")
                {
                    GlobalData.commonSettingData.connectionInterval = null;
                }
                else
                {
                    GlobalData.commonSettingData.connectionInterval = int.Parse(commonSetting[83]);
                }
                if (commonSetting[84] == "")
                {
                    GlobalData.commonSettingData.httpsPort = null;
                }
                else
                {
                    GlobalData.commonSettingData.httpsPort = int.Parse(commonSetting[84]);
                }
                if (commonSetting[85] == "")
                {
                    GlobalData.commonSettingData.sftpPort = null;
                }
                else
                {
                    GlobalData.commonSettingData.sftpPort = int.Parse(commonSetting[85]);
                }
                // The SFTP user, password, server address and firmware name in columns 86 to 89
                // are stored as text.
                GlobalData.commonSettingData.sftpUser = commonSetting[86];
                GlobalData.commonSettingData.sftpPassword = commonSetting[87];
                GlobalData.commonSettingData.sftpServerAddress = commonSetting[88];
                GlobalData.commonSettingData.firmwareName = commonSetting[89];
                // Reached only after every check has passed and every value has been stored.
                return Error.NONE;
            }
            else
            {
                return Error.CANCEL;
            }
        }

        /// <summary>
        /// Builds one value row from GlobalData in the column order of COMMONCONFIGITEMS, then asks
        /// where to save it. The row is written under the header, so the file has the two-line
        /// layout that Fileimport reads. Success or failure is shown in a message box, and nothing
        /// is returned to the caller.
        /// </summary>
        public void FileExport()
        {
            // Collects columns 46 to 75. Each entry adds IP, protocol and port, each followed by a
            // comma, so the block ends with a comma and the SSH port can be appended right after
            // it. With ten entries, the block adds 30 columns.
            string portmapping = "";
            foreach (var pm in GlobalData.portMappingData)
            {
                // A port with no value is concatenated as empty text, which Fileimport reads back
                // as null.
                portmapping += pm.portMapIP + "," + pm.portMapProtocol + "," + pm.portMapPortNum + ",";
            }
            // Nullable numbers with no value become empty fields here. The five ",," pairs leave
            // the password columns empty: column 4 for the APN password, 35 and 37 for the general
            // and admin passwords, 80 for the ACS password and 87 for the SFTP password. Those
            // passwords are therefore never written to the file. Counting the port mapping block,
            // the row has the 90 fields that Fileimport requires.
            string commonSetting =
                GlobalData.commonSettingData.rat + "," +
                GlobalData.commonSettingData.apn + "," +
                GlobalData.commonSettingData.apnType + "," +
                GlobalData.commonSettingData.apnUser + ",," +
                GlobalData.commonSettingData.apnPdp + "," +
                GlobalData.commonSettingData.ledPeriod + "," +
                GlobalData.commonSettingData.ledCycle + "," +
                GlobalData.commonSettingData.ledOff + "," +
                GlobalData.commonSettingData.ledOn + "," +
                GlobalData.commonSettingData.ledN4 + "," +
                GlobalData.commonSettingData.ledN3 + "," +
                GlobalData.commonSettingData.ledN2 + "," +
                GlobalData.commonSettingData.ledN1 + "," +
                GlobalData.commonSettingData.ledN0 + "," +
                GlobalData.commonSettingData.lteRsrpN4 + "," +
                GlobalData.commonSettingData.lteRsrqN4 + "," +
                GlobalData.commonSettingData.lteRsrpN3 + "," +
                GlobalData.commonSettingData.lteRsrqN3 + "," +
                GlobalData.commonSettingData.lteRsrpN2 + "," +
                GlobalData.commonSettingData.lteRsrqN2 + "," +
                GlobalData.commonSettingData.lteRsrpN1 + "," +
                GlobalData.commonSettingData.lteRsrqN1 + "," +
                GlobalData.commonSettingData.ssRsrpN4 + "," +
                GlobalData.commonSettingData.ssRsrqN4 + "," +
                GlobalData.commonSettingData.ssRsrpN3 + "," +
                GlobalData.commonSettingData.ssRsrqN3 + "," +
                GlobalData.commonSettingData.ssRsrpN2 + "," +
                GlobalData.commonSettingData.ssRsrqN2 + "," +
                GlobalData.commonSettingData.ssRsrpN1 + "," +
                GlobalData.commonSettingData.ssRsrqN1 + "," +
                GlobalData.commonSettingData.ethIP + "," +
                GlobalData.commonSettingData.ethSubnet + "," +
                GlobalData.commonSettingData.ethGateway + "," +
                GlobalData.commonSettingData.normalUser +",," +
                GlobalData.commonSettingData.adminUser + ",," +
                GlobalData.commonSettingData.dhcpEnabled + "," +
                GlobalData.commonSettingData.dhcpLease + "," +
                GlobalData.commonSettingData.dhcpAddressStart + "," +
                GlobalData.commonSettingData.dhcpAddressEnd + "," +
                GlobalData.commonSettingData.linkEnabled + "," +
                GlobalData.commonSettingData.linkDetectTime + "," +
                GlobalData.commonSettingData.natType + "," +
                GlobalData.commonSettingData.portMapEnabled + "," +
                portmapping +
                GlobalData.commonSettingData.sshPortNum + "," +
                GlobalData.commonSettingData.trEnabled + "," +
                GlobalData.commonSettingData.acsUrl + "," +
                GlobalData.commonSettingData.acsUser + ",," +
                GlobalData.commonSettingData.certificateName + "," +
                GlobalData.commonSettingData.regularConnectEnabled + "," +
                GlobalData.commonSettingData.connectionInterval + "," +
                GlobalData.commonSettingData.httpsPort + "," +
                GlobalData.commonSettingData.sftpPort + "," +
                GlobalData.commonSettingData.sftpUser + ",," +
                GlobalData.commonSettingData.sftpServerAddress + "," +
                GlobalData.commonSettingData.firmwareName;

            // The row is built before the dialog is shown, so cancelling simply discards it and
            // writes nothing.
            SaveFileDialog sfd = new SaveFileDialog();
            // Limits the dialog to .csv files.
            sfd.Filter = "csvファイル (*.csv) | *.csv";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Uses Shift-JIS, the same encoding Fileimport reads with.
                Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");   // SJISで保存
                StreamWriter sw;
                try
                {
                    // false means an existing file is overwritten rather than appended to.
                    sw = new StreamWriter(sfd.FileName, false, sjisEnc);
                    // The header ends with a line break and the values are written without one.
                    // This gives exactly two lines, and the second ReadLine in Fileimport returns
                    // the whole value row.
                    sw.WriteLine(COMMONCONFIGITEMS);
                    sw.Write(commonSetting);

                }
                catch
                {
                    // An exception while creating the writer or writing the text shows this error
                    // box and returns. No success message is shown in that case.
                    MessageBox.Show(
                "エクスポートできませんでした。", "エラー",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                    return;
                }
                // Shown after both writes have returned without an exception.
                MessageBox.Show(
                    "エクスポートに成功しました。", "成功",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Closing the writer flushes the buffered text to the file. This happens after the
                // success box is dismissed.
                sw.Close();
            }
        }
    }
}
