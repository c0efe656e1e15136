using System;
using System.Windows.Forms;

namespace NrGwMaintenance
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // App.config の log4net 設定を読み込む
            log4net.Config.XmlConfigurator.Configure();
            // Must run before any window is created, or WinForms throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ScreenMain());
        }
    }
    
      
}
