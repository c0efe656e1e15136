/*
 * Writes a timestamped log of CLI input and output lines to a file. CliLogStart opens the file and
 * must be called before writes. CliLogWrite does nothing while no file is open, and CliLogEnd
 * closes it. Errors from opening or writing go to DebugLog.Error instead of being thrown.
 */
using System;
using System.IO;

namespace NrGwCommon
{
    /**
    * CLIログ
    */
    public class CliLog
    {
        public enum LogType
        {
            INPUT,
            OUTPUT
        }

        /// <summary>
        /// Null while no log is open.
        /// </summary>
        private StreamWriter streamWriter;

        /**
         * コンストラクタ
         */
        public CliLog()
        {   
        }

        /**
         * CLIログ出力開始
         */
        public bool CliLogStart(string filename)
        {
            try
            {
                // Closes any file already open before reopening.
                if(this.streamWriter != null)
                {
                    this.streamWriter.Dispose();
                    this.streamWriter = null;
                }

                // Passing false overwrites an existing file instead of appending.
                this.streamWriter = new StreamWriter(filename, false);
            }
            catch (Exception ex)
            {
                DebugLog.Error(ex.ToString());
                // The writer stays null here, so later CliLogWrite calls are skipped.
                return false;
            }

            return true;
        }

        /**
         * CLIログ出力終了
         */
        public void CliLogEnd()
        {
            if (this.streamWriter != null)
            {
                this.streamWriter.Dispose();
                this.streamWriter = null;
            }
        }

        /**
         * CLIログ出力
         */
        public void CliLogWrite(LogType type, string cli)
        {
            if (this.streamWriter == null)
            {
                return;
            }

            string nowDateStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff");
            // Any type other than OUTPUT is tagged [I].
            string logTypeStr = "[I]";
            if (type == LogType.OUTPUT)
            {
                logTypeStr = "[O]";
            }
            try
            {
                // For example, OUTPUT with "show ip" gives "<timestamp> [O] - show ip".
                string str = string.Format("{0} {1} - {2}", nowDateStr, logTypeStr, cli);
                this.streamWriter.WriteLine(str);
            }
            catch (Exception ex)
            {
                DebugLog.Error(ex.ToString());
            }
        }
    }
}
