/*
 * Loads the log4net settings from App.config and then runs the main form, which holds the kitting
 * tool's three setting tabs.
 */
using System;
using System.Windows.Forms;

namespace NrGwKitting
{
    static class Program
    {
        /// アプリケーションのメイン エントリ ポイントです。
        [STAThread]
        static void Main()
        {
            // App.config の log4net 設定を読み込む
            log4net.Config.XmlConfigurator.Configure();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ScreenMain());
        }
    }
}
