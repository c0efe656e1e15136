/*
 * Moves the common device settings between the screen's controls and the shared GlobalData store,
 * and handles keyboard paste and copy in the port-mapping grid. SaveCommonconfig reads text boxes
 * and grid rows into GlobalData.commonSettingData and GlobalData.portMappingData. LoadCommonConfig
 * writes the same values back into the controls. Between them, empty text and null numbers stand
 * for each other. The grid's protocol cell holds a number code that the two methods turn to and
 * from a protocol name. The KeyDown handler shares the skipflg flag between its Ctrl+C and Ctrl+V
 * branches, so what a paste does depends on the shape of the last copied selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NrGwCommon;
using static NrGwCommon.InputCheck;


namespace NrGwKitting
{
    public partial class ScreenCommonSetting : UserControl
    {
        /// <summary>
        /// Copies every control into the GlobalData objects and overwrites what they held. Text
        /// settings are stored as typed. Numeric settings are nullable: an empty box stores null,
        /// and anything else goes through int.Parse. That call throws FormatException on text such
        /// as "abc" and OverflowException beyond the int range. Nothing in the scalar part catches
        /// these, so fields assigned before a failing parse keep their new values.
        /// </summary>
        public void SaveCommonconfig()
        {
            // Strings are stored without trimming or format checks, so an empty box stores "" and
            // a lone space stays a space.
            GlobalData.commonSettingData.rat = ratValue.Text;
            GlobalData.commonSettingData.apn = apnValue.Text;
            GlobalData.commonSettingData.apnType = authTypeValue.Text;
            GlobalData.commonSettingData.apnUser = apnUserValue.Text;
            GlobalData.commonSettingData.apnPassword = apnPasswordValue.Text;
            GlobalData.commonSettingData.apnPdp = pdpValue.Text;
            // Empty text gives null, which keeps "not set" apart from 0. Example: "500" stores 500
            // and "" stores null. int.Parse accepts surrounding whitespace, so " 5" stores 5, but
            // " " is not empty and throws.
            if (flashModeValue.Text != "")
            {
                GlobalData.commonSettingData.ledPeriod = int.Parse(flashModeValue.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledPeriod = null;
            }
            if (flashCycleValue.Text != "")
            {
                GlobalData.commonSettingData.ledCycle = int.Parse(flashCycleValue.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledCycle = null;
            }
            if (ledOffValue.Text != "")
            {
                GlobalData.commonSettingData.ledOff = int.Parse(ledOffValue.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledOff = null;
            }
            if (ledOnValue.Text != "")
            {
                GlobalData.commonSettingData.ledOn = int.Parse(ledOnValue.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledOn = null;
            }
            if (lightOffLv4Value.Text != "")
            {
                // The five LED levels, lightOffLv4Value down to lightOffLv0Value, fill ledN4 down
                // to ledN0 one to one. Each follows the same empty-to-null rule and is parsed on
                // its own, with no ordering check between levels.
                GlobalData.commonSettingData.ledN4 = int.Parse(lightOffLv4Value.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledN4 = null;
            }
            if (lightOffLv3Value.Text != "")
            {
                GlobalData.commonSettingData.ledN3 = int.Parse(lightOffLv3Value.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledN3 = null;
            }
            if (lightOffLv2Value.Text != "")
            {
                GlobalData.commonSettingData.ledN2 = int.Parse(lightOffLv2Value.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledN2 = null;
            }
            if (lightOffLv1Value.Text != "")
            {
                GlobalData.commonSettingData.ledN1 = int.Parse(lightOffLv1Value.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledN1 = null;
            }
            if (lightOffLv0Value.Text != "")
            {
                GlobalData.commonSettingData.ledN0 = int.Parse(lightOffLv0Value.Text);
            }
            else
            {
                GlobalData.commonSettingData.ledN0 = null;
            }
            // Only the Min box of each LTE level is read here. LoadCommonConfig fills the matching
            // Max box of the level below from the same field, so that box is never saved back.
            // Example: lteRsrpLv4Min "-90" stores lteRsrpN4 = -90.
            if (lteRsrpLv4Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrpN4 = int.Parse(lteRsrpLv4Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrpN4 = null;
            }
            if (lteRsrqLv4Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrqN4 = int.Parse(lteRsrqLv4Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrqN4 = null;
            }
            if (lteRsrpLv3Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrpN3 = int.Parse(lteRsrpLv3Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrpN3 = null;
            }
            if (lteRsrqLv3Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrqN3 = int.Parse(lteRsrqLv3Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrqN3 = null;
            }
            if (lteRsrpLv2Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrpN2 = int.Parse(lteRsrpLv2Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrpN2 = null;
            }
            if (lteRsrqLv2Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrqN2 = int.Parse(lteRsrqLv2Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrqN2 = null;
            }
            if (lteRsrpLv1Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrpN1 = int.Parse(lteRsrpLv1Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrpN1 = null;
            }
            if (lteRsrqLv1Min.Text != "")
            {
                GlobalData.commonSettingData.lteRsrqN1 = int.Parse(lteRsrqLv1Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.lteRsrqN1 = null;
            }
            // The NR boxes go into the ss-prefixed fields, pairing RSRP and RSRQ for each level
            // the same way as the LTE block.
            if (nrRsrpLv4Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrpN4 = int.Parse(nrRsrpLv4Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrpN4 = null;
            }
            if (nrRsrqLv4Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrqN4 = int.Parse(nrRsrqLv4Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrqN4 = null;
            }
            if (nrRsrpLv3Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrpN3 = int.Parse(nrRsrpLv3Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrpN3 = null;
            }
            if (nrRsrqLv3Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrqN3 = int.Parse(nrRsrqLv3Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrqN3 = null;
            }
            if (nrRsrpLv2Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrpN2 = int.Parse(nrRsrpLv2Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrpN2 = null;
            }
            if (nrRsrqLv2Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrqN2 = int.Parse(nrRsrqLv2Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrqN2 = null;
            }
            if (nrRsrpLv1Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrpN1 = int.Parse(nrRsrpLv1Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrpN1 = null;
            }
            if (nrRsrqLv1Min.Text != "")
            {
                GlobalData.commonSettingData.ssRsrqN1 = int.Parse(nrRsrqLv1Min.Text);
            }
            else
            {
                GlobalData.commonSettingData.ssRsrqN1 = null;
            }
            // Ethernet address, mask, gateway and both account pairs are copied as plain text.
            // Note the cross-naming: ethUserValue and ethPasswordValue go to normalUser and
            // normalPass.
            GlobalData.commonSettingData.ethIP = ethIpaddressValue.Text;
            GlobalData.commonSettingData.ethSubnet = ethSubmetMaskValue.Text;
            GlobalData.commonSettingData.ethGateway = ethDefaultGwValue.Text;
            GlobalData.commonSettingData.adminUser = adminUserValue.Text;
            GlobalData.commonSettingData.adminPass = adminPasswordValue.Text;
            GlobalData.commonSettingData.normalUser = ethUserValue.Text;
            GlobalData.commonSettingData.normalPass = ethPasswordValue.Text;
            GlobalData.commonSettingData.dhcpEnabled = dhcpEnabledValue.Text;
            // Same empty-to-null rule, written with == and Int32.Parse, which is the same method
            // as int.Parse.
            if (LeasePeriodValue.Text == "")
            {
                GlobalData.commonSettingData.dhcpLease = null;
            }
            else
            {
                GlobalData.commonSettingData.dhcpLease = Int32.Parse(LeasePeriodValue.Text);
            }
            GlobalData.commonSettingData.dhcpAddressStart = addressMinValue.Text;
            GlobalData.commonSettingData.dhcpAddressEnd = addressMaxValue.Text;
            GlobalData.commonSettingData.linkEnabled = linkEnabledValue.Text;
            if (LinkDetectionTimeValue.Text == "")
            {
                GlobalData.commonSettingData.linkDetectTime = null;
            }
            else
            {
                GlobalData.commonSettingData.linkDetectTime = Int32.Parse(LinkDetectionTimeValue.Text);
            }
            GlobalData.commonSettingData.natType = natTypeValue.Text;
            GlobalData.commonSettingData.portMapEnabled = portMappingEnabledValue.Text;
            // index walks the grid rows in order, so grid row n is written to portMappingData[n].
            // portMappingData must have at least as many entries as portMapDataGrid.Rows. In a
            // DataGridView that count also includes the blank new row when users may add rows.
            int index = 0;
            foreach (DataGridViewRow row in portMapDataGrid.Rows)
            {
                try
                {
                    // Convert.ToString turns a null cell value into "", so an untouched cell saves
                    // as an empty address. The catch also stores "" if reading the cell throws.
                    GlobalData.portMappingData[index].portMapIP = Convert.ToString(row.Cells["IPアドレス"].Value);
                }
                catch
                {
                    GlobalData.portMappingData[index].portMapIP = "";
                }
                try
                {
                    // The protocol cell holds a code. LoadCommonConfig writes an int there, and
                    // Convert.ToString turns it back into text, e.g. 4 becomes "4", which saves
                    // "icmp". Any other value, including "0" or an empty cell, saves "".
                    switch (Convert.ToString(row.Cells["プロトコル"].Value))
                    {
                        case "1":
                            GlobalData.portMappingData[index].portMapProtocol = "tcp";
                            break;
                        case "2":
                            GlobalData.portMappingData[index].portMapProtocol = "udp";
                            break;
                        case "3":
                            GlobalData.portMappingData[index].portMapProtocol = "tcpudp";
                            break;
                        case "4":
                            GlobalData.portMappingData[index].portMapProtocol = "icmp";
                            break;
                        case "5":
                            GlobalData.portMappingData[index].portMapProtocol = "none";
                            break;
                        default:
                            GlobalData.portMappingData[index].portMapProtocol = "";
                            break;
                    }
                }
                catch
                {
                    GlobalData.portMappingData[index].portMapProtocol = "";
                }
                try
                {
                    // An empty port cell stores null. Unlike the scalar fields, text that
                    // int.Parse rejects, such as "80a", is caught and also stores null instead of
                    // throwing. No range check is made here.
                    if (Convert.ToString(row.Cells["ポート番号"].Value) == "")
                    {
                        GlobalData.portMappingData[index].portMapPortNum = null;
                    }
                    else
                    {
                        GlobalData.portMappingData[index].portMapPortNum = int.Parse(Convert.ToString(row.Cells["ポート番号"].Value));
                    }
                }
                catch
                {
                    GlobalData.portMappingData[index].portMapPortNum = null;
                }
                // Moves to the next portMappingData slot so it stays aligned with the next grid
                // row.
                index = index + 1;
                // SSH port uses the same empty-to-null rule, with no catch, so non-numeric text
                // throws out of this method.
                if (SSHPortNumValue.Text != "")
                {
                    GlobalData.commonSettingData.sshPortNum = int.Parse(SSHPortNumValue.Text);
                }
                else
                {
                    GlobalData.commonSettingData.sshPortNum = null;
                }
                // TR and ACS settings, certificate name and the periodic-connection switch are
                // copied as plain text.
                GlobalData.commonSettingData.trEnabled = trEnabledValue.Text;
                GlobalData.commonSettingData.acsUrl = ACSURLValue.Text;
                GlobalData.commonSettingData.acsUser = ACSUserValue.Text;
                GlobalData.commonSettingData.acsPassword = ACSPasswordValue.Text;
                GlobalData.commonSettingData.certificateName = certificateValue.Text;
                GlobalData.commonSettingData.regularConnectEnabled = RegularConnectEnabledValue.Text;
                // Connection interval, HTTPS port and SFTP port each follow the empty-to-null rule
                // with Int32.Parse. Example: "3600" stores 3600.
                if (RegularConnectionIntervalValue.Text == "")
                {
                    GlobalData.commonSettingData.connectionInterval = null;
                }
                else
                {
                    GlobalData.commonSettingData.connectionInterval = Int32.Parse(RegularConnectionIntervalValue.Text);
                }
                if (httpsPortNumValue.Text == "")
                {
                    GlobalData.commonSettingData.httpsPort = null;
                }
                else
                {
                    GlobalData.commonSettingData.httpsPort = Int32.Parse(httpsPortNumValue.Text);
                }
                if (sFTPPortNumValue.Text == "")
                {
                    GlobalData.commonSettingData.sftpPort = null;
                }
                else
                {
                    GlobalData.commonSettingData.sftpPort = Int32.Parse(sFTPPortNumValue.Text);
                }
                // SFTP account, server address and firmware name are stored as text with no
                // validation.
                GlobalData.commonSettingData.sftpUser = sftpUserValue.Text;
                GlobalData.commonSettingData.sftpPassword = sftpPasswordValue.Text;
                GlobalData.commonSettingData.sftpServerAddress = sftpAddressValue.Text;
                GlobalData.commonSettingData.firmwareName = firmwareValue.Text;
            }
        }

        /// <summary>
        /// Reverse of SaveCommonconfig: pushes GlobalData.commonSettingData and portMappingData
        /// into the controls. Nullable numbers go through Convert.ToString, which gives "" for null
        /// and "1500" for 1500. A value saved from an empty box therefore comes back as an empty
        /// box.
        /// </summary>
        private void LoadCommonConfig()
        {
            ratValue.Text = GlobalData.commonSettingData.rat;
            apnValue.Text = GlobalData.commonSettingData.apn;
            authTypeValue.Text = GlobalData.commonSettingData.apnType;
            apnUserValue.Text = GlobalData.commonSettingData.apnUser;
            apnPasswordValue.Text = GlobalData.commonSettingData.apnPassword;
            pdpValue.Text = GlobalData.commonSettingData.apnPdp;
            // Example round trip: flashModeValue "250" is saved as ledPeriod 250 and reloads as
            // "250". An empty box saves null and reloads as "".
            flashModeValue.Text = Convert.ToString(GlobalData.commonSettingData.ledPeriod);
            flashCycleValue.Text = Convert.ToString(GlobalData.commonSettingData.ledCycle);
            ledOffValue.Text = Convert.ToString(GlobalData.commonSettingData.ledOff);
            ledOnValue.Text = Convert.ToString(GlobalData.commonSettingData.ledOn);
            lightOffLv4Value.Text = Convert.ToString(GlobalData.commonSettingData.ledN4);
            lightOffLv3Value.Text = Convert.ToString(GlobalData.commonSettingData.ledN3);
            lightOffLv2Value.Text = Convert.ToString(GlobalData.commonSettingData.ledN2);
            lightOffLv1Value.Text = Convert.ToString(GlobalData.commonSettingData.ledN1);
            lightOffLv0Value.Text = Convert.ToString(GlobalData.commonSettingData.ledN0);
            // Each LTE level value is shown twice: as the Min of level n and as the Max of level
            // n-1. Example: lteRsrpN4 = -90 fills both lteRsrpLv4Min and LteRSRPLv3Max with "-90".
            // Save reads only the Min boxes, so after a load each pair shows one value.
            lteRsrpLv4Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN4);
            LteRSRPLv3Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN4);
            lteRsrqLv4Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN4);
            LteRSRQLv3Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN4);
            lteRsrpLv3Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN3);
            LteRSRPLv2Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN3);
            lteRsrqLv3Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN3);
            LteRSRQLv2Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN3);
            lteRsrpLv2Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN2);
            LteRSRPLv1Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN2);
            lteRsrqLv2Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN2);
            LteRSRQLv1Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN2);
            lteRsrpLv1Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN1);
            LteRSRPLv0Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrpN1);
            lteRsrqLv1Min.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN1);
            LteRSRQLv0Max.Text = Convert.ToString(GlobalData.commonSettingData.lteRsrqN1);
            // Same twin display for NR, from the ss-prefixed fields.
            nrRsrpLv4Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN4);
            NrRSRPLv3Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN4);
            nrRsrqLv4Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN4);
            NrRSRQLv3Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN4);
            nrRsrpLv3Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN3);
            NrRSRPLv2Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN3);
            nrRsrqLv3Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN3);
            NrRSRQLv2Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN3);
            nrRsrpLv2Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN2);
            NrRSRPLv1Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN2);
            nrRsrqLv2Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN2);
            NrRSRQLv1Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN2);
            nrRsrpLv1Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN1);
            NrRSRPLv0Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrpN1);
            nrRsrqLv1Min.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN1);
            NrRSRQLv0Max.Text = Convert.ToString(GlobalData.commonSettingData.ssRsrqN1);
            ethIpaddressValue.Text = GlobalData.commonSettingData.ethIP;
            ethSubmetMaskValue.Text = GlobalData.commonSettingData.ethSubnet;
            ethDefaultGwValue.Text = GlobalData.commonSettingData.ethGateway;
            ethUserValue.Text = GlobalData.commonSettingData.normalUser;
            ethPasswordValue.Text = GlobalData.commonSettingData.normalPass;
            adminUserValue.Text = GlobalData.commonSettingData.adminUser;
            adminPasswordValue.Text = GlobalData.commonSettingData.adminPass;
            dhcpEnabledValue.Text = GlobalData.commonSettingData.dhcpEnabled;
            // The extra parentheses do nothing; null gives "" as above.
            LeasePeriodValue.Text = Convert.ToString(((GlobalData.commonSettingData.dhcpLease)));
            addressMinValue.Text = GlobalData.commonSettingData.dhcpAddressStart;
            addressMaxValue.Text = GlobalData.commonSettingData.dhcpAddressEnd;
            linkEnabledValue.Text = GlobalData.commonSettingData.linkEnabled;
            LinkDetectionTimeValue.Text = Convert.ToString(((GlobalData.commonSettingData.linkDetectTime)));
            natTypeValue.Text = GlobalData.commonSettingData.natType;
            portMappingEnabledValue.Text = GlobalData.commonSettingData.portMapEnabled;
            // index pairs grid row n with portMappingData[n], the same alignment SaveCommonconfig
            // uses, so the same length requirement holds.
            int index = 0;
            foreach (DataGridViewRow row in portMapDataGrid.Rows)
            {
                // index2 is the protocol code for the grid cell. "" gives 0 and the five names
                // give 1 to 5. A null or unknown name matches no case and keeps 0, which
                // SaveCommonconfig later stores as "".
                int index2 = 0;
                switch (GlobalData.portMappingData[index].portMapProtocol)
                {
                    case "":
                        index2 = 0;
                        break;
                    case "tcp":
                        index2 = 1;
                        break;
                    case "udp":
                        index2 = 2;
                        break;
                    case "tcpudp":
                        index2 = 3;
                        break;
                    case "icmp":
                        index2 = 4;
                        break;
                    case "none":
                        index2 = 5;
                        break;
                    default:
                        break;
                }
                // The protocol cell gets an int that SaveCommonconfig reads back through
                // Convert.ToString. Example: "udp" loads as 2, is read as "2", and saves as "udp".
                // A null port number leaves the port cell empty.
                row.Cells["IPアドレス"].Value = GlobalData.portMappingData[index].portMapIP;
                row.Cells["プロトコル"].Value = index2;
                row.Cells["ポート番号"].Value = GlobalData.portMappingData[index].portMapPortNum;
                index = index + 1;
            }
            // The remaining scalar settings follow the same pattern: strings as-is, nullable
            // numbers through Convert.ToString so null shows as an empty box.
            SSHPortNumValue.Text = Convert.ToString(GlobalData.commonSettingData.sshPortNum);
            trEnabledValue.Text = GlobalData.commonSettingData.trEnabled;
            ACSURLValue.Text = GlobalData.commonSettingData.acsUrl;
            ACSUserValue.Text = GlobalData.commonSettingData.acsUser;
            ACSPasswordValue.Text = GlobalData.commonSettingData.acsPassword;
            certificateValue.Text = GlobalData.commonSettingData.certificateName;
            RegularConnectEnabledValue.Text = GlobalData.commonSettingData.regularConnectEnabled;
            RegularConnectionIntervalValue.Text = Convert.ToString(((GlobalData.commonSettingData.connectionInterval)));
            httpsPortNumValue.Text = Convert.ToString(((GlobalData.commonSettingData.httpsPort)));
            sFTPPortNumValue.Text = Convert.ToString(((GlobalData.commonSettingData.sftpPort)));
            sftpUserValue.Text = GlobalData.commonSettingData.sftpUser;
            sftpPasswordValue.Text = GlobalData.commonSettingData.sftpPassword;
            sftpAddressValue.Text = GlobalData.commonSettingData.sftpServerAddress;
            firmwareValue.Text = GlobalData.commonSettingData.firmwareName;
        }

        /// <summary>
        /// Ctrl+V pastes validated clipboard text into selected cells of portMapDataGrid. Ctrl+C
        /// only records in skipflg whether the selection spans more than one cell; this handler
        /// puts nothing on the clipboard itself.
        /// </summary>
        private void portMapDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            //貼り付け
            if (e.Control && e.KeyCode == Keys.V)
            {
                //前のデータが残ったままになるのを回避するため、コピーするデータがない場合はnullにする
                if (skipflg)
                {
                    // skipflg is set by the Ctrl+C branch below for a multi-cell selection.
                    // Clearing here makes GetData return null, so the paste block is skipped.
                    Clipboard.Clear();
                }

                //クリップボードからデータ取得
                string data = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);

                if (data != null)
                {
                    //終了フラグ
                    bool endflg = false;

                    //配列用カウント
                    int count = 0;
                    // i counts clipboard lines in the write loop below, and j counts passes,
                    // wrapping to 0 at the line count.
                    int i = 0;
                    int j = 0;

                    //初期化
                    int x = int.MaxValue;
                    // x and y are the starting row and column for the write loop below.
                    int y = int.MaxValue;

                    //改行コードで配列化
                    var string_array1 = data.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                    //２次元配列
                    string[][] string_array2 = new string[string_array1.Length][];

                    //タブで配列化
                    foreach (var item1 in string_array1)
                    {
                        // count is the next free slot of string_array2 and ends equal to the
                        // number of lines.
                        string_array2[count] = item1.Split('\t');
                        count++;
                    }

                    //貼り付け矛盾チェック　コピーデータのチェックをしている
                    foreach (DataGridViewCell cell in this.portMapDataGrid.SelectedCells)
                    {
                        // Column 1 gets nothing from this loop; columns 0, 2 and 3 each get their
                        // own check. Every check is given the whole clipboard string data, not one
                        // piece of string_array2. On Error.NONE the cell receives the full
                        // Clipboard.GetText() text.
                        if (cell.ColumnIndex != 1)
                        {
                            if (data != null)
                            {
                                switch (cell.ColumnIndex)
                                {
                                    //プロトコル
                                    case 0:
                                        // If the check returns anything other than Error.NONE, the
                                        // cell keeps its old value. An exception from GetText or
                                        // the assignment is swallowed, with the same result.
                                        if (InputCheck.PortProtocolCheck(data) == Error.NONE)
                                        {
                                            try
                                            {
                                                cell.Value = Clipboard.GetText();
                                            }
                                            catch { }

                                        }
                                        break;
                                    //I Pアドレス 
                                    case 2:
                                        // Same pattern, with IpFormatCheck deciding whether the
                                        // clipboard text may enter the cell.
                                        if (InputCheck.IpFormatCheck(data) == Error.NONE)
                                        {
                                            try
                                            {
                                                cell.Value = Clipboard.GetText();
                                            }
                                            catch { }
                                        }
                                        break;
                                    //ポート番号
                                    case 3:
                                        // NumCheck gets the clipboard text along with
                                        // CommonSettingData.MAPPINGPORTMAX and MAPPINGPORTMIN, and
                                        // the cell is filled only when it reports Error.NONE.
                                        if (InputCheck.NumCheck(data, CommonSettingData.MAPPINGPORTMAX, CommonSettingData.MAPPINGPORTMIN) == Error.NONE)
                                        {
                                            try
                                            {
                                                cell.Value = Clipboard.GetText();
                                            }
                                            catch { }
                                        }
                                        break;
                                }
                            }

                            if(data == null) { break; }
                        }
                    }

                    //初期値は点であるので点になるはず
                    for (i = 0; i < string_array1.Length; i++)
                    {
                        if (!endflg)
                        {
                            // j wraps back to 0 once it reaches the number of clipboard lines.
                            if (j >= string_array1.Length)
                            {
                                j = 0;
                            }

                            // The inner loop walks the tab-separated pieces of the first clipboard
                            // line, string_array2[0], and writes them across a row starting at
                            // column y.
                            for (var item2 = 0; item2 < string_array2[0].Length; item2++)
                            {
                              
                                // Writing for a line stops once the row index x + i reaches 10 or
                                // the column index y + item2 reaches 5.
                                if ((x + i) >= 10 || (y + item2) >= 5)
                                {

                                    break;
                                }

                                portMapDataGrid.Rows[x + i].Cells[y + item2].Value = string_array2[0][item2];
                            }
                            j++;
                        }
                    }

                    
                   
                }

                
                    

            }
            //コピー
            if (e.Control && e.KeyCode == Keys.C)
            {
                // The minimums start at int.MaxValue and the maximums at 0, so the first selected
                // cell sets all four bounds.
                int minX = int.MaxValue;
                int maxX = 0;
                int minY = int.MaxValue;
                int maxY = 0;
                int count = 0;

                //選択されたセルの領域を求める
                foreach (DataGridViewCell cell in this.portMapDataGrid.SelectedCells)
                {

                    if (cell.RowIndex < minX)
                        minX = cell.RowIndex;
                    if (cell.ColumnIndex < minY)
                        minY = cell.ColumnIndex;
                    if (cell.RowIndex > maxX)
                        maxX = cell.RowIndex;
                    if (cell.ColumnIndex > maxY)
                        maxY = cell.ColumnIndex;

                    // count tallies the selected cells.
                    count++;

                }
                //ここを例外として処理する
                int checkI = maxY - minY;   //横の差
                int checkJ = maxX - minX;   //縦の差

                // Any spread in rows or columns sets skipflg, so the next Ctrl+V clears the
                // clipboard and pastes nothing. With no cells selected, minX stays int.MaxValue,
                // so checkJ = 0 - int.MaxValue is not 0 and skipflg is also set.
                if (checkI != 0 || checkJ != 0)
                {
                    skipflg = true;
                    return;
                }
                else
                {
                    // A single-cell selection gives zero spread in both directions and clears
                    // skipflg, so the next Ctrl+V reads the clipboard as it is.
                    skipflg = false;

                }

            }
        }
    }
}
