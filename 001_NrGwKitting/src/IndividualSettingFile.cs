/*
 * Exports and imports per-device individual setting rows as eight-column CSV files chosen through
 * file dialogs. Export writes a fixed header line, then one line per record, with the check flag
 * written as 1 or 0. Import skips the header and checks each row's fields in column order through
 * InputCheck. Only after every row passes does it copy its 100-slot buffer into
 * GlobalData.individualSettingData and set GlobalData.macAddressMode. Any failure returns an Error
 * value for the first bad column and leaves GlobalData as it was.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NrGwCommon;


namespace NrGwKitting
{
    /// <summary>
    /// csv_import.csv_export.csv_check について
    /// </summary>
    internal class IndividualSettingFile
    {
        /// <summary>
        /// エラー物の確認
        /// </summary>
        public enum Error
        {
            /// <summary>
            /// FileImport returns one of these values; a validation failure names the first column
            /// in the row that failed.
            /// </summary>
            NONE = 0, //正常終了
            CHECK = 1, //情報通知チェック
            SYSTEMINFO = 2, //システムタイトル
            BASENAME = 3, //基地局名
            GROUP = 4, //グループ名
            PACKAGE = 5, //パッケージ
            MACHINE = 6, //装置名
            HOST = 7, //ホスト名
            MAC = 8, //MACアドレス
            MMAC = 9, //MMACアドレス
            CSV = 10, //CSVの方
            CANCEL = 11, //読み込みをキャンセルした
            OTHER = 12, //その他エラー
        }

        //個別設定項目
        private const string INDIVIDUALCONFIGITEMS = "チェック,機器個別情報,拠点名,グループ名,パッケージ名,機器名称,ホスト名,MACアドレス";
        /// <summary>
        /// 個別設定情報を 形式 でエクスポートする共通関数
        /// </summary>
        /// <param name="contents">エクスポートする情報の集合</param>
        public void FileExport(IndividualSettingData[] contents)
        {
            //ファイルを作る前に保存場所
            SaveFileDialog save = new SaveFileDialog();
            //csvのみ
            save.Filter = "csvファイル (*.csv) | *.csv";

            // Only OK goes on; cancelling the dialog writes nothing and shows no message.
            if (save.ShowDialog() == DialogResult.OK)
            {
                Encoding code = Encoding.GetEncoding("Shift_JIS"); //Shift_JISの文字コードで保存.
                //書き込むファイルを作る
                StreamWriter individualSetting;
                //例外発生する可能性あり
                try
                {
                    // The false argument truncates an existing file instead of appending to it. If
                    // opening or writing the header throws, the user sees the error box and no
                    // rows are written.
                    individualSetting = new StreamWriter(save.FileName, false, code); //上書き
                    //項目
                    individualSetting.WriteLine(INDIVIDUALCONFIGITEMS);
                }
                catch
                {
                    MessageBox.Show("エクスポートできませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //出力抜け
                    return;
                }

                //各項目の内容を書き出す
                foreach (var content in contents)
                {
                    //bool型→string型
                    string check;
                    // Writing 1 and 0 matches the only two values FileImport accepts in the check
                    // column.
                    if (content.check == true)
                    {
                        check = "1";
                    }
                    else
                    {
                        check = "0";
                    }

                    //書き出し
                    individualSetting.WriteLine
                        (check + "," + content.systeminfo + "," + content.basename + "," + content.group + "," + content.package
                        + "," + content.machine + "," + content.host + "," + content.macaddress);
                }
                MessageBox.Show("エクスポートに成功しました。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //終了
                individualSetting.Close();
            }
        }

        /// <summary>
        /// Reads a CSV chosen by the user into a local buffer and validates every row before
        /// GlobalData is touched. So a bad row anywhere rejects the whole file, even if earlier
        /// rows were fine.
        /// </summary>
        public Error FileImport()
        {
            // The buffer always has exactly 100 slots, each a fresh object. Slots the file does
            // not fill keep their default values and still overwrite GlobalData later. For
            // example, a file with 3 rows fills slots 0 to 2 and resets slots 3 to 99.
            IndividualSettingData[] individualSettingDatas = new IndividualSettingData[100];
            for (int i = 0; i < 100; i++)
            {
                individualSettingDatas[i] = new IndividualSettingData();
            }

            // Counts accepted rows and serves as the buffer index; it is reused as the index in
            // the copy loop.
            int i2 = 0;
            // Records whether any row carried a MAC address; it decides GlobalData.macAddressMode
            // after the import.
            bool mac = false;

            //csvファイルを開く
            OpenFileDialog open = new OpenFileDialog();
            //文字コード
            Encoding code = Encoding.GetEncoding("Shift-Jis");


            //この処理で キャンセル かファイルを選択するか
            if (open.ShowDialog() == DialogResult.OK)
            {
                StreamReader individualSettingDataReader = null;
                try
                {
                    // An exception from opening the file, or from any read inside this try, ends
                    // in the catch and returns OTHER.
                    individualSettingDataReader = new StreamReader(open.FileName, code);

                    //項目は飛ばす
                    individualSettingDataReader.ReadLine();

                    //全て読むまで or 100項目いくまで
                    while (!individualSettingDataReader.EndOfStream && i2 < 100)
                    {
                        //csvの項目のうちのひとつを読み込む
                        string[] val = individualSettingDataReader.ReadLine().Split(',');
                        // Split cuts at every comma and knows no quoting, so a field that contains
                        // a comma gives more than 8 parts and rejects the file as CSV.
                        if (val.Length != 8)
                        {
                            individualSettingDataReader.Close();
                            return IndividualSettingFile.Error.CSV;
                        }

                        //チェックボックス
                        bool temp_check;
                        // Only the exact strings "0" and "1" are accepted; anything else,
                        // including spaces or "true", returns CHECK.
                        switch (val[0])
                        {
                            case "0":
                                {
                                    temp_check = false;
                                    break;
                                }
                            case "1":
                                {
                                    temp_check = true;
                                    break;
                                }
                            default:
                                {
                                    individualSettingDataReader.Close();
                                    return IndividualSettingFile.Error.CHECK;   //例外処理
                                }
                        }

                        //ここから項目数的な何か→string型
                        var val2 = InputCheck.NmsStrFormatCheck(val[1], IndividualSettingData.SYSTEMINFO_MAX, 3); //システムタイトル
                        // EMPTY also counts as a failure here, so the system information column is
                        // required.
                        if (val2 != InputCheck.Error.NONE)
                        {
                            individualSettingDataReader.Close();
                            return Error.SYSTEMINFO;   //例外処理
                        }

                        // The base name column is required and goes through the full-width check
                        // instead of the Nms format check.
                        val2 = InputCheck.FullWidthStrFormatCheck(val[2], IndividualSettingData.BASENAME_MAX); //基地局名
                        if (val2 != InputCheck.Error.NONE)
                        {
                            individualSettingDataReader.Close();
                            return Error.BASENAME;   //例外処理
                        }

                        val2 = InputCheck.NmsStrFormatCheck(val[3], IndividualSettingData.GROUPNAME_MAX, 5); //グループ名
                        // EMPTY is let through, so the group name column may be blank.
                        if (val2 != InputCheck.Error.NONE && val2 != InputCheck.Error.EMPTY)
                        {
                            individualSettingDataReader.Close();
                            return Error.GROUP;   //例外処理
                        }

                        val2 = InputCheck.NmsStrFormatCheck(val[4], IndividualSettingData.PACKAGENAME_MAX, 6); //パッケージ
                        // As with system information, any result other than NONE rejects the file,
                        // so the package column is required.
                        if (val2 != InputCheck.Error.NONE)
                        {
                            individualSettingDataReader.Close();
                            return Error.PACKAGE;   //例外処理
                        }

                        val2 = InputCheck.FullWidthStrFormatCheck(val[5], IndividualSettingData.MACHINENAME_MAX); //装置名
                        // The machine name column may be blank; a value that is given must pass
                        // the full-width check.
                        if (val2 != InputCheck.Error.NONE && val2 != InputCheck.Error.EMPTY)
                        {
                            individualSettingDataReader.Close();
                            return Error.MACHINE;   //例外処理
                        }

                        val2 = InputCheck.NmsStrFormatCheck(val[6], IndividualSettingData.HOSTNAME_MAX, 8); //ホスト名
                        // The host name column may be blank.
                        if (val2 != InputCheck.Error.NONE && val2 != InputCheck.Error.EMPTY)
                        {
                            individualSettingDataReader.Close();
                            return Error.HOST;   //例外処理
                        }

                        // An empty MAC is allowed; a given one must be 12 hex digits, as in the grid.
                        val2 = InputCheck.MacFormatCheck(val[7], IndividualSettingData.MACADDRESS_MAX); //MACアドレス
                        if (val2 != InputCheck.Error.NONE && val2 != InputCheck.Error.EMPTY)
                        {
                            individualSettingDataReader.Close();
                            return Error.MAC;   //例外処理
                        }

                        // Fields are stored only once all eight checks on the row have passed.
                        individualSettingDatas[i2].check = temp_check;
                        individualSettingDatas[i2].systeminfo = val[1];
                        individualSettingDatas[i2].basename = val[2];
                        individualSettingDatas[i2].group = val[3];
                        individualSettingDatas[i2].package = val[4];
                        individualSettingDatas[i2].machine = val[5];
                        individualSettingDatas[i2].host = val[6];
                        individualSettingDatas[i2].macaddress = val[7];
                        // One non-empty MAC in any row is enough to turn MAC-address mode on for the
                        // whole import.
                        if (!string.IsNullOrEmpty(val[7]))
                        {
                            mac = true;
                        }
                        i2++;
                    }
                    // The loop ends at end of file or after 100 data rows; any lines after the
                    // 100th are never read.
                    individualSettingDataReader.Close();

                    //i2を0に戻す
                    i2 = 0;

                }
                catch
                {
                    // Read errors and a null ReadLine both end here.
                    if (individualSettingDataReader != null)
                    {
                        individualSettingDataReader.Close();
                    }
                    // Any exception is reported as OTHER, and the buffer is thrown away without
                    // reaching GlobalData.
                    return IndividualSettingFile.Error.OTHER;
                }

                // The foreach variable goes unused: the loop only runs once per buffer slot, all
                // 100 of them, and i2 does the indexing. GlobalData.individualSettingData
                // therefore needs at least 100 entries, each already created.
                foreach (var individualSettingData in individualSettingDatas)
                {
                    GlobalData.individualSettingData[i2].check = individualSettingDatas[i2].check;
                    GlobalData.individualSettingData[i2].systeminfo = individualSettingDatas[i2].systeminfo;
                    GlobalData.individualSettingData[i2].basename = individualSettingDatas[i2].basename;
                    GlobalData.individualSettingData[i2].group = individualSettingDatas[i2].group;
                    GlobalData.individualSettingData[i2].package = individualSettingDatas[i2].package;
                    GlobalData.individualSettingData[i2].machine = individualSettingDatas[i2].machine;
                    GlobalData.individualSettingData[i2].host = individualSettingDatas[i2].host;
                    GlobalData.individualSettingData[i2].macaddress = individualSettingDatas[i2].macaddress;
                    i2++;
                }


                // Each successful import sets the mode either way, so a file with no MAC values
                // turns MAC-address mode off.
                if (mac)
                {
                    GlobalData.macAddressMode = true;
                }
                if (!mac)
                {
                    GlobalData.macAddressMode = false;
                }

                // Reaching this point means every read row passed and the whole buffer was copied.
                return IndividualSettingFile.Error.NONE;    //正常終了
            }
            else
            {
                // The user dismissed the open dialog, so no file was read and GlobalData is
                // unchanged.
                return IndividualSettingFile.Error.CANCEL;   //例外処理 ファイルを開いていなかった
            }
        }
    }
}
