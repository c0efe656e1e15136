/*
 * Drives a device's command-line interface over SSH. Each public method builds one command string,
 * sends it through the inherited CommandProc into a fresh list of output lines, and turns those
 * lines into a string, a list or a bool. Most readers go through ShowStatus, which prefixes "show
 * status", and accept the reply only when it has the expected number of lines and its first line
 * is not "ERROR". Most setters require exactly one reply line equal to "OK". The account and
 * password methods make several CommandProc calls in a fixed order within one exchange, and
 * several setters finish by calling Logout, often with a one-second sleep.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

namespace NrGwCommon
{
    /// <summary>
    /// The class holds no fields except constants; each method builds its own lines list, so
    /// nothing carries over between calls in this class. Failures surface in different shapes
    /// depending on the method. String readers return null, except ShowCardCommand and
    /// ShowStatusDhcpAccess, which return "". List readers return either null or an empty list, and
    /// setters return false. Callers have to check for the shape that each method uses.
    /// </summary>
    public class Command : SshCommunication
    {
        /// <summary>
        /// コマンドタイムアウト時間
        /// </summary>
        private const int FW_UPDATE_WAIT_TIME = 150;

        /// <summary>
        /// ShowCardCommand accepts only these exact three replies, and the comparison is
        /// case-sensitive, so "present" or "Present " would be rejected. The constants are
        /// protected, so derived classes can compare against the same strings.
        /// </summary>
        protected const string SIM_ABSENT = "Absent";
        protected const string SIM_PRESENT = "Present";
        protected const string SIM_ERROR = "Error";

        /// <summary>
        /// "show status card"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowCardCommand()
        {
            List<string> lines = new List<string>();
            // Sends the full command text itself rather than going through ShowStatus, so there is
            // no separate check for ": No such command.". Such a line would fail the value check
            // below anyway.
            if (CommandProc("show status card", ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Error("\"show status card\"実行失敗");
                return "";
            }

            // Exactly one line is required; zero lines or two or more lines both log and return
            // "".
            if (lines.Count == 1)
            {
                // Acts as a whitelist. The result is always one of the three constants or "",
                // never some other text from the device. For example, a single line "Unknown" is
                // logged and becomes "".
                if (lines[0] != SIM_ABSENT && lines[0] != SIM_PRESENT && lines[0] != SIM_ERROR)
                {
                    DebugLog.Error("\"show status card\"結果異常");
                    return "";
                }
                
                if (lines[0] == SIM_PRESENT)
                {
                    return SIM_PRESENT;
                }
                else if (lines[0] == SIM_ABSENT)
                {
                    return SIM_ABSENT;
                }
                else if (lines[0] == SIM_ERROR)
                {
                    return SIM_ERROR;
                }
            }
            else
            {
                DebugLog.Error("\"show status card\"結果異常");
                return "";
            }
            return "";
        }

        #region show status関連
        /// <summary>
        /// 収集したshow statusコマンド結果を返す
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns>コマンド結果</returns>
        private List<string> ShowStatus(string param)
        {
            List<string> lines = new List<string>();
            // The parameter follows a single space, so "eth link" becomes "show status eth link".
            // Multi-word parameters are passed as they are, with no quoting.
            string command = string.Format("show status {0}", param);
            // On a failed exchange the list is cleared, so anything already placed in it stays out
            // of the result. Callers see the failure only as an empty list.
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"実行失敗", command));
                lines.Clear();
                return lines;
            }

            // A first line ending in ": No such command." is treated the same way as a failed
            // exchange: it is logged as an invalid command and an empty list is returned. Only the
            // first line is inspected.
            if (lines.Count > 0 && lines[0].EndsWith(": No such command."))
            {
                DebugLog.Error(string.Format("\"{0}\"無効なコマンド", command));
                lines.Clear();
                return lines;
            }
            // Any other non-empty output is returned unfiltered, including a lone "ERROR" line.
            // Each public wrapper in this class tests for "ERROR" itself.
            return lines;
        }

        /// <summary>
        /// "show status dhcp access"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusDhcpAccess()
        {
            string command = "dhcp access";
            List<string> lines = ShowStatus(command);

            // One line that is not "ERROR" is returned as it is. Anything else gives "" rather
            // than the null that most other single-line readers return, so callers of this method
            // test for an empty string.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return "";
        }

        /// <summary>
        /// "show status cellular ipconfig"コマンド
        /// </summary>
        public List<string> ShowStatusCellularIpconfig()
        {
            string command = "cellular ipconfig";
            List<string> lines = ShowStatus(command);

            // Any number of lines is accepted as long as the first is not "ERROR". Failure returns
            // null, so callers must null-check before iterating.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status eth statistics"コマンド
        /// </summary>
        public List<string> ShowStatusEthStatistics()
        {
            string command = "eth statistics";
            List<string> lines = ShowStatus(command);

            // Same acceptance rule as the cellular ipconfig reader: at least one line and no
            // "ERROR" first line. Otherwise the result is null.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status cellular statistics"コマンド
        /// </summary>
        public List<string> ShowStatusCellularStatistics()
        {
            string command = "cellular statistics";
            List<string> lines = ShowStatus(command);

            // The statistics lines are returned unparsed, in the order the device printed them;
            // failure gives null.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status operator"コマンド
        /// </summary>
        public string ShowStatusOperator()
        {
            string command = "operator";
            List<string> lines = ShowStatus(command);
            // Single-line reader: exactly one line that is not "ERROR" is returned. An empty
            // reply, an "ERROR" line or two lines give null.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status register"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public List<string> ShowStatusRegister()
        {
            string command = "register";
            List<string> lines = ShowStatus(command);
            // Three outcomes: real lines are returned as a list, a first line of "ERROR" gives an
            // empty list without any log entry, and no output at all gives null after logging.
            // Callers therefore need to handle both null and empty.
            if (lines.Count > 0)
            {
                if (lines[0] == "ERROR")
                {
                    lines.Clear();
                    return lines;
                }

                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status lte level"コマンド
        /// </summary>
        public string ShowStatusLteLevel()
        {
            string command = "lte level";
            List<string> lines = ShowStatus(command);

            // The level is returned as the raw reply text; nothing here parses it into a number.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status nr level"コマンド
        /// </summary>
        public string ShowStatusNrLevel()
        {
            string command = "nr level";
            List<string> lines = ShowStatus(command);

            // Same single-line rule as the LTE level reader, applied to the NR level command.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status tr069 access"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusTr069Access()
        {
            string command = "tr069 access";
            List<string> lines = ShowStatus(command);

            // The returned line is passed through as it is, so callers compare against whatever
            // text the device prints for the on and off states.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status periodic info access"コマンド
        /// </summary>
        public string ShowStatusPeriodicInfoAccess()
        {
            string command = "periodic info access";
            List<string> lines = ShowStatus(command);

            // Returns the single reply line for the periodic-info access setting, or null when the
            // reply is empty, has several lines or is "ERROR".
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status acs control status"コマンド
        /// </summary>
        public string ShowStatusAcsControlStatus()
        {
            string command = "acs control status";
            List<string> lines = ShowStatus(command);

            // Single-line rule again; the status text is not checked against any known set of
            // values.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status eth link"コマンド
        /// </summary>
        public string ShowStatusEthLink()
        {
            string command = "eth link";
            List<string> lines = ShowStatus(command);

            // Returns the link state line unchanged, or null on any deviation from exactly one
            // line that is not "ERROR".
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status usb link"コマンド
        /// </summary>
        public string ShowStatusUsbLink()
        {
            string command = "usb link";
            List<string> lines = ShowStatus(command);

            // Same rule as the Ethernet link reader, applied to the USB link command.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status serial_number"コマンド
        /// </summary>
        public List<string> ShowStatusSerialNumber()
        {
            string command = "serial_number";
            List<string> lines = ShowStatus(command);

            // This reader is the only one here that requires exactly two lines. One line, three
            // lines or a first line of "ERROR" all give null. The two lines are returned in device
            // order, without any further check on their content.
            if (lines.Count == 2 && lines[0] != "ERROR")
            {
                return lines;
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status imei"コマンド
        /// </summary>
        public string ShowStatusImei()
        {
            string command = "imei";
            List<string> lines = ShowStatus(command);

            // Single-line reader for the IMEI; the value is not validated for length or digits.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status imsi"コマンド
        /// </summary>
        public string ShowStatusImsi()
        {
            string command = "imsi";
            List<string> lines = ShowStatus(command);

            // Same single-line rule as the other readers, but the failure log below is built
            // differently.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }
            // Unlike the other readers, the log entry carries the received lines joined by spaces.
            // For example, an unexpected two-line reply "A" and "B" is logged as "A B", while an
            // empty list adds nothing after the command.
            DebugLog.Error(string.Format("\"show status {0}\"結果異常 {1}", command, string.Join(" ", lines)));
            return null;
        }

        /// <summary>
        /// "show status eth mac"コマンド
        /// </summary>
        public string ShowStatusEthMac()
        {
            string command = "eth mac";
            List<string> lines = ShowStatus(command);

            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                // Colons are removed and letters are upper-cased, so "0a:1b:2c:3d:4e:5f" becomes
                // "0A1B2C3D4E5F". Other separators, such as "-", are kept as they are.
                return lines[0].Replace(":", "").ToUpper();
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status sw_version"コマンド
        /// </summary>
        public string ShowStatusSwVersion()
        {
            string command = "sw_version";
            List<string> lines = ShowStatus(command);

            // Returns the version line verbatim, or null on any deviation from exactly one line
            // that is not "ERROR".
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status lte radio"コマンド
        /// </summary>
        public List<string> ShowStatusLteRadio()
        {
            string command = "lte radio";
            List<string> lines = ShowStatus(command);
            // Multi-line reader: any non-empty reply whose first line is not "ERROR" is returned
            // whole; otherwise the result is null.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status nr radio"コマンド
        /// </summary>
        public List<string> ShowStatusNrRadio()
        {
            string command = "nr radio";
            List<string> lines = ShowStatus(command);
            // Same rule as the LTE radio reader, applied to the NR radio command.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }
        #endregion

        /// <summary>
        /// "sftp log"コマンド
        /// </summary>
        /// <param name="ftp_user">ユーザ名</param>
        /// <param name="ftp_password">パスワード</param>
        /// <param name="ftp_address">IPアドレス</param>
        /// <param name="log_name">ログファイル名</param>
        /// <returns>コマンド結果</returns>
        public bool SftpLog(string ftp_user, string ftp_password, string ftp_address, string log_name)
        {
            List<string> lines = new List<string>();
            string command = "sftp log";
            // Builds sftp log "user" "password" "address" "name", with each argument quoted. The
            // log messages below use only the bare command name, so the quoted arguments,
            // including the password, do not appear in those entries.
            string commandLine = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\"", command, ftp_user, ftp_password, ftp_address, log_name);
            if (CommandProc(commandLine, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }

            // Success needs exactly one line equal to "OK". Zero lines or several lines fail, even
            // when one of them is "OK".
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        #region show status関連(続き)
        /// <summary>
        /// "show status sftp portno"
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusSftpPortno()
        {
            string command = "sftp portno";
            List<string> lines = ShowStatus(command);

            // Returns the port as text; callers that need a number must parse it themselves.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status card"
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusCard()
        {
            string command = "card";
            List<string> lines = ShowStatus(command);

            // Runs the same device command as ShowCardCommand but through ShowStatus. It therefore
            // accepts any single line that is not "ERROR", not just the three constants, and it
            // returns null rather than "" on failure.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status apn"
        /// </summary>
        /// <returns>コマンド結果</returns>
        public List<string> ShowStatusApn()
        {
            string command = "apn";
            List<string> lines = ShowStatus(command);

            // The list readers from here on return an empty list rather than null on failure. The
            // clear below also stops a lone "ERROR" line from being passed to the caller.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status flash pattern"コマンド
        /// </summary>
        public List<string> ShowStatusFlashPattern()
        {
            string command = "flash pattern";
            List<string> lines = ShowStatus(command);

            // On failure, the list that ShowStatus returned is cleared and returned, so callers
            // only ever test Count.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status thresh lte level"コマンド
        /// </summary>
        public List<string> ShowStatusThreshLteLevel()
        {
            string command = "thresh lte level";
            List<string> lines = ShowStatus(command);

            // Threshold lines are returned unparsed; their meaning and order are left to the
            // caller.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status thresh nr level"コマンド
        /// </summary>
        public List<string> ShowStatusThreshNrLevel()
        {
            string command = "thresh nr level";
            List<string> lines = ShowStatus(command);

            // Same empty-list-on-failure rule as the LTE threshold reader.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status eth ipconfig"コマンド
        /// </summary>
        public List<string> ShowStatusEthIpconfig()
        {
            string command = "eth ipconfig";
            List<string> lines = ShowStatus(command);

            // Any number of lines is accepted when the first is not "ERROR"; otherwise the result
            // is an empty list, never null.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status acs user name"コマンド
        /// </summary>
        public string ShowStatusAcsUserName()
        {
            string command = "acs user name";
            List<string> lines = ShowStatus(command);

            // Single-line reader returning null on failure, unlike its list-returning neighbours
            // in this region.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status dhcp addr"コマンド
        /// </summary>
        public List<string> ShowStatusDhcpAddr()
        {
            string command = "dhcp addr";
            List<string> lines = ShowStatus(command);

            // Returns the reply lines unparsed; failure gives an empty list.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }
            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }
        #endregion

        /// <summary>
        /// "system info"コマンド
        /// </summary>
        /// <param name="systeminfo">システム情報</param>
        /// <returns>コマンド結果</returns>
        public bool SystemInfo(string systeminfo)
        {
            List<string> lines = new List<string>();
            string command = "system info";
            // The value is appended after a single space and is not quoted, unlike the quoted
            // values of Apn or AcsUrl.
            if (CommandProc(command + " " + systeminfo, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"実行失敗", command));
                return false;
            }

            // Success needs exactly one line equal to "OK"; a single line with other text is
            // logged as a warning and returns false.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "username"コマンド
        /// </summary>
        /// <param name="name">パラメータ</param>
        /// <param name="newName">アカウント名</param>
        /// <returns>コマンド結果</returns>
        public bool Username(string name, string newName)
        {
            List<string> lines = new List<string>();
            string command = "username";
            // Sends "username name newName" with both values unquoted.
            if (CommandProc(string.Format("{0} {1} {2}", command, name, newName), ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"実行失敗", command));
                return false;
            }

            // Success needs a first line that equals "Username updated successfully" after Trim.
            // Lines after it are ignored, and no output fails.
            if (lines.Count > 0)
            {
                if (lines[0].Trim() != "Username updated successfully")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "password"コマンド
        /// </summary>
        /// <param name="username">アカウント名</param>
        /// <param name="password">パスワード</param>
        /// <param name="newPassword">新パスワード</param>
        /// <returns>コマンド結果</returns>
        public bool Password(string username, string password, string newPassword)
        {
            List<string> lines = new List<string>();
            string command = "password";
            // isError collects failures, so every send in the exchange still runs. The method only
            // returns false after the last send.
            bool isError = false;
            // The four sends must stay in this order. The first sends the command with the account
            // name and STRING_LOGIN_CURRENT_PASSWORD, and the second sends password with
            // STRING_LOGIN_NEW_PASSWORD. The third sends newPassword with
            // STRING_LOGIN_RETYPE_NEW_PASSWORD, and the fourth sends newPassword again with null.
            // Every send passes STRING_MASK as the third argument.
            if (CommandProc(string.Format("{0} {1}", command, username), ref lines, STRING_MASK, STRING_LOGIN_CURRENT_PASSWORD) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                isError = true;
            }
            if (CommandProc(password, ref lines, STRING_MASK, STRING_LOGIN_NEW_PASSWORD) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                isError = true;
            }
            if (CommandProc(newPassword, ref lines, STRING_MASK, STRING_LOGIN_RETYPE_NEW_PASSWORD) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                isError = true;
            }

            // Only the last send's output is judged, so the list is emptied first. Lines left over
            // from the earlier sends cannot then be mistaken for the result.
            lines.Clear();
            if (CommandProc(newPassword, ref lines, STRING_MASK, null) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                isError = true;
            }

            // A failure of any send makes the result false, even if the final reply reads as
            // success.
            if (isError)
            {
                return false;
            }

            if (lines.Count > 0)
            {
                // The first line, after Trim, must equal "Password updated successfully"; an empty
                // reply also fails.
                if (lines[0].Trim() != "Password updated successfully")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "adminname"コマンド
        /// </summary>
        /// <param name="name">パラメータ</param>
        /// <param name="newName">アカウント名</param>
        /// <returns>コマンド結果</returns>
        public bool Adminname(string name, string newName)
        {
            // Renaming to the current name sends nothing, but Logout is still called and true is
            // returned.
            if (name.Equals(newName))
            {
                Logout();
                return true;
            }
            List<string> lines = new List<string>();
            string command = "adminname";
            // The return code is kept and checked only after the sleep below, so the wait happens
            // whatever the exchange returned.
            SshReturnCode retCode = CommandProc(string.Format("{0} {1} {2}", command, name, newName), ref lines, "");
            Thread.Sleep(1000); // ファイルシステムが同期する前に、再起動されるのを防ぐために待つ。
            // A successful exchange whose trimmed first line is not "Username updated
            // successfully" returns false before Logout is reached.
            if ((retCode == SshReturnCode.SUCCESS) && (lines.Count > 0) && (lines[0].Trim() != "Username updated successfully"))
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            Logout();
            return true;
        }

        /// <summary>
        /// "adminpassword"コマンド
        /// </summary>
        /// <param name="adminname">管理者アカウント名</param>
        /// <param name="password">パスワード</param>
        /// <param name="newPassword">新パスワード</param>
        /// <returns>コマンド結果</returns>
        public bool Adminpassword(string adminname, string password, string newPassword)
        {
            // This shortcut compares the old and new passwords, not the names: an unchanged
            // password sends nothing, calls Logout and returns true.
            if (password.Equals(newPassword))
            {
                Logout();
                return true;
            }
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "adminpassword";
            bool isError = false;
            // Follows the same four-send sequence as Password, with adminname in the command.
            // retCode is overwritten at each step, so after the fourth send it holds only that
            // send's code.
            retCode = CommandProc(string.Format("{0} {1}", command, adminname), ref lines, STRING_MASK, STRING_LOGIN_CURRENT_PASSWORD);
            if (retCode != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                isError = true;
            }
            retCode = CommandProc(password, ref lines, STRING_MASK, STRING_LOGIN_NEW_PASSWORD);
            if (retCode != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                isError = true;
            }
            retCode = CommandProc(newPassword, ref lines, STRING_MASK, STRING_LOGIN_RETYPE_NEW_PASSWORD);
            if (retCode != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                isError = true;
            }

            // Emptied so that the check below sees only the reply to the final send.
            lines.Clear();
            retCode = CommandProc(newPassword, ref lines, STRING_MASK, "");
            Thread.Sleep(1000); // ファイルシステムが同期する前に、再起動されるのを防ぐために待つ。
            // isError covers only the first three sends. When it is set, the method calls Logout
            // and returns false, but the one-second sleep has already happened.
            if (isError)
            {
                Logout();
                return false;
            }

            // The fourth send is judged here. A reply whose trimmed first line is not "Password
            // updated successfully" returns false before Logout.
            if ((retCode == SshReturnCode.SUCCESS) && (lines.Count > 0) && (lines[0].Trim() != "Password updated successfully"))
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            Logout();
            return true;
        }

        /// <summary>
        /// "dhcp access"コマンド
        /// </summary>
        /// <param name="enable">パラメータ 
        ///  true:on
        ///  false:off</param>
        /// <returns>コマンド結果</returns>
        public bool DhcpAccess(bool enable)
        {
            // Maps true to "on" and false to "off", then defers to the string overload.
            string param = enable ? "on" : "off";
            return DhcpAccess(param);
        }

        /// <summary>
        /// "dhcp access"コマンド
        /// </summary>
        /// <param name="param">パラメータ
        ///  "on"
        ///  "off"</param>
        /// <returns>コマンド結果</returns>
        public bool DhcpAccess(string param)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "dhcp access";
            // param is sent exactly as given, without the ToLower that the link_pt, portmapping,
            // tr069 and periodic info access setters apply, so "ON" reaches the device unchanged.
            command = string.Format("{0} {1}", command, param);
            retCode = CommandProc(command, ref lines, "", null);
            // OUTPUT_TIMEOUT is handled like SUCCESS, so a call that ends by timing out still goes
            // on to the output check.
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // Only a first line of exactly "ERROR" fails. No output at all, or any other
                    // text, takes the success path.
                    if (lines.Count > 0 && lines[0].Equals("ERROR"))
                    {
                        DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    else
                    {
                        // Success ends with Logout followed by a 1000 ms sleep, in that order,
                        // before true is returned. The failure paths skip both.
                        Logout();
                        Thread.Sleep(1000);
                        return true;
                    }
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "dhcp lease"コマンド
        /// </summary>
        /// <param name="leasetime">パラメータ</param>
        /// <returns>コマンド結果</returns>
        public bool DhcpLease(int leasetime)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "dhcp lease";
            // The lease time is formatted as a plain integer, so 3600 sends "dhcp lease 3600"; no
            // range check is made here.
            command = string.Format("{0} {1}", command, leasetime);
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // The test is the reverse of DhcpAccess. A first line other than "OK" fails,
                    // while empty output still succeeds and leads to Logout and the sleep.
                    if (lines.Count > 0 && lines[0] != "OK")
                    {
                        DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    else
                    {
                        Logout();
                        Thread.Sleep(1000);
                        return true;
                    }
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "dhcp addr"コマンド
        /// </summary>
        /// <param name="fromAddr">パラメータfrom</param>
        /// <param name="toAddr">パラメータto</param>
        /// <returns>コマンド結果</returns>
        public bool DhcpAddr(string fromAddr, string toAddr)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "dhcp addr";
            // Both addresses are quoted, giving dhcp addr "from" "to".
            command = string.Format("{0} \"{1}\" \"{2}\"", command, fromAddr, toAddr);
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // StartsWith accepts "OK" followed by any text, such as "OK done". An empty
                    // reply also succeeds, while a first line like "ERROR" fails.
                    if (lines.Count > 0 && !lines[0].StartsWith("OK"))
                    {
                        DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    else
                    {
                        Logout();
                        Thread.Sleep(1000);
                        return true;
                    }
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "link_pt access"コマンド
        /// </summary>
        /// <param name="enable">パラメータ 
        ///  true:on
        ///  false:off</param>
        /// <returns>コマンド結果</returns>
        public bool Link_ptAccess(bool enable)
        {
            // Same true/false to "on"/"off" mapping as the other bool overloads.
            string param = enable ? "on" : "off";
            return Link_ptAccess(param);
        }

        /// <summary>
        /// "link_pt access"コマンド
        /// </summary>
        /// <param name="param">パラメータ
        ///  "on"
        ///  "off"</param>
        /// <returns>コマンド結果</returns>
        public bool Link_ptAccess(string param)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "link_pt access";
            // ToLower makes "On" and "ON" both send "on".
            command = string.Format("{0} {1}", command, param.ToLower());
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // Same decision as DhcpAccess: only a first line of "ERROR" fails, and success
                    // ends with Logout and a one-second sleep.
                    if (lines.Count > 0 && lines[0].Equals("ERROR"))
                    {
                        DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    else
                    {
                        Logout();
                        Thread.Sleep(1000);
                        return true;
                    }
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "link_pt delay"コマンド
        /// </summary>
        /// <param name="delay">パラメータ</param>
        /// <returns>コマンド結果</returns>
        public bool Link_ptDelay(int delay)
        {
            List<string> lines = new List<string>();
            string command = "link_pt delay";
            command = string.Format("{0} {1}", command, delay);
            // Unlike the access setter, this requires SUCCESS and exactly one "OK" line, and it
            // does not call Logout.
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }

            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "portmapping access"コマンド
        /// </summary>
        /// <param name="enable">パラメータ
        ///  true : on
        ///  false : off</param>
        /// <returns>コマンド結果</returns>
        public bool PortmappingAccess(bool enable)
        {
            // Maps the flag to "on" or "off" for the string overload.
            string param = enable ? "on" : "off";
            return PortmappingAccess(param);
        }

        /// <summary>
        /// "portmapping access"コマンド
        /// </summary>
        /// <param name="param">パラメータ
        ///  "on"
        ///  "off"</param>
        /// <returns>コマンド結果</returns>
        public bool PortmappingAccess(string param)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "portmapping access";
            // The parameter is lower-cased before sending, so "OFF" becomes "off".
            command = string.Format("{0} {1}", command, param.ToLower());
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // OUTPUT_TIMEOUT is accepted as a return code, but the output must still be
                    // exactly one "OK" line. A timeout with no output therefore fails. This setter
                    // does not call Logout.
                    if (lines.Count == 1)
                    {
                        if (lines[0] != "OK")
                        {
                            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                            return false;
                        }
                    }
                    else
                    {
                        DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    return true;
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "portmapping proto"コマンド
        /// </summary>
        /// <param name="rowid">行ID(1～20)</param>
        /// <param name="proto">プロトコル名</param>
        /// <returns>コマンド結果</returns>
        public bool PortmappingProto(int rowid, string proto)
        {
            List<string> lines = new List<string>();
            string command = "portmapping proto";
            // rowid is sent as a bare integer. The 1–20 range in the parameter doc is not checked
            // here, so out-of-range values go to the device.
            command = string.Format("{0} {1} {2}", command, rowid, proto);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Exactly one line equal to "OK" is success; every other reply shape fails.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "portmapping ipaddr"コマンド
        /// </summary>
        /// <param name="rowid">行ID(1～20)</param>
        /// <param name="ipaddr">IPアドレス</param>
        /// <returns>コマンド結果</returns>
        public bool PortmappingIpaddr(int rowid, string ipaddr)
        {
            List<string> lines = new List<string>();
            string command = "portmapping ipaddr";
            // Only the address is quoted, so (3, "x") sends portmapping ipaddr 3 "x".
            command = string.Format("{0} {1} \"{2}\"", command, rowid, ipaddr);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "portmapping portno"コマンド
        /// </summary>
        /// <param name="rowid">行ID(1～20)</param>
        /// <param name="portno">ポート番号(1～65535)</param>
        /// <returns>コマンド結果</returns>
        public bool PortmappingPortno(int rowid, int portno)
        {
            List<string> lines = new List<string>();
            string command = "portmapping portno";
            // Neither rowid nor portno is range-checked; (2, 8080) sends "portmapping portno 2
            // 8080".
            command = string.Format("{0} {1} {2}", command, rowid, portno);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "rat"コマンド
        /// </summary>
        public bool Rat(string rat)
        {
            List<string> lines = new List<string>();
            string command = "rat";
            // The value is appended unquoted after a space.
            command = string.Format("{0} {1}", command, rat);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Requires exactly one "OK" line, the same as the other plain setters.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "apn"コマンド
        /// </summary>
        /// <param name="apn_name">APN名</param>
        /// <param name="auth_type">認証種別</param>
        /// <param name="user_name">ユーザ名</param>
        /// <param name="password">パスワード</param>
        /// <param name="pdp_type">PDP種別</param>
        /// <returns>コマンド結果</returns>
        public bool Apn(string apn_name, string auth_type, string user_name, string password, string pdp_type)
        {
            List<string> lines = new List<string>();
            string command = "apn";
            // All five values are quoted, in the fixed order: name, auth type, user, password, PDP
            // type. The failure logs carry only "apn", so the password is not written by these
            // entries.
            string commandLine = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\"",
                                                        command,
                                                        apn_name,
                                                        auth_type,
                                                        user_name,
                                                        password,
                                                        pdp_type);
            if (CommandProc(commandLine, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Exactly one "OK" line means success.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "flash pattern"コマンド
        /// </summary>
        /// <param name="period">点滅周期</param>
        /// <param name="cycle">点滅繰り返し回数</param>
        /// <param name="light_off">消灯時間</param>
        /// <param name="light_on">点灯時間</param>
        /// <param name="N4">点滅パターン4</param>
        /// <param name="N3">点滅パターン3</param>
        /// <param name="N2">点滅パターン2</param>
        /// <param name="N1">点滅パターン1</param>
        /// <param name="N0">点滅パターン0</param>
        /// <returns>コマンド結果</returns>
        public bool FlashPattern(int period, int cycle, int light_off, int light_on,
                                    int N4, int N3, int N2, int N1, int N0)
        {
            List<string> lines = new List<string>();
            string command = "flash pattern";
            // Nine integers are sent, each quoted, in the signature's order: period, cycle,
            // light_off, light_on, then N4 down to N0. Reordering the arguments changes what the
            // device receives, with no error raised here.
            command = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\" \"{7}\" \"{8}\" \"{9}\"",
                                                        command,
                                                        period,
                                                        cycle,
                                                        light_off,
                                                        light_on,
                                                        N4,
                                                        N3,
                                                        N2,
                                                        N1,
                                                        N0);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Success needs exactly one "OK" line; values out of range are left for the device to
            // reject.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "thresh lte level"コマンド
        /// </summary>
        /// <param name="P_LTE_4">LTE電波しきい値4</param>
        /// <param name="P_LTE_3">LTE電波しきい値3</param>
        /// <param name="P_LTE_2">LTE電波しきい値2</param>
        /// <param name="P_LTE_1">LTE電波しきい値1</param>
        /// <param name="Q_LTE_4">LTE品質しきい値4</param>
        /// <param name="Q_LTE_3">LTE品質しきい値3</param>
        /// <param name="Q_LTE_2">LTE品質しきい値2</param>
        /// <param name="Q_LTE_1">LTE品質しきい値1</param>
        /// <returns>コマンド結果</returns>
        public bool ThreshLteLevel(int P_LTE_4, int P_LTE_3, int P_LTE_2, int P_LTE_1,
                                    int Q_LTE_4, int Q_LTE_3, int Q_LTE_2, int Q_LTE_1)
        {
            List<string> lines = new List<string>();
            string command = "thresh lte level";
            // All four P_LTE values, from 4 down to 1, go before the four Q_LTE values, each
            // quoted. No ordering between the thresholds is checked here.
            command = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\" \"{7}\" \"{8}\"",
                                                        command,
                                                        P_LTE_4,
                                                        P_LTE_3,
                                                        P_LTE_2,
                                                        P_LTE_1,
                                                        Q_LTE_4,
                                                        Q_LTE_3,
                                                        Q_LTE_2,
                                                        Q_LTE_1);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Exactly one "OK" line is success; anything else is logged and returns false.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "thresh nr level"コマンド
        /// </summary>
        /// <param name="P_NR_4">NR電波しきい値4</param>
        /// <param name="P_NR_3">NR電波しきい値3</param>
        /// <param name="P_NR_2">NR電波しきい値2</param>
        /// <param name="P_NR_1">NR電波しきい値1</param>
        /// <param name="Q_NR_4">NR品質しきい値4</param>
        /// <param name="Q_NR_3">NR品質しきい値3</param>
        /// <param name="Q_NR_2">NR品質しきい値2</param>
        /// <param name="Q_NR_1">NR品質しきい値1</param>
        /// <returns>コマンド結果</returns>
        public bool ThreshNrLevel(int P_NR_4, int P_NR_3, int P_NR_2, int P_NR_1,
                                    int Q_NR_4, int Q_NR_3, int Q_NR_2, int Q_NR_1)
        {
            List<string> lines = new List<string>();
            string command = "thresh nr level";
            // Same layout as ThreshLteLevel: the P_NR values from 4 down to 1, then the Q_NR
            // values from 4 down to 1, each quoted.
            command = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\" \"{7}\" \"{8}\"",
                                                        command,
                                                        P_NR_4,
                                                        P_NR_3,
                                                        P_NR_2,
                                                        P_NR_1,
                                                        Q_NR_4,
                                                        Q_NR_3,
                                                        Q_NR_2,
                                                        Q_NR_1);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Same single "OK" rule as the LTE threshold setter.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "eth ipconfig"コマンド
        /// </summary>
        /// <param name="ip_addr">IPアドレス</param>
        /// <param name="subnet_mask">サブネットマスク</param>
        /// <param name="default_gw">デフォルトゲートウェイ</param>
        /// <returns>コマンド結果</returns>
        public bool EthIpconfig(string ip_addr, string subnet_mask, string default_gw)
        {
            List<string> lines = new List<string>();
            string command = "eth ipconfig";
            // The IP address, subnet mask and default gateway are each quoted, in that order.
            command = string.Format("{0} \"{1}\" \"{2}\" \"{3}\"",
                                                        command,
                                                        ip_addr,
                                                        subnet_mask,
                                                        default_gw);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            if (lines.Count == 1)
            {
                // Uses StartsWith("OK") rather than equality, so a single line with text after
                // "OK" is accepted. Two lines still fail.
                if (!lines[0].StartsWith("OK"))
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "ssh portno"コマンド
        /// </summary>
        /// <param name="port_number">ポート番号</param>
        /// <returns>コマンド結果</returns>
        public bool SshPortno(int port_number)
        {
            List<string> lines = new List<string>();
            string command = "ssh portno";
            command = string.Format("{0} {1}", command, port_number);
            // An explicit "" is passed as the fourth argument here, and the return code must be
            // SUCCESS.
            if (CommandProc(command, ref lines, "", "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // The reply is checked only if present: empty output counts as success, and a first
            // line other than "OK" fails.
            if (lines.Count > 0)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            // Here the one-second sleep comes before Logout, the reverse of the DHCP and link_pt
            // access setters. This runs only on success.
            Thread.Sleep(1000);
            Logout();
            return true;
        }

        /// <summary>
        /// "tr069 access"コマンド
        /// </summary>
        /// <param name="enable">パラメータ 
        ///  true:on
        ///  false:off</param>
        /// <returns>コマンド結果</returns>
        public bool Tr069Access(bool enable)
        {
            // Converts the flag to "on" or "off" for the string overload.
            string param = enable ? "on" : "off";
            return Tr069Access(param);
        }

        /// <summary>
        /// "tr069 access"コマンド
        /// </summary>
        /// <param name="param">パラメータ
        ///  "on"
        ///  "off"</param>
        /// <returns>コマンド結果</returns>
        public bool Tr069Access(string param)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "tr069 access";
            // The parameter is lower-cased before sending.
            command = string.Format("{0} {1}", command, param.ToLower());
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // OUTPUT_TIMEOUT is allowed, but exactly one "OK" line is still required; this
                    // setter does not call Logout.
                    if (lines.Count == 1)
                    {
                        if (lines[0] != "OK")
                        {
                            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                            return false;
                        }
                    }
                    else
                    {
                        DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    return true;
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "acs url"コマンド
        /// </summary>
        /// <param name="url">ACS URL</param>
        /// <returns>コマンド結果</returns>
        public bool AcsUrl(string url)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "acs url";
            // The URL is quoted, giving acs url "value".
            command = string.Format("{0} \"{1}\"", command, url);
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // Same rule as Tr069Access: a SUCCESS or OUTPUT_TIMEOUT return code plus
                    // exactly one "OK" line.
                    if (lines.Count == 1)
                    {
                        if (lines[0] != "OK")
                        {
                            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                            return false;
                        }
                    }
                    else
                    {
                        DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    return true;
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "acs user name"コマンド
        /// </summary>
        /// <param name="user_name">ユーザ名</param>
        /// <returns>コマンド結果</returns>
        public bool AcsUserName(string user_name)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "acs user name";
            // The user name is quoted.
            command = string.Format("{0} \"{1}\"", command, user_name);
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // Exactly one "OK" line is required even when the call returned
                    // OUTPUT_TIMEOUT.
                    if (lines.Count == 1)
                    {
                        if (lines[0] != "OK")
                        {
                            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                            return false;
                        }
                    }
                    else
                    {
                        DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    return true;
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "acs password"コマンド
        /// </summary>
        /// <param name="username">アカウント名</param>
        /// <param name="password">パスワード</param>
        /// <returns>コマンド結果</returns>
        public bool AcsPassword(string username, string password)
        {
            List<string> lines = new List<string>();
            string command = "acs password";
            // Three sends are made. The first sends the command with the quoted user name and
            // STRING_NEW_PASSWORD, the second sends password with STRING_RETYPE_NEW_PASSWORD, and
            // the third sends password again with null. Failures of the first two sends are only
            // logged, and the method carries on.
            if (CommandProc(string.Format("{0} \"{1}\"", command, username), ref lines, STRING_MASK, STRING_NEW_PASSWORD) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
            }
            if (CommandProc(password, ref lines, STRING_MASK, STRING_RETYPE_NEW_PASSWORD) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
            }

            // Emptied so that only the final send's reply is judged.
            lines.Clear();
            if (CommandProc(password, ref lines, STRING_MASK, null) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }

            // Success needs exactly one line equal to "Set password successfully". There is no
            // Trim here, so surrounding spaces fail.
            if (lines.Count == 1)
            {
                if (lines[0] != "Set password successfully")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "connection request user name"コマンド
        /// </summary>
        /// <param name="user_name">ユーザ名</param>
        /// <returns>コマンド結果</returns>
        public bool ConnectionRequestUserName(string user_name)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "connection request user name";
            // The user name is quoted, as in AcsUserName.
            command = string.Format("{0} \"{1}\"", command, user_name);
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // SUCCESS or OUTPUT_TIMEOUT, plus exactly one "OK" line.
                    if (lines.Count == 1)
                    {
                        if (lines[0] != "OK")
                        {
                            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                            return false;
                        }
                    }
                    else
                    {
                        DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    return true;
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "connection request password"コマンド
        /// </summary>
        /// <param name="username">アカウント名</param>
        /// <param name="password">パスワード</param>
        /// <returns>コマンド結果</returns>
        public bool ConnectionRequestPassword(string username, string password)
        {
            List<string> lines = new List<string>();
            string command = "connection request password";
            // Same three-send flow as AcsPassword with a different command. The first two failures
            // are logged without stopping the sequence.
            if (CommandProc(string.Format("{0} \"{1}\"", command, username), ref lines, STRING_MASK, STRING_NEW_PASSWORD) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
            }
            if (CommandProc(password, ref lines, STRING_MASK, STRING_RETYPE_NEW_PASSWORD) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
            }

            // Clearing leaves only the final send's reply for the check below.
            lines.Clear();
            if (CommandProc(password, ref lines, STRING_MASK, null) != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }

            // Exactly one line equal to "Set password successfully" means success; a trailing
            // space or an extra line fails.
            if (lines.Count == 1)
            {
                if (lines[0] != "Set password successfully")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "periodic info access"コマンド
        /// </summary>
        /// <param name="enable">パラメータ 
        ///  true:on
        ///  false:off</param>
        /// <returns>コマンド結果</returns>
        public bool PeriodicInfoAccess(bool enable)
        {
            // Maps true to "on" and false to "off".
            string param = enable ? "on" : "off";
            return PeriodicInfoAccess(param);
        }

        /// <summary>
        /// "periodic info access"コマンド
        /// </summary>
        /// <param name="param">パラメータ
        ///  "on"
        ///  "off"</param>
        /// <returns>コマンド結果</returns>
        public bool PeriodicInfoAccess(string param)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "periodic info access";
            // Lower-cases the parameter before sending.
            command = string.Format("{0} {1}", command, param.ToLower());
            retCode = CommandProc(command, ref lines, "", null);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // Timeout is tolerated only if exactly one "OK" line still arrived.
                    if (lines.Count == 1)
                    {
                        if (lines[0] != "OK")
                        {
                            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                            return false;
                        }
                    }
                    else
                    {
                        DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    return true;
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "periodic info interval"コマンド
        /// </summary>
        /// <param name="interval_time">周期Informasion送信間隔</param>
        /// <returns>コマンド結果</returns>
        public bool PeriodicInfoInterval(int interval_time)
        {
            List<string> lines = new List<string>();
            string command = "periodic info interval";
            // The interval is sent as a bare integer with no range check.
            command = string.Format("{0} {1}", command, interval_time);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Exactly one "OK" line is success.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "https portno"コマンド
        /// </summary>
        /// <param name="port_number">ポート番号</param>
        /// <returns>コマンド結果</returns>
        public bool HttpsPortno(int port_number)
        {
            List<string> lines = new List<string>();
            string command = "https portno";
            // Unlike SshPortno, this requires exactly one "OK" line and does not call Logout or
            // sleep.
            command = string.Format("{0} {1}", command, port_number);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // An empty reply fails here, whereas SshPortno treats an empty reply as success.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "sftp portno"コマンド
        /// </summary>
        /// <param name="port_number">ポート番号</param>
        /// <returns>コマンド結果</returns>
        public bool SftpPortno(int port_number)
        {
            List<string> lines = new List<string>();
            string command = "sftp portno";
            // Sets the port that ShowStatusSftpPortno reads back; the value is not range-checked.
            command = string.Format("{0} {1}", command, port_number);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "sftp fwup"コマンド
        /// </summary>
        /// <param name="ftp_user">ユーザ名</param>
        /// <param name="ftp_password">パスワード</param>
        /// <param name="ftp_address">IPアドレス</param>
        /// <param name="firmware_name">ファームウェア名</param>
        /// <returns>コマンド結果</returns>
        public bool SftpFwup(string ftp_user, string ftp_password, string ftp_address, string firmware_name)
        {
            SshReturnCode retCode;
            List<string> lines = new List<string>();
            string command = "sftp fwup";
            string commandLine = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\"",
                                                        command,
                                                        ftp_user,
                                                        ftp_password,
                                                        ftp_address,
                                                        firmware_name);
            // The only call in this class that passes FW_UPDATE_WAIT_TIME, with STRING_PROMPT as
            // the fourth argument. The credentials go in quoted, and the log entries name only
            // "sftp fwup".
            retCode = CommandProc(commandLine, ref lines, "", STRING_PROMPT, FW_UPDATE_WAIT_TIME);
            switch (retCode)
            {
                case SshReturnCode.SUCCESS:
                case SshReturnCode.OUTPUT_TIMEOUT:
                    // Only a first line of "ERROR" fails. An OUTPUT_TIMEOUT return or an empty
                    // reply counts as success, so true means only that no "ERROR" line came back.
                    if (lines.Count > 0 && lines[0] == "ERROR")
                    {
                        DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                        return false;
                    }
                    return true;
                default:
                    break;
            }
            DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
            return false;
        }

        /// <summary>
        /// "sftp certificate_get"コマンド
        /// </summary>
        /// <param name="ftp_user">ユーザ名</param>
        /// <param name="ftp_password">パスワード</param>
        /// <param name="ftp_address">IPアドレス</param>
        /// <param name="file_name">証明書ファイル名</param>
        /// <returns>コマンド結果</returns>
        public bool SftpCertificateGet(string ftp_user, string ftp_password, string ftp_address, string file_name)
        {
            List<string> lines = new List<string>();
            string command = "sftp certificate_get";
            string commandLine = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\"",
                                                        command,
                                                        ftp_user,
                                                        ftp_password,
                                                        ftp_address,
                                                        file_name);
            // Requires SUCCESS; unlike SftpFwup, a timeout is not tolerated.
            if (CommandProc(commandLine, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Any number of lines is accepted unless the first is "ERROR", so a line of progress
            // text followed by "OK" passes.
            if (lines.Count > 0 && lines[0] == "ERROR")
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "show all config"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public List<string> ShowAllConfig()
        {
            List<string> lines = new List<string>();
            string command = "show all config";
            // Runs the command directly rather than through ShowStatus, so a failed exchange gives
            // null rather than an empty list.
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Error(string.Format("\"{0}\"実行失敗", command));
                return null;
            }
            // Empty output is returned as an empty list, not null, so callers must handle both.
            if (lines.Count > 0)
            {
                // Both the unknown-command reply and "ERROR" are rejected by looking at the first
                // line only.
                if (lines[0].EndsWith(": No such command.") || lines[0] == "ERROR")
                {
                    DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                    return null;
                }
            }
            return lines;
        }

        /// <summary>
        /// "show status rat"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusRat()
        {
            string command = "rat";
            List<string> lines = ShowStatus(command);

            // Single-line reader for the setting that Rat writes; null on failure.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status dhcp lease"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusDhcpLease()
        {
            string command = "dhcp lease";
            List<string> lines = ShowStatus(command);

            // Returns the lease time as text, unparsed.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status link_pt access"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusLink_ptAccess()
        {
            string command = "link_pt access";
            List<string> lines = ShowStatus(command);

            // Returns the single line as it is; null unless exactly one line that is not "ERROR".
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status link_pt delay"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusLink_ptDelay()
        {
            string command = "link_pt delay";
            List<string> lines = ShowStatus(command);

            // Returns the delay as text; callers parse it if they need a number.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status portmapping access"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusPortmappingAccess()
        {
            string command = "portmapping access";
            List<string> lines = ShowStatus(command);

            // Single-line reader; null on failure.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status ssh portno"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusSshPortno()
        {
            string command = "ssh portno";
            List<string> lines = ShowStatus(command);

            // Reads back the port that SshPortno sets, as text.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status acs url"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusAcsUrl()
        {
            string command = "acs url";
            List<string> lines = ShowStatus(command);

            // Returns the URL line verbatim.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status acs password"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusAcsPassword()
        {
            string command = "acs password";
            List<string> lines = ShowStatus(command);

            // Returns whatever single line the device prints for this setting; no masking or
            // decoding is done here.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status periodic info interval"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusPeriodicInfoInterval()
        {
            string command = "periodic info interval";
            List<string> lines = ShowStatus(command);

            // The interval comes back as text, not as an integer.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status https portno"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusHttpsPortno()
        {
            string command = "https portno";
            List<string> lines = ShowStatus(command);

            // Single-line reader paired with HttpsPortno.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status system info"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusSystemInfo()
        {
            string command = "system info";
            List<string> lines = ShowStatus(command);

            // Reads back the text that SystemInfo sends; null on failure.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "show status portmapping ipaddr"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public List<string> ShowStatusPortmappingIpaddr()
        {
            string command = "portmapping ipaddr";
            List<string> lines = ShowStatus(command);

            // The lines are not split or parsed. Failure clears the list and returns it empty.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status portmapping portno"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public List<string> ShowStatusPortmappingPortno()
        {
            string command = "portmapping portno";
            List<string> lines = ShowStatus(command);

            // Same empty-list-on-failure rule as the portmapping ipaddr reader.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status portmapping proto"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public List<string> ShowStatusPortmappingProto()
        {
            string command = "portmapping proto";
            List<string> lines = ShowStatus(command);

            // Returns all lines when the first is not "ERROR"; otherwise an empty list.
            if (lines.Count > 0 && lines[0] != "ERROR")
            {
                return lines;
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            lines.Clear();
            return lines;
        }

        /// <summary>
        /// "show status nat type"コマンド
        /// </summary>
        /// <returns>コマンド結果</returns>
        public string ShowStatusNatType()
        {
            string command = "nat type";
            List<string> lines = ShowStatus(command);

            // Single-line reader for the value that NatType writes.
            if (lines.Count == 1 && lines[0] != "ERROR")
            {
                return lines[0];
            }

            DebugLog.Error(string.Format("\"show status {0}\"結果異常", command));
            return null;
        }

        /// <summary>
        /// "nat type"コマンド
        /// </summary>
        /// <param name="nat_type">type名</param>
        /// <returns>コマンド結果</returns>
        public bool NatType(string nat_type)
        {
            // Checked before anything is sent, using case-sensitive Equals. "cone" passes, while
            // "Cone" or null is rejected and nothing reaches the device.
            if (!"symmetric".Equals(nat_type) && !"cone".Equals(nat_type))
            {
                DebugLog.Warn(string.Format("\"{0}\"パラメータ異常", nat_type));
                return false;
            }
            List<string> lines = new List<string>();
            string command = "nat type";
            command = string.Format("{0} {1}", command, nat_type);
            if (CommandProc(command, ref lines, "") != SshReturnCode.SUCCESS)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            // Exactly one "OK" line is success.
            if (lines.Count == 1)
            {
                if (lines[0] != "OK")
                {
                    DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                    return false;
                }
            }
            else
            {
                DebugLog.Error(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }

        /// <summary>
        /// "ping"コマンド
        /// </summary>
        /// <param name="target">ターゲットのIPアドレスまたは、ドメイン</param>
        /// <param name="count">pingを行う回数</param>
        /// <param name="interval">パケットが送信される間隔(秒)を指定</param>
        /// <param name="size">ICMPパケットのヘッダを除いたデータ部分のサイズをバイト数で指定</param>
        /// <returns>true：ping成功、false：ping失敗</returns>
        public bool Ping(string target, int count = 4, int interval = 1, int size = 56)
        {
            List<string> lines = new List<string>();
            string command = "ping";
            // Ping("host") with the defaults sends "ping -c 4 -i 1 -s 56 host". The target goes
            // last and is not quoted.
            command = string.Format("{0} -c {1} -i {2} -s {3} {4}", command, count, interval, size, target);
            // The wait for the prompt covers count probes sent interval seconds apart.
            if (CommandProc(command, ref lines, "", null, count * interval + DEFAULT_OUTPUT_WAIT_TIME) != SshReturnCode.SUCCESS)
            {
                // Any return code other than SUCCESS returns false before the output is examined.
                DebugLog.Error(string.Format("\"{0}\"実行失敗", command));
                return false;
            }
            // True only when the summary line ("4 packets transmitted, 4 packets received, ...")
            // counts at least one reply.
            Match received = Regex.Match(string.Join("\n", lines), @"(\d+) (packets )?received");
            // Groups[1] holds the count before "received". For example, "4 packets transmitted, 3
            // packets received" gives 3 and true. "0 packets received", or output with no such
            // phrase, gives false. Only the first match is read.
            if (!received.Success || int.Parse(received.Groups[1].Value) == 0)
            {
                DebugLog.Warn(string.Format("\"{0}\"結果異常", command));
                return false;
            }
            return true;
        }
    }
}
