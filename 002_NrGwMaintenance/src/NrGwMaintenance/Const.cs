/*
 * Holds application-wide paths and initial connection values as static members. The paths are
 * built once from the executable's startup folder, so "output" and "operation_log" always sit
 * beside the program.
 */
using System.Windows.Forms;
using System.IO;

namespace NrGwMaintenance
{
    class Const
    {
        public static readonly string STARTUP_PATH = Application.StartupPath;
        /// <summary>
        /// Path.Combine inserts the separator. For a startup path of C:\Tool this yields
        /// C:\Tool\output.
        /// </summary>
        public static readonly string OUTPUT_PATH = Path.Combine(STARTUP_PATH, "output");
        public static readonly string OPERATION_LOG_PATH = Path.Combine(STARTUP_PATH, "operation_log");

        public const string INITIAL_USER    = "admin";
        public const string INITIAL_PASSWORD= "Admin1234";
        public const string INITIAL_IPADDRESS = "192.168.0.3";
        public const int INITIAL_PORTNO = 58729;

    }
}
