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
            // This must be called before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ScreenMain());
        }
    }
}
