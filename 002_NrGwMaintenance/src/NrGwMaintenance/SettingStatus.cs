/*
 * Lists the states a setting run can be in, each tagged with a Japanese DisplayName label for
 * display; the first members mark progress, and the ERROR_ members name the step that failed.
 */
using System.ComponentModel;

namespace NrGwMaintenance
{
    /// <summary>
    /// 設定処理の状態
    /// </summary>
    public enum SettingStatus
    {
        [DisplayName("-")]
        NONE,
        [DisplayName("未接続")]
        DISCONNECT,
        [DisplayName("ツール接続中")]
        CONENCTING,
        [DisplayName("接続完了")]
        COMPLETE,
        [DisplayName("SIMステータス確認中")]
        SIM_STATUS,
        [DisplayName("ファームウェア書き込み中")]
        FW_WRITE,
        [DisplayName("機器情報読み出し中")]
        GET_INFORMATION,
        [DisplayName("結果ファイル保存中")]
        SAVE_FILE,
        /// <summary>
        /// Members from here on are error states rather than progress states.
        /// </summary>
        [DisplayName("機器未検出エラー")]
        ERROR_MACHINE_NOT_FOUND,
        [DisplayName("ログインエラー")]
        ERROR_LOGIN,
        [DisplayName("SIM認識エラー")]
        ERROR_SIM,
        [DisplayName("ファームウェア更新エラー")]
        ERROR_FW_WRITE,
        [DisplayName("パラメータ設定エラー")]
        ERROR_PARAM_SETTING,
        [DisplayName("機器情報読み出しエラー")]
        ERROR_GET_INFORMATION,
        [DisplayName("設定結果ファイル保存エラー")]
        ERROR_SAVE_FILER,
    }
}
