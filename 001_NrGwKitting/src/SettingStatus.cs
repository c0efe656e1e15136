/*
 * Lists the stages and failures of a kitting run, each tagged through DisplayName with the
 * Japanese text shown for it.
 */
using System.ComponentModel;

namespace NrGwKitting
{
    /// <summary>
    /// Values follow declaration order from 0, so inserting a member shifts every later number;
    /// anything that stores or compares the numbers must be kept in step.
    /// </summary>
    public enum SettingStatus
    {
        /// <summary>
        /// NONE shows as a single dash and means nothing has been set yet.
        /// </summary>
        [DisplayName("-")]
        NONE,                           // 未設定
        [DisplayName("未接続")]
        DISCONNECT,                     // 未接続
        /// <summary>
        /// CONENCTING through SAVE_FILE are in-progress stages, ending at COMPLETE.
        /// </summary>
        [DisplayName("ツール接続中")]
        CONENCTING,                     // ツール接続中
        [DisplayName("SIMステータス確認中")]
        SIM_STATUS,                     // SIMステータス確認中
        [DisplayName("ファームウェア書き込み中")]
        FW_WRITE,                       // ファームウェア書き込み中
        [DisplayName("パラメータ設定中")]
        PARAM_SETTING,                  // パラメータ設定中
        [DisplayName("LANパラメータ設定中")]
        LAN_PARAM_SETTING,              // LANパラメータ設定中
        [DisplayName("セルラーパラメータ設定中")]
        CEL_PARAM_SETTING,              // セルラーパラメータ設定中
        [DisplayName("NMSパラメータ設定中")]
        NMS_PARAM_SETTING,              // NMSパラメータ設定中
        [DisplayName("機器個別設定パラメータ設定中")]
        IND_PARAM_SETTING,              // 機器個別設定パラメータ設定中
        [DisplayName("機器情報読み出し中")]
        GET_INFORMATION,                // 機器情報読み出し中
        [DisplayName("結果ファイル保存中")]
        SAVE_FILE,                      // 結果ファイル保存中
        [DisplayName("完了")]
        COMPLETE,                       // 完了
        /// <summary>
        /// From here every member is an error state; most pair with a stage above, such as
        /// ERROR_FW_WRITE with FW_WRITE.
        /// </summary>
        [DisplayName("管理者権限取得エラー")]
        ERROR_ADMINISTRATION,           // 管理者権限取得エラー
        [DisplayName("機器未検出エラー")]
        ERROR_MACHINE_NOT_FOUND,        // 機器未検出エラー
        [DisplayName("対象MACアドレス未検出エラー")]
        ERROR_MAC_ADDRESS_NOT_FOUND,    // 対象MACアドレス未検出エラー
        /// <summary>
        /// ERROR_LOGIN and ERROR_INITIAL_LOGIN separate an ordinary login failure from a failed
        /// admin account change.
        /// </summary>
        [DisplayName("ログインエラー")]
        ERROR_LOGIN,                    // ログインエラー
        [DisplayName("管理者アカウント変更エラー")]
        ERROR_INITIAL_LOGIN,            // 管理者アカウント変更エラー
        [DisplayName("SIM認識エラー")]
        ERROR_SIM,                      // SIM認識エラー
        /// <summary>
        /// ERROR_SIM is a recognition failure, ERROR_ABSENT_SIM a missing card.
        /// </summary>
        [DisplayName("SIM未挿入エラー")]
        ERROR_ABSENT_SIM,               // SIM未挿入エラー
        [DisplayName("ファームウェア更新エラー")]
        ERROR_FW_WRITE,                 // ファームウェア更新エラー
        [DisplayName("パラメータ設定エラー")]
        ERROR_PARAM_SETTING,            // パラメータ設定エラー
        [DisplayName("LAN関連パラメータ設定エラー")]
        ERROR_LAN_PARAM_SETTING,        // LAN関連パラメータ設定エラー
        [DisplayName("セルラー関連パラメータ設定エラー")]
        ERROR_CEL_PARAM_SETTING,        // セルラー関連パラメータ設定エラー
        [DisplayName("NMS関連パラメータ設定エラー")]
        ERROR_NMS_PARAM_SETTING,        // NMS関連パラメータ設定エラー
        [DisplayName("機器個別設定パラメータエラー")]
        ERROR_IND_PARAM_SETTING,        // 機器個別設定パラメータエラー
        [DisplayName("機器情報読み出しエラー")]
        ERROR_GET_INFORMATION,          // 機器情報読み出しエラー
        /// <summary>
        /// ERROR_SAVE_FILER is the last member and pairs with SAVE_FILE.
        /// </summary>
        [DisplayName("設定結果ファイル保存エラー")]
        ERROR_SAVE_FILER,               // 設定結果ファイル保存エラー
    }
}
