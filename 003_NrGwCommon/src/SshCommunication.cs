/*
 * Drives an interactive SSH shell on a device CLI through SSH.NET. LoginCommon opens the
 * connection and wraps a shell stream in a reader and a writer. CommandProc writes one line, and
 * OutputCheck polls the reader until the expected text or the "CLI> " prompt ends the output. The
 * client, reader and writer are shared instance state, so a login must succeed before CommandProc,
 * and Logout clears them. InitialLogin chains several logins to change the password and the admin
 * name on first use. Input and output are recorded through the inherited CliLogWrite, with input
 * replaced by a mask when one is given.
 */
using Renci.SshNet;
using Renci.SshNet.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace NrGwCommon
{
    /// <summary>
    /// Result codes of the SSH methods. RECV_PROMPT means the CLI prompt arrived while other text
    /// was awaited. LOGOUT means a command was attempted with no open client.
    /// </summary>
    public enum SshReturnCode : int
    {
        SUCCESS = 0,
        COMM_ERROR,
        OUTPUT_TIMEOUT,
        RECV_PROMPT,
        LOGOUT,
        LOGIN_ERROR,
        ERROR,
        FAILED_INVALID_PARAM
    }

    public class SshCommunication : CliLog
    {
        /// <summary>
        /// Seconds between SSH keep-alive messages, applied to each new client in LoginCommon.
        /// </summary>
        private const int KEEP_ALIVE_INTERVAL = 170; //方式撤廃予定なのでベタ書きにしています。
        /// <summary>
        /// client, sr and sw are created together in LoginCommon and released together in Logout.
        /// CommandProc treats a null client as logged out.
        /// </summary>
        private SshClient client;
        private StreamReader sr;
        private StreamWriter sw;
        /// <summary>
        /// OutputCheck reads every 50 ms, so a timeout of T seconds gives T*1000/50 reads; the
        /// default 10 seconds gives 200.
        /// </summary>
        private const int OUTPUT_CHECK_INTERVAL = 50;
        protected const int DEFAULT_OUTPUT_WAIT_TIME = 10;

        /// <summary>
        /// Set to "CLI&gt; " in the constructor. Matching trims the trailing space, so the prompt
        /// is recognized as "CLI&gt;".
        /// </summary>
        protected readonly string STRING_PROMPT;
        protected const string STRING_LOGIN_CURRENT_PASSWORD = "Current password: ";
        protected const string STRING_LOGIN_NEW_PASSWORD = "Enter new password: ";
        protected const string STRING_LOGIN_RETYPE_NEW_PASSWORD = "Retype new password: ";
        protected const string STRING_NEW_PASSWORD = "Enter password: ";
        protected const string STRING_RETYPE_NEW_PASSWORD = "Retype password: ";
        /// <summary>
        /// Logged in place of a password when passed to CommandProc as the mask.
        /// </summary>
        protected const string STRING_MASK = "****";
        /// <summary>
        /// Held for the whole of each CommandProc call, so concurrent commands run one at a time.
        /// The other methods do not take this lock.
        /// </summary>
        private object _lockobject = new object();

        public SshCommunication()
        {
            this.STRING_PROMPT = "CLI> ";
        }

        // ***********************************************************
        // SSHメソッド
        // ***********************************************************

        //ログイン
        public SshReturnCode Login(string ipaddr, int port, string user, string password)
        {
            // A connection alone is not enough: the CLI prompt must also arrive within the default
            // wait. Otherwise the session is closed and the OutputCheck result is returned.
            SshReturnCode ret = LoginCommon(ipaddr, port, user, password);
            if (ret != SshReturnCode.SUCCESS)
            {
                return ret;
            }

            List<string> output = null;
            // firstSkip is false because no command was sent, so there is no echoed line to drop
            // and the prompt need not follow a line break.
            ret = OutputCheck(ref output, this.STRING_PROMPT, DEFAULT_OUTPUT_WAIT_TIME, false);
            if (ret != SshReturnCode.SUCCESS)
            {
                DebugLog.Error("プロンプト未受信");
                //失敗ならログアウト
                Logout();
            }

            return ret;
        }

        //初回ログイン
        public SshReturnCode InitialLogin(string ipaddr, int port, string inituser, string initpassword, string user, string password)
        {
            // Runs the first-use sequence. It logs in with the initial credentials, answers the
            // forced password change with initpassword and then the new password twice, and
            // reconnects using the new password. It then renames the admin account with
            // "adminname" and finally calls Login as the new user.
            SshReturnCode ret = LoginCommon(ipaddr, port, inituser, initpassword);
            if (ret != SshReturnCode.SUCCESS)
            {
                return ret;
            }

            List<string> output = null;
            ret = OutputCheck(ref output, STRING_LOGIN_CURRENT_PASSWORD, DEFAULT_OUTPUT_WAIT_TIME, false);
            if (ret != SshReturnCode.SUCCESS)
            {
                // If the prompt arrives instead of the current-password request, no change is
                // needed. The method returns SUCCESS while still logged in as inituser, skipping
                // the rename and the final Login.
                if (ret == SshReturnCode.RECV_PROMPT)
                {
                    return SshReturnCode.SUCCESS;
                }
                DebugLog.Error("カレントパスワード入力要求未受信");
                //失敗ならログアウト
                Logout();
                return ret;
            }

            // Each answer is logged as the mask, and waitString names the next request the device
            // is expected to print.
            ret = CommandProc(initpassword, ref output, STRING_MASK, STRING_LOGIN_NEW_PASSWORD, DEFAULT_OUTPUT_WAIT_TIME, true);
            if (ret != SshReturnCode.SUCCESS)
            {
                Logout();
                return ret;
            }

            ret = CommandProc(password, ref output, STRING_MASK, STRING_LOGIN_RETYPE_NEW_PASSWORD, DEFAULT_OUTPUT_WAIT_TIME, true);
            if (ret != SshReturnCode.SUCCESS)
            {
                Logout();
                return ret;
            }

            // An empty waitString makes CommandProc return right after writing. The two-second
            // pause gives the device time to take the last answer before the disconnect.
            ret = CommandProc(password, ref output, STRING_MASK, "", DEFAULT_OUTPUT_WAIT_TIME, true);
            if (ret != SshReturnCode.SUCCESS)
            {
                Logout();
                return ret;
            }

            //ここでpasswordしか受け取れない可能性あり
            Thread.Sleep(2000);
            Logout();

            // Reconnecting as inituser with the new password fails with LOGIN_ERROR if the change
            // did not take effect.
            ret = LoginCommon(ipaddr, port, inituser, password);
            if (ret != SshReturnCode.SUCCESS)
            {
                return ret;
            }

            // With an empty waitString the rename command is written without waiting for a reply.
            // The outcome is then judged by the final Login under the new user name.
            ret = CommandProc(string.Format("adminname {0} {1}", inituser, user), ref output, "", "", DEFAULT_OUTPUT_WAIT_TIME, true);
            Thread.Sleep(2000);
            Logout();

            return Login(ipaddr, port, user, password);

        }

        //共通ログイン処理
        public SshReturnCode LoginCommon(string ipaddr, int port, string user, string password)
        {

            // Any previous session is closed first, so one instance holds at most one connection.
            if (client != null)
            {
                Logout();
            }

            // The connection attempt times out after five seconds. hmac-sha1 is removed from the
            // offered MAC algorithms, so negotiation must use one of the rest.
            PasswordConnectionInfo connectInfo = new PasswordConnectionInfo(ipaddr, port, user, password);
            connectInfo.Timeout = new TimeSpan(0, 0, 5);
            connectInfo.HmacAlgorithms.Remove("hmac-sha1");

            client = new SshClient(connectInfo);

            try
            {
                client.Connect();
            }
            catch (Exception e)
            {
                DebugLog.Error(e.ToString());
                Logout();
                // Connection and authentication exceptions map to LOGIN_ERROR, and any other
                // exception type maps to COMM_ERROR. In both cases the half-built client is
                // released through Logout first.
                if (e is SshConnectionException || e is SshAuthenticationException)
                {
                    return SshReturnCode.LOGIN_ERROR;
                }
                else
                {
                    return SshReturnCode.COMM_ERROR;
                }
            }

            client.ErrorOccurred += ClientErrorOccurred;
            client.KeepAliveInterval = new TimeSpan(0, 0, KEEP_ALIVE_INTERVAL);
            // The shell stream is opened with an empty terminal name, zero dimensions and a
            // 1024-byte buffer. AutoFlush pushes each CommandProc write to the stream immediately.
            ShellStream stream = client.CreateShellStream("", 0, 0, 0, 0, 1024);

            sr = new StreamReader(stream);
            sw = new StreamWriter(stream);
            sw.AutoFlush = true;

            return SshReturnCode.SUCCESS;
        }

        public bool isConnected()
        {
            // Returns false after Logout, because Logout nulls client; otherwise it returns the
            // library's own connection state.
            if (client == null)
            {
                return false;
            }

            return client.IsConnected;
        }

        //出力待ち
        private SshReturnCode OutputCheck_old(ref List<string> output, string waitString = null, int timeout = DEFAULT_OUTPUT_WAIT_TIME, bool firstSkip = true)
        {
            // Line-by-line variant of OutputCheck. Each complete "\r\n" line is logged and
            // collected, with the first one skipped when firstSkip is set, and a trailing partial
            // line is compared with the prompt and waitString.
            if (waitString == null)
            {
                waitString = this.STRING_PROMPT;
            }
            int loopcount = ((timeout * 1000) / OUTPUT_CHECK_INTERVAL);
            string all_output = "";

            for (int i = 0; i < loopcount; i++)
            {
                all_output += sr.ReadToEnd();
                if (all_output != "")
                {
                    int breakpos = all_output.IndexOf("\r\n");
                    if (breakpos != -1)
                    {
                        string line = all_output.Substring(0, breakpos);
                        all_output = all_output.Substring(breakpos + 2);
                        if (firstSkip == false)
                        {
                            CliLogWrite(CliLog.LogType.OUTPUT, line);
                            if (output != null)
                            {
                                output.Add(line);
                            }
                        }
                        else
                        {
                            firstSkip = false;
                        }
                    }
                    else
                    {
                        if (all_output.Trim() == this.STRING_PROMPT.Trim())
                        {
                            if (waitString.Trim() == this.STRING_PROMPT.Trim())
                            {
                                return SshReturnCode.SUCCESS;
                            }
                            else
                            {
                                return SshReturnCode.RECV_PROMPT;
                            }
                        }
                        else
                        {
                            CliLogWrite(CliLog.LogType.OUTPUT, all_output);
                            if (output != null)
                            {
                                output.Add(all_output);
                            }
                        }
                        if (all_output.Trim() == waitString.Trim())
                        {
                            return SshReturnCode.SUCCESS;
                        }
                    }
                }
                Thread.Sleep(OUTPUT_CHECK_INTERVAL);
            }

            DebugLog.Error("出力待ちタイムアウト 期待値：" + waitString);
            return SshReturnCode.OUTPUT_TIMEOUT;
        }

        //出力待ち
        public SshReturnCode OutputCheck(ref List<string> output, string waitString = null, int timeout = DEFAULT_OUTPUT_WAIT_TIME, bool firstSkip = true)
        {
            // Accumulates everything read until the trimmed buffer ends with the awaited text
            // (SUCCESS) or with the prompt (RECV_PROMPT). The awaited text is tested first, so
            // when it equals the prompt the result is SUCCESS.
            if (waitString == null)
            {
                waitString = this.STRING_PROMPT;
            }
            int loopcount = ((timeout * 1000) / OUTPUT_CHECK_INTERVAL);
            string all_output = "";
            // With firstSkip, the match must start on a new line, so the echoed command cannot
            // match. For example, waiting for "Enter password: " searches for "\r\nEnter
            // password:".
            string search_pattern = ((firstSkip == true) ? "\r\n" : "") + waitString.TrimEnd();
            string prompt_pattern = ((firstSkip == true) ? "\r\n" : "") + this.STRING_PROMPT.TrimEnd();
            string[] separator = new string[1] { "\r\n" };
            SshReturnCode ret = SshReturnCode.OUTPUT_TIMEOUT;

            for (int i = 0; i < loopcount; i++)
            {
                all_output += sr.ReadToEnd();
                if (all_output.Length > 0)
                {
                    if (all_output.TrimEnd().EndsWith(search_pattern))
                    {
                        ret = SshReturnCode.SUCCESS;
                        break;
                    }
                    if (all_output.TrimEnd().EndsWith(prompt_pattern))
                    {
                        ret = SshReturnCode.RECV_PROMPT;
                        break;
                    }
                }
                Thread.Sleep(OUTPUT_CHECK_INTERVAL);
            }
            // On timeout the partial output is still logged and returned below. Otherwise every
            // occurrence of the prompt pattern is removed, so the prompt never appears as an
            // output line.
            if (ret == SshReturnCode.OUTPUT_TIMEOUT)
            {
                DebugLog.Error("出力待ちタイムアウト 期待値：" + waitString);
            }
            else
            {
                //プロンプトで終了した場合にプロンプトの文字列を削除する。
                all_output = all_output.Replace(prompt_pattern, string.Empty);
            }
            if (all_output.Length > 0)
            {
                // Example with firstSkip true: "show\r\nok\r\nCLI> " becomes "show\r\nok " once
                // the prompt is removed. It splits into "show" and "ok ", the echoed "show" is
                // skipped, and "ok" is added.
                string[] lines = all_output.Split(separator, StringSplitOptions.None);
                for (int i = ((firstSkip == true) ? 1 : 0); i < lines.Length; i++)
                {
                    CliLogWrite(CliLog.LogType.OUTPUT, lines[i]);
                    // A null output list is allowed; it skips collection only, and every line is
                    // still logged untrimmed.
                    if (output != null)
                    {
                        //最後の改行を削除する。
                        output.Add(lines[i].Trim());
                    }
                }
            }
            return ret;
        }

        //コマンド送受信
        public SshReturnCode CommandProc(string cmd, ref List<string> output, string mask = "", string waitString = null, int timeout = DEFAULT_OUTPUT_WAIT_TIME, bool firstSkip = true)
        {
            // A null waitString means wait for the prompt, while "" means send without waiting and
            // return SUCCESS.
            SshReturnCode ret = SshReturnCode.SUCCESS;
            if (waitString == null)
            {
                waitString = this.STRING_PROMPT;
            }
            lock (_lockobject)
            {
                if (client != null)
                {
                    try
                    {
                        // Pending unread text is discarded first, so OutputCheck sees only what
                        // this command produces. The command is terminated with a carriage return.
                        sr.ReadToEnd();
                        sw.Write(cmd + "\r");

                        if (mask == "")
                        {
                            CliLogWrite(CliLog.LogType.INPUT, cmd);
                        }
                        else
                        {
                            // A non-empty mask is logged instead of cmd, which keeps passwords out
                            // of the CLI log.
                            CliLogWrite(CliLog.LogType.INPUT, mask);
                        }
                        if (waitString != "")
                        {
                            ret = OutputCheck(ref output, waitString, timeout, firstSkip);
                        }

                    }
                    catch (Exception e)
                    {
                        DebugLog.Error(e.ToString());
                        // Any exception while reading, writing or waiting becomes ERROR, and the
                        // session stays open.
                        ret = SshReturnCode.ERROR;
                    }
                }
                else
                {
                    // A null client, the state before login and after Logout, returns LOGOUT
                    // without sending anything.
                    ret = SshReturnCode.LOGOUT;
                }
            }
            return ret;
        }

        //SSHエラー発生時（切断含）の処理
        private void ClientErrorOccurred(object sender, ExceptionEventArgs e)
        {
        }

        //ログオフ
        public void Logout()
        {
            // Disconnects and disposes the client, then disposes the writer and the reader,
            // nulling each one. Nothing happens when client is already null, so repeated calls do
            // no further work.
            if (client != null)
            {
                //SshClientをdisconnect complete.
                try
                {
                    client.Disconnect();
                    client.Dispose();
                }
                catch (ObjectDisposedException e)
                {
                    DebugLog.Error(e.ToString());
                }
                client = null;

                //sw
                if (sw != null)
                {
                    try
                    {
                        // Disposing the writer also disposes the shell stream it wraps. The catch
                        // blocks log exceptions raised because the stream is already disconnected
                        // or disposed.
                        sw.Dispose();
                    }
                    catch (SshConnectionException e)
                    {
                        DebugLog.Error(e.ToString());
                    }
                    catch (ObjectDisposedException e)
                    {
                        DebugLog.Error(e.ToString());
                    }

                    sw = null;
                }
                //sr
                if (sr != null)
                {
                    try
                    {
                        sr.Dispose();
                    }
                    catch (SshConnectionException e)
                    {
                        DebugLog.Error(e.ToString());
                    }
                    catch (ObjectDisposedException e)
                    {
                        DebugLog.Error(e.ToString());
                    }

                    sr = null;
                }
            }
        }

        //ctrl+c送信
        public void SendCtrlC()
        {
            if ((this.client != null) && (this.client.IsConnected == true) && (this.sw != null))
            {
                // Sends the ETX control character (Ctrl+C) and a line feed, only while connected.
                // Nothing is read here, so the response stays buffered until the next read.
                this.sw.Write('\u0003');
                this.sw.Write('\n');
            }
        }

        //stream読みこみ
        public string readSshStream()
        {
            if ((this.client != null) && (this.client.IsConnected == true) && (this.sr != null))
            {
                // Returns the currently buffered text without waiting, or null when not connected.
                // Text read here is not logged.
                return this.sr.ReadToEnd();
            }

            return null;
        }

        //Openssh-serverサービス起動
        public void StartOpenSSHServer()
        {
            Process proc = new Process();

            // Starts the local sshd service through PowerShell in a hidden window; the RunAs verb
            // with UseShellExecute requests elevation. The method returns without waiting for the
            // process or checking its result.
            proc.StartInfo.FileName = "PowerShell.exe";
            proc.StartInfo.Arguments = "Start-Service sshd";
            proc.StartInfo.Verb = "RunAs";
            proc.StartInfo.UseShellExecute = true;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            proc.Start();
            proc.Dispose();
        }

        //Openssh-serverサービス停止
        public void StopOpenSSHServer()
        {
            Process proc = new Process();

            // Launches PowerShell the same way as StartOpenSSHServer, but runs Stop-Service for
            // sshd.
            proc.StartInfo.FileName = "PowerShell.exe";
            proc.StartInfo.Arguments = "Stop-Service sshd";
            proc.StartInfo.Verb = "RunAs";
            proc.StartInfo.UseShellExecute = true;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            proc.Start();
            proc.Dispose();
        }
    }
}
