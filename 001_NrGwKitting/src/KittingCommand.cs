/*
 * Configures one network gateway over the command channel of the Command base during a kitting
 * run, then records what the device ends up holding. SettingDevice runs the whole run for one
 * device. It finds the device through ping and arp and picks its individual record, then logs in.
 * In auto mode it first replaces the initial admin credentials. It reads the device's current
 * configuration so that blank inputs can be filled from it, optionally updates firmware over SFTP,
 * and applies cellular, LAN, NMS and individual settings in sections enabled by GlobalData flags.
 * The single instance holds the UI control, the status delegate and the Esc flag shared between
 * the UI thread and the worker. SetMain must be called before any status is reported.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Net;
using NrGwCommon;

namespace NrGwKitting
{
    /// <summary>
    /// Login, Logout, the setting commands (Rat, Apn, EthIpconfig, ...) and the ShowStatus queries
    /// are called on this object through the Command base. This class sequences them and turns each
    /// failure into a SettingStatus error followed by a false return.
    /// </summary>
    public class KittingCommand : Command
    {
        /// <summary>
        /// Created in SetMain and null until then. StatusUpdate passes it to Control.Invoke so that
        /// the screen's own StatusUpdate runs on the UI thread.
        /// </summary>
        private StatusDelegate statusDelegate;      // threadからステータスクラスを操作するためのデリゲート
        /// <summary>
        /// Set in SetMain to the main screen. Its Invoke marshals status changes from the worker
        /// thread onto the UI thread.
        /// </summary>
        public Control screenControl;               // threadからコントロール操作するためのオブジェクト
        /// <summary>
        /// Cleared at the start of each auto-mode MAC search. pressEsc sets it from the UI side to
        /// stop the search loop. SettingDevice also sets it when an ARP entry cannot be cleared, so
        /// getEscFlg reports true after that error as well.
        /// </summary>
        private bool pressEscFlg = false;           // ESCキー待ち時のキー状態
        /// <summary>
        /// Lets the caller read the flag after SettingDevice returns, to tell an Esc or ARP-clear
        /// stop apart from other outcomes.
        /// </summary>
        public bool getEscFlg()                     // ESCキー状態取得
        { 
            return pressEscFlg; 
        }

        /// <summary>
        /// Created eagerly when the type is first used. Because the constructor is private,
        /// Instance hands out only this object, so every caller shares its UI binding and Esc flag.
        /// </summary>
        private static KittingCommand _obj = new KittingCommand();   //アプリケーションインスタンスの生成
        // プライベートコンストラクタ
        private KittingCommand() { }

#region インスタンスの取得

        /// <summary>
        /// インスタンスを取得する。
        /// </summary>
        /// <returns></returns>
        public static KittingCommand Instance()
        {
            // Returns the same object on each call. Nothing here locks, so two threads running
            // SettingDevice at once would share its fields.
            return _obj;
        }

#endregion

#region 設定処理関連

        /// <summary>
        /// Runs the setting sequence for the machine number currently held in
        /// GlobalData.settingMachineNo and returns whether every step succeeded.
        /// </summary>
        public bool SettingSequence()
        {
            return SettingDevice(GlobalData.settingMachineNo);
        }

        private bool isLocalAddress(String address)
        {
            bool bRet = false;

            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (ip.MapToIPv4().ToString().Equals(address))
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        // 機器設定処理
        public bool SettingDevice(int id)
        {
            // パラメータチェック
            if (!GlobalData.macAddressMode)
            {
                // The range check is 1-based and applies only when the device is not picked by MAC
                // address. With five individual records, ids 1 to 5 pass and 0 or 6 report a
                // parameter error.
                if (id < 1 || id > GlobalData.individualSettingData.Length)
                {
                    StatusUpdate(SettingStatus.ERROR_PARAM_SETTING);
                    return false;
                }
            }
            
            // At least one of auto mode or a manual section flag must be set. Otherwise there is
            // nothing to apply and the run stops with a parameter error.
            if (!GlobalData.autoSetting && !GlobalData.manualCellular && !GlobalData.manualFwUpdate && !GlobalData.manualLan && !GlobalData.manualNms && !GlobalData.manualIndividual)
            {
                StatusUpdate(SettingStatus.ERROR_PARAM_SETTING);
                return false;
            }

            // Reported before any network activity, so the screen shows progress during the
            // possibly long MAC search that follows.
            StatusUpdate(SettingStatus.CONENCTING);

            // MAC自動認識だった場合はここでMACアドレスの再認識を行い、個体番号を算出
            IndividualSettingData idvSettingData = null;
            // Only auto mode identifies the device on the wire. Manual modes skip the ARP
            // clearing, the MAC search and the initial credential change.
            if (GlobalData.autoSetting)
            {
                String macAddress = null;
                // Reset here so an Esc from a previous run does not end this search at once.
                pressEscFlg = false;

                // arp情報消去
                if (this.clearArpRecord(Const.INITIAL_IPADDRESS) == false)
                {
                    // The stale ARP entry for the initial address must go first. Otherwise arp
                    // could report the MAC of the previously kitted device that used the same
                    // address. A failure, such as a refused elevation prompt, stops the run.
                    pressEscFlg = true;
                    StatusUpdate(SettingStatus.ERROR_ADMINISTRATION);
                    return false;
                }

                // ping(arp)を使用して最適なMACアドレスを取得する
                do
                {
                    // Polls until arp yields a MAC for the initial address. Each pass costs the
                    // ping timeout plus the 100 ms sleep. There is no attempt limit, so only the
                    // Esc flag ends the wait when no device answers.
                    if (pressEscFlg)
                    {
                        StatusUpdate(SettingStatus.ERROR_MACHINE_NOT_FOUND);
                        return false;
                    }
                    macAddress = this.getMacAddress(Const.INITIAL_IPADDRESS);
                    Thread.Sleep(100);
                } while (macAddress == null);
                // This is the MAC found by arp. After login it is replaced by the MAC the device
                // itself reports.
                GlobalData.settingMachineMacAddress = macAddress;

                // MACアドレス自動認識の場合はフラグをもとにMACアドレスを比較、アドレスの一致有無で個体番号を算出
                if (GlobalData.macAddressMode)
                {
                    bool bMatched = false;
                    // Only records marked with check take part, and the first whose MAC matches
                    // after normalisation wins. A duplicate MAC later in the list is never
                    // reached. No match ends the run with ERROR_MAC_ADDRESS_NOT_FOUND.
                    foreach (IndividualSettingData individualSettingData in GlobalData.individualSettingData)
                    {
                        if (individualSettingData.check)
                        {
                            if (individualSettingData.macaddress != null && this.isMacAddressMatch(macAddress, individualSettingData.macaddress))
                            {
                                bMatched = true;
                                idvSettingData = individualSettingData;
                                break;
                            }
                        }
                    }

                    if (!bMatched)
                    {
                        StatusUpdate(SettingStatus.ERROR_MAC_ADDRESS_NOT_FOUND);
                        return false;
                    }
                }
            }

            // Reached without a record in two cases: when the MAC was not used to pick one, or in
            // MAC mode without auto setting. Then the id selects the record instead. In the second
            // case the earlier range check was skipped, so an id below 1 is caught here.
            if (idvSettingData == null)
            {
                if (id < 1)
                {
                    StatusUpdate(SettingStatus.ERROR_MACHINE_NOT_FOUND);
                    return false;
                }

                // Converts the 1-based machine number to an array index. Id 3 selects element 2.
                idvSettingData = GlobalData.individualSettingData[id - 1];
            }

            // ログイン失敗時に再度ログインするので初期IP、ユーザー、パスワード情報を保存しておく
            String initialIpaddress = Const.INITIAL_IPADDRESS;
            // These values are kept so that every re-login after a setting change uses the same
            // address, port and credentials. The address and SSH port are later replaced by the
            // device's values.
            int initialPort = Const.INITIAL_PORTNO;
            String loginUser = GlobalData.commonSettingData.adminUser;
            String loginPass = GlobalData.commonSettingData.adminPass;
            // Start out as the device's default normal account. They change only if the rename or
            // password change below succeeds, and they are written into the result record in auto
            // mode.
            String normalUser = "normal";
            String normalPass = "Normal1234";

            // 機器ログイン
            // 機器初期セットアップの場合には、ログインユーザー名の設定を実行することも可能にするため、
            // 認証のLoginは、AutoSettingの時のみ
            if (GlobalData.autoSetting)
            {
                // The configured admin password must be non-empty and must differ from the initial
                // default password. The initial login replaces that default with it, so an empty
                // or unchanged value is rejected before contacting the device.
                if (GlobalData.commonSettingData.adminPass == null || GlobalData.commonSettingData.adminPass.Length == 0 || GlobalData.commonSettingData.adminPass == "Admin1234")
                {
                    StatusUpdate(SettingStatus.ERROR_INITIAL_LOGIN);
                    return false;
                }

                // 初回ログインのためユーザー名は固定値で入力
                if (GlobalData.commonSettingData.adminUser == null || GlobalData.commonSettingData.adminUser.Length == 0)
                {
                    // Falls back to the default admin name when none is configured. The initial
                    // login then changes only the password.
                    loginUser = "admin";
                }

                // Logs in with the factory defaults and sets the configured admin user and
                // password. The session is then closed. After a one-second pause, a fresh login
                // with the new credentials confirms the change before any setting is written.
                if (InitialLogin(Const.INITIAL_IPADDRESS, Const.INITIAL_PORTNO, "admin", "Admin1234", loginUser, loginPass) != SshReturnCode.SUCCESS)
                {
                    StatusUpdate(SettingStatus.ERROR_INITIAL_LOGIN);
                    return false;
                }
                Logout();
                Thread.Sleep(1000);

                if (Login(initialIpaddress, initialPort, loginUser, loginPass) != SshReturnCode.SUCCESS)
                {
                    StatusUpdate(SettingStatus.ERROR_LOGIN);
                    return false;
                }
            }
            else
            {
                // In manual modes this method makes no login. These configured credentials are
                // used only for the re-logins that follow setting changes, and they are stored in
                // the read-back record.
                loginUser = GlobalData.commonSettingData.loginuser;
                loginPass = GlobalData.commonSettingData.loginpass;
            }

            // 機器から既存設定を読み出して空欄を埋める
            CommonSettingData commonSettingData = getDeviceConfig();
            if (commonSettingData == null)
            {
                StatusUpdate(SettingStatus.ERROR_GET_INFORMATION);
                return false;
            }

            // セットアップ前のMacアドレスを保存
            GlobalData.settingMachineMacAddress = ShowStatusEthMac();

            // ログイン状態取得
            String ipaddress = commonSettingData.ethIP;
            // getDeviceConfig only returns non-null after it has set sshPortNum, so Value is
            // present here. These two variables follow the device whenever its IP or SSH port is
            // changed, so later logins reach it.
            int portNum = commonSettingData.sshPortNum.Value;

            // ファームウェア更新
            if (GlobalData.autoSetting || GlobalData.manualFwUpdate)
            {
                // Firmware is written only when all five SFTP and firmware inputs are present. If
                // any is missing, the step is skipped without an error and the sequence continues.
                if (GlobalData.commonSettingData.sftpPort != null && !String.IsNullOrEmpty(GlobalData.commonSettingData.sftpUser) && !String.IsNullOrEmpty(GlobalData.commonSettingData.sftpPassword) && !String.IsNullOrEmpty(GlobalData.commonSettingData.sftpServerAddress) && !String.IsNullOrEmpty(GlobalData.commonSettingData.firmwareName))
                {
                    StatusUpdate(SettingStatus.FW_WRITE);
                    // When the SFTP server address belongs to this PC, a local OpenSSH server is
                    // started for the transfer. It is stopped again whether the transfer succeeded
                    // or not.
                    bool isSelf = isLocalAddress(GlobalData.commonSettingData.sftpServerAddress);
                    if (isSelf)
                    {
                        StartOpenSSHServer();
                    }
                    SftpPortno((int)GlobalData.commonSettingData.sftpPort);
                    bool result = SftpFwup(GlobalData.commonSettingData.sftpUser, GlobalData.commonSettingData.sftpPassword, GlobalData.commonSettingData.sftpServerAddress, GlobalData.commonSettingData.firmwareName);
                    if (isSelf)
                    {
                        StopOpenSSHServer();
                    }
                    // The session is closed before the result is checked, so a failed update also
                    // leaves no open login.
                    Logout();
                    if (result == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_FW_WRITE);
                        return false;
                    }

                    // Waits for the device to restart. gwRestartTime is in seconds, so a value of
                    // 90 sleeps 90000 ms before reconnecting.
                    Thread.Sleep(GlobalData.gwRestartTime * 1000);
                    // ファームウェア更新後は初期化後の状態でログイン
                    // 初回設定時はPasswd変更のため、通常のログインとしている
                    if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                    {
                        StatusUpdate(SettingStatus.ERROR_FW_WRITE);
                        return false;
                    }
                }
            }

            // 現在のファーム情報は常に取得
            ShowStatusSwVersion();

            // 新規登録
            StatusUpdate(SettingStatus.PARAM_SETTING);

            // セルラー設定
            if (GlobalData.autoSetting || GlobalData.manualCellular)
            {
                // Each cellular step below runs only when the user supplied at least one related
                // value. The first failing command reports ERROR_CEL_PARAM_SETTING and stops the
                // run.
                StatusUpdate(SettingStatus.CEL_PARAM_SETTING);

                // Rat
                if (GlobalData.commonSettingData.rat != null && GlobalData.commonSettingData.rat.Length > 0)
                {
                    // The radio access type is sent as entered, whenever it is non-empty.
                    if (Rat(GlobalData.commonSettingData.rat) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_CEL_PARAM_SETTING);
                        return false;
                    }
                }

                // The APN command takes all five values at once. Any one given input triggers it,
                // and each blank is filled from the device. For example, entering only an APN name
                // resends the device's current auth type, user, password and PDP type with the new
                // name.
                if ((GlobalData.commonSettingData.apn != null && GlobalData.commonSettingData.apn.Length > 0) ||
                    (GlobalData.commonSettingData.apnUser != null && GlobalData.commonSettingData.apnUser.Length > 0) ||
                    (GlobalData.commonSettingData.apnPassword != null && GlobalData.commonSettingData.apnPassword.Length > 0) ||
                    (GlobalData.commonSettingData.apnType != null && GlobalData.commonSettingData.apnType.Length > 0) ||
                    (GlobalData.commonSettingData.apnPdp != null && GlobalData.commonSettingData.apnPdp.Length > 0))
                {
                    String apn = GlobalData.commonSettingData.apn != null && GlobalData.commonSettingData.apn.Length > 0 ? GlobalData.commonSettingData.apn : commonSettingData.apn;
                    String apnUser = GlobalData.commonSettingData.apnUser != null && GlobalData.commonSettingData.apnUser.Length > 0 ? GlobalData.commonSettingData.apnUser : commonSettingData.apnUser;
                    String apnPassword = GlobalData.commonSettingData.apnPassword != null && GlobalData.commonSettingData.apnPassword.Length > 0 ? GlobalData.commonSettingData.apnPassword : commonSettingData.apnPassword;
                    String apnType = GlobalData.commonSettingData.apnType != null && GlobalData.commonSettingData.apnType.Length > 0 ? GlobalData.commonSettingData.apnType : commonSettingData.apnType;
                    String apnPdp = GlobalData.commonSettingData.apnPdp != null && GlobalData.commonSettingData.apnPdp.Length > 0 ? GlobalData.commonSettingData.apnPdp : commonSettingData.apnPdp;
                    if (Apn(apn, apnType, apnUser, apnPassword, apnPdp) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_CEL_PARAM_SETTING);
                        return false;
                    }
                }

                if (GlobalData.commonSettingData.ledPeriod != null || GlobalData.commonSettingData.ledCycle != null || GlobalData.commonSettingData.ledOff != null || GlobalData.commonSettingData.ledOn != null ||
                    GlobalData.commonSettingData.ledN4 != null || GlobalData.commonSettingData.ledN3 != null || GlobalData.commonSettingData.ledN2 != null || GlobalData.commonSettingData.ledN1 != null || GlobalData.commonSettingData.ledN0 != null)
                {
                    // Null means the value was not entered, and the device's current value is used
                    // instead. Each cast needs a value from one side or the other; if both are
                    // null the cast throws InvalidOperationException.
                    int? ledPeriod = GlobalData.commonSettingData.ledPeriod == null ? commonSettingData.ledPeriod : GlobalData.commonSettingData.ledPeriod;
                    int? ledCycle = GlobalData.commonSettingData.ledCycle == null ? commonSettingData.ledCycle : GlobalData.commonSettingData.ledCycle;
                    int? ledOff = GlobalData.commonSettingData.ledOff == null ? commonSettingData.ledOff : GlobalData.commonSettingData.ledOff;
                    int? ledOn = GlobalData.commonSettingData.ledOn == null ? commonSettingData.ledOn : GlobalData.commonSettingData.ledOn;
                    int? ledN4 = GlobalData.commonSettingData.ledN4 == null ? commonSettingData.ledN4 : GlobalData.commonSettingData.ledN4;
                    int? ledN3 = GlobalData.commonSettingData.ledN3 == null ? commonSettingData.ledN3 : GlobalData.commonSettingData.ledN3;
                    int? ledN2 = GlobalData.commonSettingData.ledN2 == null ? commonSettingData.ledN2 : GlobalData.commonSettingData.ledN2;
                    int? ledN1 = GlobalData.commonSettingData.ledN1 == null ? commonSettingData.ledN1 : GlobalData.commonSettingData.ledN1;
                    int? ledN0 = GlobalData.commonSettingData.ledN0 == null ? commonSettingData.ledN0 : GlobalData.commonSettingData.ledN0;
                    if (FlashPattern((int)ledPeriod, (int)ledCycle, (int)ledOff, (int)ledOn, (int)ledN4, (int)ledN3, (int)ledN2, (int)ledN1, (int)ledN0) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_CEL_PARAM_SETTING);
                        return false;
                    }
                }

                if (GlobalData.commonSettingData.lteRsrpN4 != null || GlobalData.commonSettingData.lteRsrpN3 != null || GlobalData.commonSettingData.lteRsrpN2 != null || GlobalData.commonSettingData.lteRsrpN1 != null ||
                    GlobalData.commonSettingData.lteRsrqN4 != null || GlobalData.commonSettingData.lteRsrqN3 != null || GlobalData.commonSettingData.lteRsrqN2 != null || GlobalData.commonSettingData.lteRsrqN1 != null)
                {
                    // Same merge as the LED pattern, for the eight LTE RSRP and RSRQ thresholds.
                    // ThreshLteLevel always receives the full set.
                    int? lteRsrpN4 = GlobalData.commonSettingData.lteRsrpN4 == null ? commonSettingData.lteRsrpN4 : GlobalData.commonSettingData.lteRsrpN4;
                    int? lteRsrpN3 = GlobalData.commonSettingData.lteRsrpN3 == null ? commonSettingData.lteRsrpN3 : GlobalData.commonSettingData.lteRsrpN3;
                    int? lteRsrpN2 = GlobalData.commonSettingData.lteRsrpN2 == null ? commonSettingData.lteRsrpN2 : GlobalData.commonSettingData.lteRsrpN2;
                    int? lteRsrpN1 = GlobalData.commonSettingData.lteRsrpN1 == null ? commonSettingData.lteRsrpN1 : GlobalData.commonSettingData.lteRsrpN1;
                    int? lteRsrqN4 = GlobalData.commonSettingData.lteRsrqN4 == null ? commonSettingData.lteRsrqN4 : GlobalData.commonSettingData.lteRsrqN4;
                    int? lteRsrqN3 = GlobalData.commonSettingData.lteRsrqN3 == null ? commonSettingData.lteRsrqN3 : GlobalData.commonSettingData.lteRsrqN3;
                    int? lteRsrqN2 = GlobalData.commonSettingData.lteRsrqN2 == null ? commonSettingData.lteRsrqN2 : GlobalData.commonSettingData.lteRsrqN2;
                    int? lteRsrqN1 = GlobalData.commonSettingData.lteRsrqN1 == null ? commonSettingData.lteRsrqN1 : GlobalData.commonSettingData.lteRsrqN1;
                    if (ThreshLteLevel((int)lteRsrpN4, (int)lteRsrpN3, (int)lteRsrpN2, (int)lteRsrpN1, (int)lteRsrqN4, (int)lteRsrqN3, (int)lteRsrqN2, (int)lteRsrqN1) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_CEL_PARAM_SETTING);
                        return false;
                    }
                }

                if (GlobalData.commonSettingData.ssRsrpN4 != null || GlobalData.commonSettingData.ssRsrpN3 != null || GlobalData.commonSettingData.ssRsrpN2 != null || GlobalData.commonSettingData.ssRsrpN1 != null ||
                    GlobalData.commonSettingData.ssRsrqN4 != null || GlobalData.commonSettingData.ssRsrqN3 != null || GlobalData.commonSettingData.ssRsrqN2 != null || GlobalData.commonSettingData.ssRsrqN1 != null)
                {
                    // Same merge for the eight NR SS-RSRP and SS-RSRQ thresholds, sent together
                    // through ThreshNrLevel.
                    int? ssRsrpN4 = GlobalData.commonSettingData.ssRsrpN4 == null ? commonSettingData.ssRsrpN4 : GlobalData.commonSettingData.ssRsrpN4;
                    int? ssRsrpN3 = GlobalData.commonSettingData.ssRsrpN3 == null ? commonSettingData.ssRsrpN3 : GlobalData.commonSettingData.ssRsrpN3;
                    int? ssRsrpN2 = GlobalData.commonSettingData.ssRsrpN2 == null ? commonSettingData.ssRsrpN2 : GlobalData.commonSettingData.ssRsrpN2;
                    int? ssRsrpN1 = GlobalData.commonSettingData.ssRsrpN1 == null ? commonSettingData.ssRsrpN1 : GlobalData.commonSettingData.ssRsrpN1;
                    int? ssRsrqN4 = GlobalData.commonSettingData.ssRsrqN4 == null ? commonSettingData.ssRsrqN4 : GlobalData.commonSettingData.ssRsrqN4;
                    int? ssRsrqN3 = GlobalData.commonSettingData.ssRsrqN3 == null ? commonSettingData.ssRsrqN3 : GlobalData.commonSettingData.ssRsrqN3;
                    int? ssRsrqN2 = GlobalData.commonSettingData.ssRsrqN2 == null ? commonSettingData.ssRsrqN2 : GlobalData.commonSettingData.ssRsrqN2;
                    int? ssRsrqN1 = GlobalData.commonSettingData.ssRsrqN1 == null ? commonSettingData.ssRsrqN1 : GlobalData.commonSettingData.ssRsrqN1;
                    if (ThreshNrLevel((int)ssRsrpN4, (int)ssRsrpN3, (int)ssRsrpN2, (int)ssRsrpN1, (int)ssRsrqN4, (int)ssRsrqN3, (int)ssRsrqN2, (int)ssRsrqN1) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_CEL_PARAM_SETTING);
                        return false;
                    }
                }
            }

            // LAN設定
            if (GlobalData.autoSetting || GlobalData.manualLan)
            {
                // LAN steps that can move or reset the device's network each end with logout, a
                // wait of ipChangeTime seconds and a fresh login. Any failure reports
                // ERROR_LAN_PARAM_SETTING.
                StatusUpdate(SettingStatus.LAN_PARAM_SETTING);

                // IP
                if ((GlobalData.commonSettingData.ethIP != null && GlobalData.commonSettingData.ethIP.Length > 0) || 
                    (GlobalData.commonSettingData.ethGateway != null && GlobalData.commonSettingData.ethGateway.Length > 0) ||
                    (GlobalData.commonSettingData.ethSubnet != null && GlobalData.commonSettingData.ethSubnet.Length > 0))
                {
                    // Blank IP, gateway or subnet inputs are filled from the device. The command
                    // is sent only if the merged triple differs from the device. Entering the IP
                    // it already has, with no other change, sends nothing.
                    String ethIP = GlobalData.commonSettingData.ethIP != null && GlobalData.commonSettingData.ethIP.Length > 0 ? GlobalData.commonSettingData.ethIP : commonSettingData.ethIP;
                    String ethGateway = GlobalData.commonSettingData.ethGateway != null && GlobalData.commonSettingData.ethGateway.Length > 0 ? GlobalData.commonSettingData.ethGateway : commonSettingData.ethGateway;
                    String ethSubnet = GlobalData.commonSettingData.ethSubnet != null && GlobalData.commonSettingData.ethSubnet.Length > 0 ? GlobalData.commonSettingData.ethSubnet : commonSettingData.ethSubnet;
                    if (ethIP != commonSettingData.ethIP || ethGateway != commonSettingData.ethGateway || ethSubnet != commonSettingData.ethSubnet)
                    {
                        if (EthIpconfig(ethIP, ethSubnet, ethGateway) == false)
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                        // 再起動処理がないので、再ログイン前に１度LOGOUT
                        Logout();
                        // ipChangeTime is in seconds. The pause gives the device time to apply the
                        // address before reconnecting.
                        Thread.Sleep(GlobalData.ipChangeTime * 1000);
                        // The ARP entry for the old address is removed only when the IP itself
                        // changed. A failure stops the run and sets the Esc flag.
                        if (ethIP != commonSettingData.ethIP)
                        {
                            // arp情報消去
                            if (this.clearArpRecord(ipaddress) == false)
                            {
                                pressEscFlg = true;
                                StatusUpdate(SettingStatus.ERROR_ADMINISTRATION);
                                return false;
                            }

                        }
                        // All later logins, and the final ARP clearing, use the new address.
                        ipaddress = ethIP;
                        if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                    }
                }
                
                // NormalUser/NormalPassが変更されている場合
                // 初回設定時はPasswd変更のため、通常のログインとしているため、AutoSettingの時のみ、入力されたUser/Passに変更する
                if (GlobalData.autoSetting)
                {
                    // The default normal account is renamed only when a different, non-empty name
                    // is given. Only after a successful rename does normalUser take the new name.
                    if (GlobalData.commonSettingData.normalUser != null && GlobalData.commonSettingData.normalUser.Length > 0 && GlobalData.commonSettingData.normalUser != "normal")
                    {
                        if (Username("normal", GlobalData.commonSettingData.normalUser))
                        {
                            normalUser = GlobalData.commonSettingData.normalUser;
                        }
                        else
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                    }
                    if (GlobalData.commonSettingData.normalPass != null && GlobalData.commonSettingData.normalPass.Length > 0)
                    {
                        // The password change names the account by its possibly renamed user and
                        // uses the default password as the old one. So it only works while the
                        // account still has that default.
                        if (Password(normalUser, "Normal1234", GlobalData.commonSettingData.normalPass))
                        {
                            normalPass = GlobalData.commonSettingData.normalPass;
                        }
                        else
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                    }
                }

                // DHCP on/off is sent only when it differs from the device, and it is followed by
                // a re-login.
                if (GlobalData.commonSettingData.dhcpEnabled != null && GlobalData.commonSettingData.dhcpEnabled.Length > 0 && GlobalData.commonSettingData.dhcpEnabled != commonSettingData.dhcpEnabled)
                {
                    if (DhcpAccess(GlobalData.commonSettingData.dhcpEnabled) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                    // 再起動処理がないので、再ログイン前に１度LOGOUT
                    Logout();
                    Thread.Sleep(GlobalData.ipChangeTime * 1000);
                    if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                }
                // The lease time is compared as a nullable int. It is sent only when entered and
                // different from the device's value, and then a re-login follows.
                if (GlobalData.commonSettingData.dhcpLease != null && GlobalData.commonSettingData.dhcpLease != commonSettingData.dhcpLease)
                {
                    if (DhcpLease((int)GlobalData.commonSettingData.dhcpLease) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                    // 再起動処理がないので、再ログイン前に１度LOGOUT
                    Logout();
                    Thread.Sleep(GlobalData.ipChangeTime * 1000);
                    if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                }
                // Same merge-then-compare rule as the IP block. A blank start or end is taken from
                // the device, and nothing is sent when the merged range equals the current one.
                if ((GlobalData.commonSettingData.dhcpAddressStart != null && GlobalData.commonSettingData.dhcpAddressStart.Length > 0) || (GlobalData.commonSettingData.dhcpAddressEnd != null && GlobalData.commonSettingData.dhcpAddressEnd.Length > 0))
                {
                    String dhcpStart = GlobalData.commonSettingData.dhcpAddressStart != null && GlobalData.commonSettingData.dhcpAddressStart.Length > 0 ? GlobalData.commonSettingData.dhcpAddressStart : commonSettingData.dhcpAddressStart;
                    String dhcpEnd = GlobalData.commonSettingData.dhcpAddressEnd != null && GlobalData.commonSettingData.dhcpAddressEnd.Length > 0 ? GlobalData.commonSettingData.dhcpAddressEnd : commonSettingData.dhcpAddressEnd;
                    if (dhcpStart != commonSettingData.dhcpAddressStart || dhcpEnd != commonSettingData.dhcpAddressEnd)
                    {
                        if (DhcpAddr(dhcpStart, dhcpEnd) == false)
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                        // 再起動処理がないので、再ログイン前に１度LOGOUT
                        Logout();
                        Thread.Sleep(GlobalData.ipChangeTime * 1000);
                        if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                    }
                }

                // Link on/off is sent only when it differs from the device, and it is followed by
                // a re-login.
                if (GlobalData.commonSettingData.linkEnabled != null && GlobalData.commonSettingData.linkEnabled.Length > 0 && GlobalData.commonSettingData.linkEnabled != commonSettingData.linkEnabled)
                {
                    if (Link_ptAccess(GlobalData.commonSettingData.linkEnabled) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                    // 再起動処理がないので、再ログイン前に１度LOGOUT
                    Logout();
                    Thread.Sleep(GlobalData.ipChangeTime * 1000);
                    if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                }
                // The link detection delay is sent whenever entered, without comparing it to the
                // device and without a re-login.
                if (GlobalData.commonSettingData.linkDetectTime != null)
                {
                    if (Link_ptDelay((int)GlobalData.commonSettingData.linkDetectTime) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                }
                // NAT type is sent only when it differs from the device, and it is followed by a
                // re-login.
                if (GlobalData.commonSettingData.natType != null && GlobalData.commonSettingData.natType.Length > 0 && GlobalData.commonSettingData.natType != commonSettingData.natType)
                {
                    if (NatType(GlobalData.commonSettingData.natType) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                    // 再起動処理がないので、再ログイン前に１度LOGOUT
                    Logout();
                    Thread.Sleep(GlobalData.ipChangeTime * 1000);
                    if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                }


                // Port mapping on/off is sent whenever non-empty, with no comparison to the device
                // and no re-login.
                if (GlobalData.commonSettingData.portMapEnabled != null && GlobalData.commonSettingData.portMapEnabled.Length > 0)
                {
                    if (PortmappingAccess(GlobalData.commonSettingData.portMapEnabled) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                        return false;
                    }
                }

                // Each port mapping row is addressed by its 1-based position, so row 0 is entry 1.
                // IP, protocol and port are sent separately, and only for the fields that were
                // entered in that row.
                for (int i = 0; i < GlobalData.portMappingData.Length; i++)
                {
                    if (GlobalData.portMappingData[i].portMapIP != null && GlobalData.portMappingData[i].portMapIP.Length > 0)
                    {
                        if (PortmappingIpaddr((i + 1), GlobalData.portMappingData[i].portMapIP) == false)
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                    }
                    if (GlobalData.portMappingData[i].portMapProtocol != null && GlobalData.portMappingData[i].portMapProtocol.Length > 0)
                    {
                        if (PortmappingProto((i + 1), GlobalData.portMappingData[i].portMapProtocol) == false)
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                    }
                    if (GlobalData.portMappingData[i].portMapPortNum != null)
                    {
                        if (PortmappingPortno((i + 1), (int)GlobalData.portMappingData[i].portMapPortNum) == false)
                        {
                            StatusUpdate(SettingStatus.ERROR_LAN_PARAM_SETTING);
                            return false;
                        }
                    }
                }
            }

            // NMS接続先設定
            if (GlobalData.autoSetting || GlobalData.manualNms)
            {
                // Any failing NMS command reports ERROR_NMS_PARAM_SETTING and stops the run.
                StatusUpdate(SettingStatus.NMS_PARAM_SETTING);
                // A new SSH port is applied only when it differs from the one read from the
                // device. portNum is updated before the re-login so that the login goes to the new
                // port.
                if (GlobalData.commonSettingData.sshPortNum != null && portNum != GlobalData.commonSettingData.sshPortNum)
                {
                    if (SshPortno((int)GlobalData.commonSettingData.sshPortNum) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                    // 再起動処理がないので、再ログイン前に１度LOGOUT
                    Logout();
                    portNum = (int)GlobalData.commonSettingData.sshPortNum;
                    Thread.Sleep(GlobalData.ipChangeTime * 1000);
                    if (Login(ipaddress, portNum, loginUser, loginPass) != SshReturnCode.SUCCESS)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }

                // TR-069 on/off is sent only when it differs from the device's value.
                if (GlobalData.commonSettingData.trEnabled != null && GlobalData.commonSettingData.trEnabled.Length > 0 && GlobalData.commonSettingData.trEnabled != commonSettingData.trEnabled)
                {
                    if (Tr069Access(GlobalData.commonSettingData.trEnabled) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
                // The ACS URL and user are sent whenever entered, with no comparison to the
                // device.
                if (GlobalData.commonSettingData.acsUrl != null && GlobalData.commonSettingData.acsUrl.Length > 0)
                {
                    if (AcsUrl(GlobalData.commonSettingData.acsUrl) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
                if (GlobalData.commonSettingData.acsUser != null && GlobalData.commonSettingData.acsUser.Length > 0)
                {
                    if (AcsUserName(GlobalData.commonSettingData.acsUser) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
                if (GlobalData.commonSettingData.acsPassword != null && GlobalData.commonSettingData.acsPassword.Length > 0)
                {
                    // The password command also needs the ACS user name. It uses the entered user
                    // if there is one, otherwise the user read from the device.
                    String complementUser = GlobalData.commonSettingData.acsUser != null && GlobalData.commonSettingData.acsUser.Length > 0 ? GlobalData.commonSettingData.acsUser : commonSettingData.acsUser;
                    if (AcsPassword(complementUser, GlobalData.commonSettingData.acsPassword) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
                // The certificate fetch needs a certificate name plus the same SFTP port, user,
                // password and server as the firmware step. No local OpenSSH server is started for
                // this step.
                if (String.IsNullOrEmpty(GlobalData.commonSettingData.certificateName) == false
                    && GlobalData.commonSettingData.sftpPort != null
                    && !String.IsNullOrEmpty(GlobalData.commonSettingData.sftpUser)
                    && !String.IsNullOrEmpty(GlobalData.commonSettingData.sftpPassword)
                    && !String.IsNullOrEmpty(GlobalData.commonSettingData.sftpServerAddress))
                {
                    // The SFTP port is set on the device before each SFTP command, here and in the
                    // firmware step.
                    SftpPortno((int)GlobalData.commonSettingData.sftpPort);
                    if(SftpCertificateGet(GlobalData.commonSettingData.sftpUser, GlobalData.commonSettingData.sftpPassword, GlobalData.commonSettingData.sftpServerAddress, GlobalData.commonSettingData.certificateName) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
                // Periodic inform on/off, its interval and the HTTPS port are each sent whenever
                // entered, without comparison.
                if (GlobalData.commonSettingData.regularConnectEnabled != null && GlobalData.commonSettingData.regularConnectEnabled.Length > 0)
                {
                    if (PeriodicInfoAccess(GlobalData.commonSettingData.regularConnectEnabled) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
                if (GlobalData.commonSettingData.connectionInterval != null)
                {
                    if (PeriodicInfoInterval((int)GlobalData.commonSettingData.connectionInterval) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
                if (GlobalData.commonSettingData.httpsPort != null)
                {
                    if (HttpsPortno((int)GlobalData.commonSettingData.httpsPort) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_NMS_PARAM_SETTING);
                        return false;
                    }
                }
            }

            // 個体設定
            if(GlobalData.autoSetting || GlobalData.manualIndividual)
            {
                // idvSettingData is non-null here, since every path that leaves it null returns
                // earlier. Only the system info text of the chosen record is written, and only
                // when non-empty.
                StatusUpdate(SettingStatus.IND_PARAM_SETTING);
                if (idvSettingData.systeminfo != null && idvSettingData.systeminfo.Length > 0)
                {
                    if (SystemInfo(idvSettingData.systeminfo) == false)
                    {
                        StatusUpdate(SettingStatus.ERROR_IND_PARAM_SETTING);
                        return false;
                    }
                }
            }

            // 設定情報取得
            StatusUpdate(SettingStatus.GET_INFORMATION);
            // Reads the device's final state, including serial number and port mappings, so the
            // record reflects what was actually applied rather than what was entered.
            DeviceSettingData deviceSettingData = getDeviceSetting();
            if(deviceSettingData == null)
            {
                StatusUpdate(SettingStatus.ERROR_GET_INFORMATION);
                return false;
            }
            // getDeviceConfig never reads credentials back, so the credentials used in this run
            // and the chosen individual record are filled in by hand.
            deviceSettingData.commonSettingData.adminUser = loginUser;
            deviceSettingData.commonSettingData.adminPass = loginPass;
            deviceSettingData.individual = idvSettingData;

            // The normal account values are recorded only in auto mode. That is the only mode in
            // which they are changed.
            if(GlobalData.autoSetting)
            {
                deviceSettingData.commonSettingData.normalUser = normalUser;
                deviceSettingData.commonSettingData.normalPass = normalPass;
            }

            // The record is added before the final logout, so it stays in the list even if
            // clearing the ARP entry afterwards fails and the method returns false.
            GlobalData.settingDeviceList.Add(deviceSettingData);

            // ログアウト
            if (GlobalData.autoSetting)
            {
                // Only auto mode ends the session and forgets the device's ARP entry, which makes
                // the next device on the same address resolve freshly. Manual runs leave the
                // session as it is.
                Logout();
                // arp情報消去
                if (this.clearArpRecord(ipaddress) == false)
                {
                    pressEscFlg = true;
                    StatusUpdate(SettingStatus.ERROR_ADMINISTRATION);
                    return false;
                }
            }
            return true;
        }

        // NMS設定
        public bool nmsSetting()
        {
            // 機器に設定を書きこむだけなので特に処理はない。
            return true;
        }

        /// <summary>
        /// Five error codes get specific wording. Every other code is described by the display name
        /// of GlobalData.status, not of the status argument. Every message says that setting of the
        /// connected device is being stopped.
        /// </summary>
        public string getSettingErrorMessage(SettingStatus status)
        {
            String msg = "";
            switch (status)
            {
                case SettingStatus.ERROR_MAC_ADDRESS_NOT_FOUND: msg = string.Format("一致するMACアドレスが存在しません(キッティング対象外の機器です)。接続中の機器の設定を中止します。"); break;
                case SettingStatus.ERROR_INITIAL_LOGIN: msg = string.Format("管理ユーザー/パスワードの変更中にエラーが発生しました。接続中の機器の設定を中止します。"); break;
                // Both SIM error codes share one message.
                case SettingStatus.ERROR_SIM:
                case SettingStatus.ERROR_ABSENT_SIM: msg = string.Format("SIMステータス確認中にエラーが発生しました。接続中の機器の設定を中止します。"); break;
                case SettingStatus.ERROR_FW_WRITE: msg = string.Format("ファームウェア更新中にエラーが発生しました。接続中の機器の設定を中止します。"); break;
                case SettingStatus.ERROR_GET_INFORMATION: msg = string.Format("機器情報の読み出し中にエラーが発生しました。接続中の機器の設定を中止します。"); break;
                default: msg = string.Format("{0}が発生しました。接続中の機器の設定を中止します。", GlobalData.status.GetDisplayName()); break;
            }
            return msg;
        }

        /// <summary>
        /// Must be called before the setting sequence runs. Until then both screenControl and
        /// statusDelegate are null.
        /// </summary>
        public void SetMain(ScreenMain main)
        {
            this.screenControl = main;
            this.statusDelegate = new StatusDelegate(main.StatusUpdate);
        }

        // 下記の関数はdelegateを使用し、mainのstatus関数にmemberを渡して、trunk上で常に動作するようにします。
        public void StatusUpdate(SettingStatus status)
        {
            try
            {
                // Invoke blocks the worker until the screen's StatusUpdate has run on the UI
                // thread. Any exception, such as a missing or disposed screen, is only logged, so
                // a failed status display never aborts the setting sequence.
                screenControl.Invoke(statusDelegate, new object[] { status });
            }
            catch(Exception ex)
            {
                DebugLog.Error(ex.ToString());
            }
        }
        #endregion

        #region スタティック関数
        /// <summary>
        /// 現在の機器設定情報を取得する。
        /// </summary>
        /// <returns>機器の共通設定情報</returns>
        public CommonSettingData getDeviceConfig()
        {
            // Builds the device's current configuration from a series of status queries.
            // Multi-line results are matched line by line against the ShowStatusHead prefixes. Any
            // empty list or null single value makes the whole result null, and callers treat null
            // as a failed read.
            CommonSettingData commonSettingData = new CommonSettingData();

            List<string> resultApn = this.ShowStatusApn();
            if (resultApn.Count == 0)
            {
                return null;
            }
            foreach (string line in resultApn)
            {
                if (line.StartsWith(ShowStatusHead.APN_NAME))
                {
                    commonSettingData.apn = line.Replace(ShowStatusHead.APN_NAME, "").Trim();
                }
                else if (line.StartsWith(ShowStatusHead.APN_TYPE))
                {
                    commonSettingData.apnType = line.Replace(ShowStatusHead.APN_TYPE, "").Trim();
                }
                else if (line.StartsWith(ShowStatusHead.APN_USER))
                {
                    commonSettingData.apnUser = line.Replace(ShowStatusHead.APN_USER, "").Trim();
                }
                else if (line.StartsWith(ShowStatusHead.APN_PASS))
                {
                    commonSettingData.apnPassword = line.Replace(ShowStatusHead.APN_PASS, "").Trim();
                }
                else if (line.StartsWith(ShowStatusHead.APN_PDP))
                {
                    commonSettingData.apnPdp = line.Replace(ShowStatusHead.APN_PDP, "").Trim();
                }
            }
            List<string> resultLed = this.ShowStatusFlashPattern();
            if (resultLed.Count == 0)
            {
                return null;
            }
            foreach (string line in resultLed)
            {
                if (line.StartsWith(ShowStatusHead.LED_PERIOD))
                {
                    // Numeric lines are parsed with Int32.Parse. "Flash mode period : 10" yields
                    // 10, while non-numeric text throws FormatException instead of returning null.
                    commonSettingData.ledPeriod = Int32.Parse(line.Replace(ShowStatusHead.LED_PERIOD, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_CYCLE))
                {
                    commonSettingData.ledCycle = Int32.Parse(line.Replace(ShowStatusHead.LED_CYCLE, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_OFF))
                {
                    commonSettingData.ledOff = Int32.Parse(line.Replace(ShowStatusHead.LED_OFF, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_ON))
                {
                    commonSettingData.ledOn = Int32.Parse(line.Replace(ShowStatusHead.LED_ON, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_N4))
                {
                    commonSettingData.ledN4 = Int32.Parse(line.Replace(ShowStatusHead.LED_N4, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_N3))
                {
                    commonSettingData.ledN3 = Int32.Parse(line.Replace(ShowStatusHead.LED_N3, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_N2))
                {
                    commonSettingData.ledN2 = Int32.Parse(line.Replace(ShowStatusHead.LED_N2, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_N1))
                {
                    commonSettingData.ledN1 = Int32.Parse(line.Replace(ShowStatusHead.LED_N1, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LED_N0))
                {
                    commonSettingData.ledN0 = Int32.Parse(line.Replace(ShowStatusHead.LED_N0, "").Trim());
                }
            }
            List<string> resultThreshLteLevel = this.ShowStatusThreshLteLevel();
            if (resultThreshLteLevel.Count == 0)
            {
                return null;
            }
            foreach (string line in resultThreshLteLevel)
            {
                // The P prefixes fill the RSRP thresholds and the Q prefixes fill the RSRQ
                // thresholds, level 4 down to level 1.
                if (line.StartsWith(ShowStatusHead.LTE_P4))
                {
                    commonSettingData.lteRsrpN4 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_P4, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LTE_P3))
                {
                    commonSettingData.lteRsrpN3 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_P3, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LTE_P2))
                {
                    commonSettingData.lteRsrpN2 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_P2, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LTE_P1))
                {
                    commonSettingData.lteRsrpN1 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_P1, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LTE_Q4))
                {
                    commonSettingData.lteRsrqN4 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_Q4, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LTE_Q3))
                {
                    commonSettingData.lteRsrqN3 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_Q3, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LTE_Q2))
                {
                    commonSettingData.lteRsrqN2 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_Q2, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.LTE_Q1))
                {
                    commonSettingData.lteRsrqN1 =  Int32.Parse(line.Replace(ShowStatusHead.LTE_Q1, "").Trim());
                }
            }
            List<string> resultThreshNrLevel = this.ShowStatusThreshNrLevel();
            if (resultThreshNrLevel.Count == 0)
            {
                return null;
            }
            foreach (string line in resultThreshNrLevel)
            {
                // Same mapping for NR: the P prefixes fill SS-RSRP and the Q prefixes fill
                // SS-RSRQ.
                if (line.StartsWith(ShowStatusHead.NR_P4))
                {
                    commonSettingData.ssRsrpN4 =  Int32.Parse(line.Replace(ShowStatusHead.NR_P4, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.NR_P3))
                {
                    commonSettingData.ssRsrpN3 =  Int32.Parse(line.Replace(ShowStatusHead.NR_P3, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.NR_P2))
                {
                    commonSettingData.ssRsrpN2 =  Int32.Parse(line.Replace(ShowStatusHead.NR_P2, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.NR_P1))
                {
                    commonSettingData.ssRsrpN1 =  Int32.Parse(line.Replace(ShowStatusHead.NR_P1, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.NR_Q4))
                {
                    commonSettingData.ssRsrqN4 =  Int32.Parse(line.Replace(ShowStatusHead.NR_Q4, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.NR_Q3))
                {
                    commonSettingData.ssRsrqN3 =  Int32.Parse(line.Replace(ShowStatusHead.NR_Q3, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.NR_Q2))
                {
                    commonSettingData.ssRsrqN2 =  Int32.Parse(line.Replace(ShowStatusHead.NR_Q2, "").Trim());
                }
                else if (line.StartsWith(ShowStatusHead.NR_Q1))
                {
                    commonSettingData.ssRsrqN1 =  Int32.Parse(line.Replace(ShowStatusHead.NR_Q1, "").Trim());
                }
            }
            List<string> resultEthIpconfig = this.ShowStatusEthIpconfig();
            if (resultEthIpconfig.Count == 0)
            {
                return null;
            }
            foreach (string line in resultEthIpconfig)
            {
                if (line.StartsWith(ShowStatusHead.ETH_IP))
                {
                    commonSettingData.ethIP = line.Replace(ShowStatusHead.ETH_IP, "").Trim();
                }
                else if (line.StartsWith(ShowStatusHead.ETH_SUBNET))
                {
                    commonSettingData.ethSubnet = line.Replace(ShowStatusHead.ETH_SUBNET, "").Trim();
                }
                else if (line.StartsWith(ShowStatusHead.ETH_GATEWAY))
                {
                    commonSettingData.ethGateway = line.Replace(ShowStatusHead.ETH_GATEWAY, "").Trim();
                }
            }
            List<string> resultDhcpAddr = this.ShowStatusDhcpAddr();
            if (resultDhcpAddr.Count == 0)
            {
                return null;
            }
            foreach (string line in resultDhcpAddr)
            {
                if (line.StartsWith(ShowStatusHead.DHCP_START))
                {
                    commonSettingData.dhcpAddressStart = line.Replace(ShowStatusHead.DHCP_START, "").Trim();
                }
                else if (line.StartsWith(ShowStatusHead.DHCP_END))
                {
                    commonSettingData.dhcpAddressEnd = line.Replace(ShowStatusHead.DHCP_END, "").Trim();
                }
            }
            // From here on, each query returns a single value. Null means the query failed, and
            // the method stops there. Any fields not yet filled are never set.
            commonSettingData.rat = this.ShowStatusRat();
            if (commonSettingData.rat == null)
            {
                return null;
            }
            commonSettingData.natType = this.ShowStatusNatType();
            if (commonSettingData.natType == null)
            {
                return null;
            }
            commonSettingData.dhcpEnabled = this.ShowStatusDhcpAccess();
            if (commonSettingData.dhcpEnabled == null)
            {
                return null;
            }
            String dhcpLease = this.ShowStatusDhcpLease();
            if (dhcpLease == null)
            {
                return null;
            }
            // The lease, link delay, SSH port, interval and HTTPS port come back as text and are
            // parsed here. A non-numeric reply throws rather than returning null.
            commonSettingData.dhcpLease = Int32.Parse(dhcpLease);
            commonSettingData.linkEnabled = this.ShowStatusLink_ptAccess();
            if (commonSettingData.linkEnabled == null)
            {
                return null;
            }
            String linkDetectTime = this.ShowStatusLink_ptDelay();
            if (linkDetectTime == null)
            {
                return null;
            }
            commonSettingData.linkDetectTime = Int32.Parse(linkDetectTime);
            commonSettingData.portMapEnabled = this.ShowStatusPortmappingAccess();
            if (commonSettingData.portMapEnabled == null)
            {
                return null;
            }
            String sshPortNum = this.ShowStatusSshPortno();
            if (sshPortNum == null)
            {
                return null;
            }
            // This is the value SettingDevice reads through sshPortNum.Value.
            commonSettingData.sshPortNum = Int32.Parse(sshPortNum);
            commonSettingData.trEnabled = this.ShowStatusTr069Access();
            if (commonSettingData.trEnabled == null)
            {
                return null;
            }
            commonSettingData.acsUrl = this.ShowStatusAcsUrl();
            if (commonSettingData.acsUrl == null)
            {
                return null;
            }
            commonSettingData.acsUser = this.ShowStatusAcsUserName();
            if (commonSettingData.acsUser == null)
            {
                return null;
            }
            commonSettingData.acsPassword = this.ShowStatusAcsPassword();
            if (commonSettingData.acsPassword == null)
            {
                return null;
            }
            commonSettingData.regularConnectEnabled = this.ShowStatusPeriodicInfoAccess();
            if (commonSettingData.regularConnectEnabled == null)
            {
                return null;
            }
            String connectionInterval = this.ShowStatusPeriodicInfoInterval();
            if (connectionInterval == null)
            {
                return null;
            }
            commonSettingData.connectionInterval = Int32.Parse(connectionInterval);
            String httpsPort = this.ShowStatusHttpsPortno();
            if (httpsPort == null)
            {
                return null;
            }
            commonSettingData.httpsPort = Int32.Parse(httpsPort);
            // Admin, normal and SFTP fields are never filled here. Callers that need them set them
            // afterwards.
            return commonSettingData;
        }

        /// <summary>
        /// ping及びarpコマンドを使用して認識しているMacアドレスを取得する
        /// </summary>
        /// <param name="ipaddress"></param>
        /// <returns></returns>
        public String getMacAddress(String ipaddress)
        {
            // PING発行
            Process procPing = new Process();
            // A single ping makes Windows resolve the address, so the ARP cache holds an entry to
            // read. The ping process is started and released without waiting for it, so the first
            // arp calls can run before it finishes; the caller's polling loop retries.
            procPing.StartInfo.FileName = "ping";
            //ping送信後応答待ちtime milli second
            procPing.StartInfo.Arguments = String.Format("-n 1 -w 100 {0}", ipaddress);
            procPing.StartInfo.CreateNoWindow = true;
            procPing.StartInfo.UseShellExecute = false;
            procPing.Start();
            procPing.Dispose();

            // ARP発行
            Process procArp = new Process();
            // arp -a is limited to the one address, and its standard output is captured for
            // parsing.
            procArp.StartInfo.FileName = "arp";
            procArp.StartInfo.Arguments = String.Format("-a {0}", ipaddress);
            procArp.StartInfo.CreateNoWindow = true;
            procArp.StartInfo.UseShellExecute = false;
            procArp.StartInfo.RedirectStandardOutput = true;
            procArp.Start();

            // MACアドレス分析
            String result = procArp.StandardOutput.ReadToEnd();
            procArp.Dispose();
            // Captures the first whitespace-delimited token after the IP in the arp listing, which
            // is the physical address column.
            String target = String.Format(@"{0}\s+(.+?)\s+", ipaddress);
            if (Regex.IsMatch(result, target))
            {
                // The dashes of the Windows format are removed and the result is uppercased.
                // "00-1a-2b-3c-4d-5e" becomes "001A2B3C4D5E". When the IP does not appear in the
                // output, the result is null and the caller polls again.
                return Regex.Match(result, target).Groups[1].Value.Replace("-", "").ToUpper();
            }
            return null;
        }

        /// <summary>
        /// arpコマンドを使用して保管格納しているIP及び対応MACアドレスを消去する
        /// </summary>
        /// <param name="ipaddress"></param>
        /// <returns></returns>
        public bool clearArpRecord(String ipaddress)
        {
            // ARP発行
            Process procArp = new Process();
            // arp -d removes the cached entry for one address. Deleting entries needs
            // administrator rights, hence the elevated launch.
            procArp.StartInfo.FileName = "arp";
            procArp.StartInfo.Arguments = String.Format("-d {0}", ipaddress);
            // The RunAs verb only takes effect through the shell, which is why UseShellExecute is
            // true here. With the shell in use, output cannot be redirected, so success is judged
            // only by whether the process started.
            procArp.StartInfo.Verb = "RunAs";
            procArp.StartInfo.CreateNoWindow = true;
            procArp.StartInfo.UseShellExecute = true;
            procArp.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            try
            {
                // arp is waited for, so the entry is gone before the caller polls the address
                // again. A refused elevation prompt throws and returns false; the exit code of
                // arp is not checked.
                procArp.Start();
                procArp.WaitForExit();
            }
            catch
            {
                return false;
            }
            finally
            {
                procArp.Dispose();
            }
            return true;
        }

        /// <summary>
        ///  MACアドレスの一致比較(正規表現の用語マッチかとも考えたが、それだとMACアドレスが一致しているか怪しいのかと感じたのでこの形に落ち着いた
        /// </summary>
        /// <param name="mac1"></param>
        /// <param name="mac2"></param>
        /// <returns></returns>
        public bool isMacAddressMatch(String mac1, String mac2)
        {
            // A null on either side counts as no match, not as an error.
            if (mac1 == null || mac2 == null)
            {
                return false;
            }

            // Dash and colon separators are removed and letters uppercased. "00:1a:2b:3c:4d:5e"
            // and "001A2B3C4D5E" then compare equal. Other separators, such as dots, are kept and
            // would prevent a match.
            String cmac1 = mac1.Replace("-", "").Replace(":", "").ToUpper();
            String cmac2 = mac2.Replace("-", "").Replace(":", "").ToUpper();
            return cmac1.Equals(cmac2);
        }

        /// <summary>
        /// 現在の機器設定情報を取得する。
        /// </summary>
        /// <returns>機器の共通設定情報</returns>
        public DeviceSettingData getDeviceSetting()
        {
            // Collects the device's final state for the result list: system info, MAC, full
            // configuration, serial number and port mappings. A failed or empty query returns
            // null, which SettingDevice reports as ERROR_GET_INFORMATION.
            DeviceSettingData deviceSetting = new DeviceSettingData();

            // 機器回り取得
            deviceSetting.systemInfo = this.ShowStatusSystemInfo();
            if (deviceSetting.systemInfo == null)
            {
                return null;
            }
            deviceSetting.settingMachineMacAddress = this.ShowStatusEthMac();
            if (deviceSetting.settingMachineMacAddress == null)
            {
                return null;
            }
            deviceSetting.commonSettingData = this.getDeviceConfig();
            if (deviceSetting.commonSettingData == null)
            {
                return null;
            }
            List<String> resultSerialNumber = this.ShowStatusSerialNumber();
            // The serial query must return exactly two lines, and only the first is kept as the
            // serial number.
            if (resultSerialNumber == null || resultSerialNumber.Count != 2)
            {
                return null;
            }
            deviceSetting.serialNo = resultSerialNumber[0];

            // Parse portMapping
            List<String> portMapIp = this.ShowStatusPortmappingIpaddr();
            List<String> portMapNo = this.ShowStatusPortmappingPortno();
            List<String> portMapProtocol = this.ShowStatusPortmappingProto();
            // Each of the three port mapping queries must return something, or the read counts as
            // failed.
            if (portMapIp.Count == 0 || portMapNo.Count == 0 || portMapProtocol.Count == 0)
            {
                return null;
            }
            // The rows are copied only when all three lists have exactly one entry per slot in
            // portMappingData. On any other count, the port mappings keep their defaults while the
            // record is still returned.
            if (portMapIp.Count == deviceSetting.portMappingData.Length && portMapNo.Count == deviceSetting.portMappingData.Length && portMapProtocol.Count == deviceSetting.portMappingData.Length)
            {
                for (int i = 0; i < deviceSetting.portMappingData.Length; i++)
                {
                    deviceSetting.portMappingData[i].portMapIP = portMapIp[i];
                    // Port numbers are parsed with Int32.Parse, so a non-numeric entry throws.
                    deviceSetting.portMappingData[i].portMapPortNum = Int32.Parse(portMapNo[i]);
                    deviceSetting.portMappingData[i].portMapProtocol = portMapProtocol[i];
                }
            }

            return deviceSetting;
        }

        /// <summary>
        /// LED_Setting が一括反映するかをチェックする
        /// </summary>
        /// <returns></returns>
        public bool isLedSettingOK()
        {
            // Counts how many of the nine LED inputs are filled. Either none or all nine are
            // accepted. Three filled values gives a count of 3 and returns false.
            int count = 0;
            count += (GlobalData.commonSettingData.ledPeriod != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledCycle != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledOn != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledOff != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledN4 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledN3 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledN2 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledN1 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ledN0 != null) ? 1 : 0;

            if (count == 0 || count == 9)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// LTE_Level_Setting が一括反映するかをチェック
        /// </summary>
        /// <returns></returns>
        public bool isLteSettingOK()
        {
            // Same all-or-none rule for the eight LTE thresholds: a count of 0 or 8 passes, and
            // anything in between fails.
            int count = 0;
            count += (GlobalData.commonSettingData.lteRsrpN1 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.lteRsrpN2 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.lteRsrpN3 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.lteRsrpN4 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.lteRsrqN1 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.lteRsrqN2 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.lteRsrqN3 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.lteRsrqN4 != null) ? 1 : 0;

            if (count == 0 || count == 8)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// NR_LEVEL_SETTING が一括反映するかをチェックする
        /// </summary>
        /// <returns></returns>
        public bool isNrSettingOK()
        {
            // Same all-or-none rule for the eight NR thresholds: a count of 0 or 8 passes.
            int count = 0;
            count += (GlobalData.commonSettingData.ssRsrpN1 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ssRsrpN2 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ssRsrpN3 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ssRsrpN4 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ssRsrqN1 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ssRsrqN2 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ssRsrqN3 != null) ? 1 : 0;
            count += (GlobalData.commonSettingData.ssRsrqN4 != null) ? 1 : 0;

            if (count == 0 || count == 8)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only sets the flag. The MAC search in SettingDevice sees it at the start of its next
        /// pass, at most one ping and sleep later. Outside that loop the flag has no effect on the
        /// sequence.
        /// </summary>
        public void pressEsc()
        {
            this.pressEscFlg = true;
        }
        #endregion

        #region 定数定義
        // status表示文言ヘッダ設定
        private static class ShowStatusHead
        {
            // status共通
            public const string APN_NAME = "APN Name:";
            /// <summary>
            /// These prefixes must match the device's status lines exactly, including case and
            /// spacing, because getDeviceConfig tests them with StartsWith. Its else-if chain
            /// assigns each line to the first matching prefix in order.
            /// </summary>
            public const string APN_TYPE = "Auth Type:";
            public const string APN_USER = "Username:";
            public const string APN_PASS = "Password:";
            public const string APN_PDP = "PDP Type:";

            /// <summary>
            /// The LED labels carry a space before the colon. The Trim after removing the prefix
            /// drops the space that follows it.
            /// </summary>
            public const string LED_PERIOD = "Flash mode period :";
            public const string LED_CYCLE = "Flash pattern cycle :";
            public const string LED_OFF = "Light off period :";
            public const string LED_ON = "Light on period :";
            public const string LED_N4 = "NR signal level4 :";
            public const string LED_N3 = "NR signal level3 :";
            public const string LED_N2 = "NR signal level2 :";
            public const string LED_N1 = "NR signal level1 :";
            public const string LED_N0 = "NR signal level0 :";

            /// <summary>
            /// The P and Q labels are read into the RSRP and RSRQ thresholds of the LTE block.
            /// </summary>
            public const string LTE_P4 = "P_LTE_4:";
            public const string LTE_P3 = "P_LTE_3:";
            public const string LTE_P2 = "P_LTE_2:";
            public const string LTE_P1 = "P_LTE_1:";
            public const string LTE_Q4 = "Q_LTE_4:";
            public const string LTE_Q3 = "Q_LTE_3:";
            public const string LTE_Q2 = "Q_LTE_2:";
            public const string LTE_Q1 = "Q_LTE_1:";

            /// <summary>
            /// Same P and Q scheme for the NR thresholds.
            /// </summary>
            public const string NR_P4 = "P_NR_4:";
            public const string NR_P3 = "P_NR_3:";
            public const string NR_P2 = "P_NR_2:";
            public const string NR_P1 = "P_NR_1:";
            public const string NR_Q4 = "Q_NR_4:";
            public const string NR_Q3 = "Q_NR_3:";
            public const string NR_Q2 = "Q_NR_2:";
            public const string NR_Q1 = "Q_NR_1:";

            /// <summary>
            /// Matched only against the Ethernet IP configuration output. Each label fills the
            /// address, subnet or gateway.
            /// </summary>
            public const string ETH_IP = "IP Address:";
            public const string ETH_SUBNET = "Subnet Mask:";
            public const string ETH_GATEWAY = "Default Gateway:";
            /// <summary>
            /// These short labels are tested only against the DHCP address range output, so other
            /// lines with similar words do not reach them.
            /// </summary>
            public const string DHCP_START = "Start:";
            public const string DHCP_END = "End:";
        }
        #endregion

        /// <summary>
        /// Same signature as the screen's StatusUpdate, which SetMain wraps in an instance of this
        /// delegate for Control.Invoke.
        /// </summary>
        private delegate void StatusDelegate(SettingStatus status);
    }
}
