/*
 * Wraps one log4net logger named "Debug" in five static methods, one per log level. Each method
 * appends the caller's file name and line number, which the compiler fills in through the
 * caller-info attributes, to the message before logging it at that level.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace NrGwCommon
{
    public class DebugLog
    {
        /// <summary>
        /// Assigned in the static constructor, which runs before any of the static methods can
        /// execute, so all five methods log through the same instance.
        /// </summary>
        static private log4net.ILog _log = null;

        static DebugLog()
        {
            _log = log4net.LogManager.GetLogger("Debug");
        }

        public static void Debug(string message, [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            _log.Debug(string.Format("{0} ({1}:{2})", message, Path.GetFileName(callerFilePath), callerLineNumber));
        }

        public static void Info(string message, [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            _log.Info(string.Format("{0} ({1}:{2})", message, Path.GetFileName(callerFilePath), callerLineNumber));
        }

        public static void Warn(string message, [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            _log.Warn(string.Format("{0} ({1}:{2})", message, Path.GetFileName(callerFilePath), callerLineNumber));
        }

        public static void Error(string message, [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            _log.Error(string.Format("{0} ({1}:{2})", message, Path.GetFileName(callerFilePath), callerLineNumber));
        }

        public static void Fatal(string message, [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            _log.Fatal(string.Format("{0} ({1}:{2})", message, Path.GetFileName(callerFilePath), callerLineNumber));
        }
    }
}
