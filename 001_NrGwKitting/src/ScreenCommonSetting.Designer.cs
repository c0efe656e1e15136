using System.ComponentModel;
using System.Windows.Forms;
using NrGwCommon;


namespace NrGwKitting
{
    partial class ScreenCommonSetting
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 入力チェック
        /// <summary>
        /// SFTPポート番号。ポート番号の入力チェックをします。
        /// </summary>
        private void sFTPPortNumValue_Validating(object sender, CancelEventArgs e)
        {
            InputCheck.Error num_result = NrGwCommon.InputCheck.NumCheck(((TextBox)sender).Text, CommonSettingData.SFTPPORTMAX, CommonSettingData.SFTPPORTMIN);

            switch(num_result)
            {
                case InputCheck.Error.OVER:
                    MessageBoxOver(CommonSettingData.SFTPPORTMAX, CommonSettingData.SFTPPORTMIN);
                    e.Cancel = true;
                    break;
                case InputCheck.Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case InputCheck.Error.NONE:
                    break;
                default :
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        private void sftpUserValue_Validating(object sender, CancelEventArgs e)
        {
            InputCheck.Error check_result = NrGwCommon.InputCheck.SftpUserPasswordCheck(((TextBox)sender).Text, CommonSettingData.SFTPUSERMAX, 1);
            switch(check_result)
            {
                case InputCheck.Error.OVER:
                    MessageBoxOver(CommonSettingData.SFTPUSERMAX);
                    e.Cancel = true;
                    break;
                case InputCheck.Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case InputCheck.Error.NONE:
                    break;
                default :
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        private void sftpPasswordValue_Validating(object sender, CancelEventArgs e)
        {
            InputCheck.Error check_result = NrGwCommon.InputCheck.SftpUserPasswordCheck(((TextBox)sender).Text, CommonSettingData.SFTPPASSMAX, CommonSettingData.SFTPPASSMIN);
            switch (check_result)
            {
                case InputCheck.Error.OVER:
                    MessageBoxOver(CommonSettingData.SFTPPASSMAX);
                    e.Cancel = true;
                    break;
                case InputCheck.Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case InputCheck.Error.NONE:
                    break;
                default :
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        private void sftpAddressValue_Validating(object sender, CancelEventArgs e)
        {
            //IPアドレス
            if (NrGwCommon.InputCheck.IpFormatCheck(((TextBox)sender).Text) != InputCheck.Error.NONE)
            {
                MessageBoxIp();
                e.Cancel = true;
            }
        }
        private void firmwareValue_Validating(object sender, CancelEventArgs e)
        {
            // textboxの入力値
            string data = ((TextBox)sender).Text;
            // ファイル名のチェック（文字数は128文字、ここに渡される文字数は拡張子も含む）
            InputCheck.Error check_result = NrGwCommon.InputCheck.FileNameCheck(data, CommonSettingData.FIRMWAREMAX);
            switch (check_result)
            {
                case InputCheck.Error.OVER:
                    MessageBoxOver(CommonSettingData.FIRMWAREMAX);
                    e.Cancel = true;
                    break;
                case InputCheck.Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case InputCheck.Error.NONE:
                    break;
                default :
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        #endregion //入力チェック
        
        #region メッセージ表示

        /// <summary>
        /// メッセージ表示（文字数オーバー）
        /// </summary>
        private void MessageBoxOver(int max, int? min = null)
        {
            if (min == null)
            {
                MessageBox.Show("文字数オーバーです。入力できる文字数は" + max.ToString() + "文字以内までです。", "文字数オーバー", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(@"値が範囲外です。設定できる値は" + min.ToString() + @"以上" + max.ToString() + @"以下です。", "値範囲外", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// フォーマットエラー表示
        /// </summary>
        private void MessageBoxFormat()
        {
            MessageBox.Show("フォーマットエラーです。禁止文字は入力しないでください。", "フォーマットエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// IPアドレスフォーマットエラー表示
        /// </summary>
        private void MessageBoxIp()
        {
            MessageBox.Show("フォーマットが違います", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 上下限値関係エラー
        /// </summary>
        private void MessageBoxReverse()
        {
            MessageBox.Show("値の大小関係が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 初期値エラー
        /// </summary>
        private void MessageBoxSame()
        {
            MessageBox.Show("初期値は入力できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 入力規則を満たしていません
        /// </summary>
        private void MessageBoxNoSatisfied()
        {
            MessageBox.Show("パスワード入力規則を満たしていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void MessageBoxOther()
        {
            MessageBox.Show("予期しないエラーが発生しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion //メッセージ
        #region ポートマップ

        private void portMapDataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion //ポートマップ

        #region VSの自動生成コード

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
