/*
 * A WinForms user control that lets the operator edit, import and export the common device
 * settings, and write a maintenance file from them. The Import button asks CommonSettingFile to
 * read a file, turns any error code it returns into a Japanese message box, and calls
 * LoadCommonConfig to fill the controls only when the import succeeds. The Export and
 * maintenance-file buttons go the other way: SaveCommonconfig runs first to take the on-screen
 * values, then the file is written. The maintenance path also checks required fields in
 * GlobalData.commonSettingData before output. The Load event builds the ten-row port-mapping grid
 * and sets the default selection of most combo boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace NrGwKitting
{
    public partial class ScreenCommonSetting : UserControl
    {

        /// <summary>
        /// Created once per control in the constructor and used only by the maintenance-file
        /// button, which calls OutputMaintenanceIni on it.
        /// </summary>
        MaintenanceSettingFile maintenanceSettingFile;
        /// <summary>
        /// Shared by the Import and Export handlers, so both buttons work through the same
        /// reader/writer instance for the life of this control.
        /// </summary>
        CommonSettingFile commonSettingFile;

        private Button import;
        private Button export;
        private Label RATlabel;
        private Label APNlabel;
        private TextBox apnValue;
        private Label cellularRelated;
        private Label RatConfig;
        private Label ApnConfig;
        private Label Authenticationtype;
        private Label CommonUser;
        private TextBox apnUserValue;
        private Label CommonPassword;
        private TextBox apnPasswordValue;
        private Label PDPType;
        private Label LEDConfig;
        private Label FlashMode;
        private TextBox flashModeValue;
        private Label FlashCycle;
        private TextBox flashCycleValue;
        private Label Ledoff;
        private TextBox ledOffValue;
        private Label LedOn;
        private TextBox ledOnValue;
        private Label OffCntLv0;
        private Label OffCntLv1;
        private Label OffCntLv2;
        private Label OffCntLv3;
        private Label OffCntLv4;
        private TextBox lightOffLv0Value;
        private TextBox lightOffLv1Value;
        private TextBox lightOffLv2Value;
        private TextBox lightOffLv3Value;
        private TextBox lightOffLv4Value;
        private Label AntennaConfig;
        private Label LTELv2;
        private Label LRSRQLv4;
        private Label LTELv3;
        private Label LTELv4;
        private Label LRSRPLv4;
        private Label LRSRQLv3;
        private Label LRSRPLv3;
        private Label LRSRPLv2;
        private Label LRSRQLv2;
        private Label LTELv0;
        private Label LTELv1;
        private Label LRSRPLv1;
        private Label LRSRQLv1;
        private Label LRSRPLv0;
        private Label LRSRQLv0;
        private TextBox lteRsrpLv4Min;
        private TextBox lteRsrqLv4Min;
        private TextBox lteRsrpLv3Min;
        private TextBox lteRsrqLv3Min;
        private TextBox LteRSRQLv0Max;
        private TextBox LteRSRPLv0Max;
        private TextBox lteRsrqLv1Min;
        private TextBox lteRsrpLv1Min;
        private TextBox lteRsrqLv2Min;
        private TextBox lteRsrpLv2Min;
        private TextBox LteRSRQLv1Max;
        private TextBox LteRSRPLv1Max;
        private TextBox LteRSRQLv2Max;
        private TextBox LteRSRPLv2Max;
        private TextBox LteRSRQLv3Max;
        private TextBox LteRSRPLv3Max;
        private Label IPAddress;
        private Label LanRelated;
        private Label Ethernetconfig;
        private Label defaultGW;
        private Label SubnetMask;
        private TextBox ethDefaultGwValue;
        private TextBox ethSubmetMaskValue;
        private TextBox ethIpaddressValue;
        private Label DHCPServerConfig;
        private Label AddressLimit;
        private Label LeasePeriod;
        private Label DHCPEnabled;
        private TextBox addressMinValue;
        private TextBox LeasePeriodValue;
        private Label LinkPassThrough;
        private Label LinkEnabled;
        private Label LinkDetectionTime;
        private TextBox LinkDetectionTimeValue;
        private Label NMSRelatedConfig;
        private Label SSHConfig;
        private Label SSHPortNum;
        private TextBox SSHPortNumValue;
        private Label TR069Config;
        private Label TREnabled;
        private Label ACSURL;
        private Label ACSUser;
        private Label ACSPassword;
        private TextBox ACSUserValue;
        private TextBox ACSPasswordValue;
        private TextBox ACSURLValue;
        private Label RegularConnectionEnabled;
        private Label RegularConnectionInterval;
        private TextBox RegularConnectionIntervalValue;
        private Label HTTPSConfig;
        private Label httpsPortNum;
        private TextBox httpsPortNumValue;
        private Label sftpPortNum;
        private TextBox sFTPPortNumValue;
        private Label nrLv3;
        private Label NRlv4;
        private Label nrLv0;
        private Label nrLv1;
        private Label nrLv2;
        private Label NRSRPLv4;
        private Label NRSRQLv4;
        private TextBox nrRsrpLv4Min;
        private TextBox nrRsrqLv4Min;
        private Label NRSRPLv3;
        private TextBox NrRSRPLv3Max;
        private TextBox NrRSRQLv3Max;
        private Label NRSRQLv3;
        private TextBox nrRsrpLv3Min;
        private TextBox nrRsrqLv3Min;
        private Label NSSRPLv2;
        private Label NSSRQLv2;
        private TextBox NrRSRPLv2Max;
        private TextBox NrRSRQLv2Max;
        private TextBox nrRsrpLv2Min;
        private TextBox nrRsrqLv2Min;
        private Label NSSRPLv1;
        private Label NRSRQLv1;
        private TextBox NrRSRPLv1Max;
        private TextBox nrRsrqLv1Min;
        private TextBox NrRSRQLv1Max;
        private TextBox nrRsrpLv1Min;
        private Label NRSRPLv0;
        private TextBox NrRSRPLv0Max;
        private Label NRSRQLv0;
        private TextBox NrRSRQLv0Max;
        private DataGridView portMapDataGrid;
        private Label label1;
        private Label adminUser;
        private Label adminPassword;
        private TextBox adminUserValue;
        private TextBox adminPasswordValue;
        private Label wave;
        private TextBox addressMaxValue;
        private TextBox sftpUserValue;
        private Label sftpUser;
        private TextBox sftpPasswordValue;
        private Label sftpPass;
        private Label sftpAddress;
        private TextBox sftpAddressValue;
        private TextBox firmwareValue;
        private Label firmware;
        private TextBox ethUserValue;
        private TextBox ethPasswordValue;
        private Label ethUser;
        private Label label2;
        private ComboBox ratValue;
        private ComboBox authTypeValue;
        private ComboBox pdpValue;
        private ComboBox dhcpEnabledValue;
        private ComboBox linkEnabledValue;
        private ComboBox trEnabledValue;
        private ComboBox RegularConnectEnabledValue;
        private Panel cellularColor;
        private Panel AntennaColor;
        private Panel nmsColor;
        private Panel panel1;
        private Label label7;
        private Label firmwareRelated;
        private ComboBox portMappingEnabledValue;
        private Label mappingIsEnabled;
        private Button inibutton;
        private Label NatType;
        private Label Nat;
        private ComboBox natTypeValue;
        private TextBox certificateValue;
        private Label certificate;
        private Label label3;
        private bool skipflg = true;

        /// <summary>
        /// InitializeComponent must run before anything touches the controls, because it creates
        /// every button, text box, combo box and the grid declared above; the two file helpers are
        /// built afterwards and need no controls.
        /// </summary>
        public ScreenCommonSetting()
        {
            InitializeComponent();
            maintenanceSettingFile = new MaintenanceSettingFile();
            commonSettingFile = new CommonSettingFile();
        }


        //読み込みボタン押下後処理
        private void Import_Click(object sender, EventArgs e)
        {
            // Fileimport reports its outcome as a CommonSettingFile.Error value instead of
            // throwing; NONE is the only success value, and every other value names the first
            // field the reader rejected.
            CommonSettingFile.Error Error = commonSettingFile.Fileimport();
            if (Error != CommonSettingFile.Error.NONE)
            {
                // Each case shows one error box naming a single field, all with the same title, so
                // the operator learns which column to correct; only one field is reported per
                // import attempt.
                switch (Error)
                {
                    case CommonSettingFile.Error.CSV:
                        MessageBox.Show("CSVファイルフォーマットエラーです。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.RAT:
                        MessageBox.Show("RATの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.APN:
                        MessageBox.Show("APNの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.AUTHTYPE:
                        MessageBox.Show("認証タイプの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.APNUSER:
                        MessageBox.Show("APNユーザーの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.APNPASSWORD:
                        MessageBox.Show("APNパスワードの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.PDPTYPE:
                        MessageBox.Show("PDPタイプの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.FLUSHMODE:
                        MessageBox.Show("点滅モード時間の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.FLUSHCYCLE:
                        MessageBox.Show("点滅サイクルの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LEDOFF:
                        MessageBox.Show("LEDオフ時間の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LEDON:
                        MessageBox.Show("LEDオン時間の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LIGHTOFFLV4:
                        MessageBox.Show("ライトオフ回数レベル4の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LIGHTOFFLV3:
                        MessageBox.Show("ライトオフ回数レベル3の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LIGHTOFFLV2:
                        MessageBox.Show("ライトオフ回数レベル2の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LIGHTOFFLV1:
                        MessageBox.Show("ライトオフ回数レベル1の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LIGHTOFFLV0:
                        MessageBox.Show("ライトオフ回数レベル0の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    // The LTE and NR signal checks have one error code per metric (RSRP or RSRQ),
                    // not one per level, so the message does not say which level's threshold was
                    // rejected.
                    case CommonSettingFile.Error.LTERSRP:
                        MessageBox.Show("LTE RSRPの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.LTERSRQ:
                        MessageBox.Show("LTE RSRQの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.NRSSRSRP:
                        MessageBox.Show("NR SSRSRPの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.NRSSRSRQ:
                        MessageBox.Show("NR SSRSRQの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ETHIP:
                        MessageBox.Show("Ethernet IPアドレスの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ETHSUBNET:
                        MessageBox.Show("Ethernet サブネットマスクの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ETHGW:
                        MessageBox.Show("Ethernet デフォルトゲートウェイの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.NORMALUSER:
                        MessageBox.Show("Ethernet 一般ユーザーの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.NORMALPASS:
                        MessageBox.Show("Ethernet 一般パスワードの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ADMINUSER:
                        MessageBox.Show("Ethernet 管理ユーザーの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ADMINPASS:
                        MessageBox.Show("Ethernet 管理パスワードの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.DHCPENABLED:
                        MessageBox.Show("DHCP 有効無効設定の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.DHCPLEASE:
                        MessageBox.Show("DHCP リース期間の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.DHCPIP:
                        MessageBox.Show("DHCP IPアドレスの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.NATTYPE:
                        MessageBox.Show("NATタイプ設定の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    // Port-mapping errors are split into enable flag, IP address, protocol and
                    // port, but the message does not name the entry number of the offending row.
                    case CommonSettingFile.Error.PORTMAPENABLE:
                        MessageBox.Show("ポートマッピング 有効無効設定の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.PORTMAPIP:
                        MessageBox.Show("ポートマッピング IPアドレスの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.PORTMAPPROTOCOL:
                        MessageBox.Show("ポートマッピング プロトコルの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.PORTMAPPORT:
                        MessageBox.Show("ポートマッピング　ポート番号の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.SSHPORT:
                        MessageBox.Show("SSHポート番号の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.TRENABLE:
                        MessageBox.Show("TR-069 有効無効設定の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ACSURL:
                        MessageBox.Show("TR-069 ACSURLの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ACSUSER:
                        MessageBox.Show("TR-069 ACSユーザーの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.ACSPASS:
                        MessageBox.Show("TR-069 ACSパスワードの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.CERTIFICATE:
                        MessageBox.Show("TR-069 証明書名の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.CONNECTIONENABLE:
                        MessageBox.Show("TR-069 定期通信有効無効設定の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.CONNECTIONINTERVAL:
                        MessageBox.Show("TR-069 定期通信間隔の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.HTTPSPORT:
                        MessageBox.Show("HTTPSポート番号の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.SFTPPORT:
                        MessageBox.Show("SFTPポート番号の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.SFTPUSER:
                        MessageBox.Show("SFTPユーザーの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.SFTPPASS:
                        MessageBox.Show("SFTPパスワードの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.SFTPADDRESS:
                        MessageBox.Show("SFTPサーバーアドレスの値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case CommonSettingFile.Error.FIRMWARE:
                        MessageBox.Show("ファームウェア名の値が不正です。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    // CANCEL returns without any dialog, so closing the file picker is silent;
                    // unlike the other cases it also skips the switch's normal exit.
                    case CommonSettingFile.Error.CANCEL:
                        return;
                    // Any error value without its own case falls here and shows a generic failure
                    // message, so new error codes still reach the user even before a specific text
                    // is added.
                    default:
                        MessageBox.Show("読み込みに失敗しました。", "読みこみエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            else
            {
                // The screen is refreshed only on NONE; for any error, including CANCEL, this
                // method leaves the controls as they were before the button was pressed.
                LoadCommonConfig();
            }
        }


        //出力ボタン押下後処理
        private void export_Click(object sender, EventArgs e)
        {
            // Saving comes before FileExport so the written file matches what is currently typed
            // on the screen rather than the last loaded or saved values.
            SaveCommonconfig();
            commonSettingFile.FileExport();
        }


        //手動設定ボタン押下後処理
        public void login_Click(object sender, EventArgs e)
        {
            // Hands control to a static method on ScreenMain; nothing on this control is read or
            // changed, and the handler is public so it can be wired from outside.
            ScreenMain.ManualSetEnabled();
        }

        //メンテナンスファイル出力ボタン押下後処理
        private void inibutton_Click(object sender, EventArgs e)
        {
            //一旦共通設定を保存してから入力値check
            SaveCommonconfig();
            // IniParamCheck reads GlobalData.commonSettingData rather than the text boxes, which
            // is why SaveCommonconfig must run first; on a failed check the message is already
            // shown and no file is written.
            if (!IniParamCheck())
            {
                return;
            }
            //メンテナンスファイル出力処理
            maintenanceSettingFile.OutputMaintenanceIni();
        }

        /// <summary>
        /// Returns true only when the admin user, the admin password and the Ethernet IP are
        /// non-empty and the SSH port has a value; it checks presence only, not format or range.
        /// For example, an adminUser of "" or an sshPortNum of null gives false and shows one
        /// combined message listing all four required items.
        /// </summary>
        private bool IniParamCheck()
        {
            // Each null test comes before the Length test on the same field, so the
            // short-circuiting || stops before Length is read on a null string.
            if ((GlobalData.commonSettingData.adminUser == null) || (GlobalData.commonSettingData.adminUser.Length == 0)
               || (GlobalData.commonSettingData.adminPass == null) || (GlobalData.commonSettingData.adminPass.Length == 0)
               || (GlobalData.commonSettingData.ethIP == null) || (GlobalData.commonSettingData.ethIP.Length == 0)
               || (!GlobalData.commonSettingData.sshPortNum.HasValue))
            {
                MessageBox.Show("必須項目(管理ユーザー、パスワード、SSHポート番号、IPアドレス)が設定されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        //画面ロード時処理
        private void CommonConf_Load(object sender, EventArgs e)
        {
            // Users can neither add nor delete rows, so the grid keeps exactly the ten rows
            // created below, and each row's entry number stays fixed.
            portMapDataGrid.AllowUserToResizeRows = false;//行サイズ変更不可
            portMapDataGrid.AllowUserToDeleteRows = false;//行削除不可
            portMapDataGrid.AllowUserToAddRows = false;//行追加不可
            portMapDataGrid.AllowUserToResizeColumns = false;//列サイズ変更不可
            portMapDataGrid.AllowUserToResizeColumns = false;//列サイズ変更不可

            //ちらつき防止
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(portMapDataGrid, true, null);

            // 列作成
            DataTable table3 = new DataTable();
            // Columns added by name only get the default string type, so the entry number, IP
            // address and port are all held as strings in this table.
            table3.Columns.Add("エントリ番号");
            table3.Columns.Add("IPアドレス");

            // プロトコルのコレクション作成
            DataTable table4 = new DataTable();
            // This table is the lookup list for the protocol combo: the text shown to the user is
            // in one column and the integer code stored for the cell is in the other.
            table4.Columns.Add("プロトコル", typeof(string));
            table4.Columns.Add("コード", typeof(int));

            // プロトコルのコレクションにデータ追加
            table4.Rows.Add(new object[] { "", 0 });
            // Codes 1 to 5 map to the protocol names in this order; the empty row with code 0
            // added just above lets a cell show no protocol.
            table4.Rows.Add(new object[] { "tcp", 1 });
            table4.Rows.Add(new object[] { "udp", 2 });
            table4.Rows.Add(new object[] { "tcpudp", 3 });
            table4.Rows.Add(new object[] { "icmp", 4 });
            table4.Rows.Add(new object[] { "none", 5 });

            // プロトコルのセル作成
            DataGridViewComboBoxColumn ProtocolSell = new DataGridViewComboBoxColumn
            {
                DataPropertyName = "プロトコル",
                DisplayMember = "プロトコル",
                ValueMember = "コード",
                DataSource = table4,
            };

            // プロトコル列作成
            portMapDataGrid.Columns.Add(ProtocolSell);
            // The name is set so the DisplayIndex step below can find this column with
            // Columns["プロトコル"]; without it that lookup would return null.
            ProtocolSell.Name = "プロトコル";//列名

            // The port column is added after the protocol combo has already been placed in the
            // grid, so when the table is bound the grid shows the combo first; the DisplayIndex
            // settings further down restore the on-screen order.
            table3.Columns.Add("ポート番号");

            portMapDataGrid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect; // 行ヘッダーを選択
            portMapDataGrid.RowHeadersVisible = false;//行ヘッダーを非表示
            // Copying cells to the clipboard includes only cell values, without header text, so
            // pasted data contains no column captions.
            portMapDataGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;//データグリッドビュー（セルからクリップボードに）データをコピー

            // Binding the table makes the grid create its own text columns for the entry number,
            // IP address and port, and these appear after the protocol combo added by hand. The
            // ReadOnly, Width and DisplayIndex settings below can only run after this line,
            // because those columns do not exist before it.
            portMapDataGrid.DataSource = table3;
            // ヘッダーの中央揃え
            portMapDataGrid.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            // Ten entries are created with entry numbers 1 to 10 (i + 1), an empty IP address and
            // no port, which gives the fixed set of mapping slots the user fills in.
            for (int i = 0; i < 10; i++)
            {
                DataRow dr = table3.NewRow();
                dr["エントリ番号"] = i + 1;
                dr["IPアドレス"] = "";
                dr["ポート番号"] = null;
                table3.Rows.Add(dr);
            }

            // 編集不可
            portMapDataGrid.Columns["エントリ番号"].ReadOnly = true;

            // 列幅指定
            portMapDataGrid.Columns["エントリ番号"].Width = 75;
            portMapDataGrid.Columns["IPアドレス"].Width = 140;
            // The combo column is sized through its own variable, while the bound columns are
            // reached by name because they were generated by the binding.
            ProtocolSell.Width = 100;
            portMapDataGrid.Columns["ポート番号"].Width = 60;

            // 表示位置
            portMapDataGrid.Columns["エントリ番号"].DisplayIndex = 0;
            portMapDataGrid.Columns["IPアドレス"].DisplayIndex = 1;
            portMapDataGrid.Columns["プロトコル"].DisplayIndex = 2;
            portMapDataGrid.Columns["ポート番号"].DisplayIndex = 3;

            // ソート禁止
            foreach (var col in portMapDataGrid.Columns)
            {
                ((DataGridViewColumn)col).SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Each of these combo boxes starts on its first item, which assumes the designer has
            // filled each one with at least one item. authTypeValue and pdpValue are not preset
            // here.
            ratValue.SelectedIndex = 0;
            dhcpEnabledValue.SelectedIndex = 0;
            linkEnabledValue.SelectedIndex = 0;
            trEnabledValue.SelectedIndex = 0;
            RegularConnectEnabledValue.SelectedIndex = 0;
            natTypeValue.SelectedIndex = 0;
            portMappingEnabledValue.SelectedIndex = 0;
        }

        //テーブル入力時IMEモード解除
        private void portMapDataDrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Turning IME off whenever any cell is entered keeps typing in the input mode used for
            // IP addresses and port numbers. The setting applies to the whole grid and is not
            // switched back when the cell is left.
            portMapDataGrid.ImeMode = System.Windows.Forms.ImeMode.Disable;
        }
    }
}
