/*
 * Reads one value from an INI file through the Win32 GetPrivateProfileString API, with strings
 * marshalled as ANSI. It returns the value as a managed string, or "" when the API copies no
 * characters.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace NrGwCommon
{
    internal static class NativeMethods
    {
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true, SetLastError = true)]
        public extern static uint GetPrivateProfileString(
            [MarshalAs(UnmanagedType.LPStr)]string lpAppName,
            [MarshalAs(UnmanagedType.LPStr)]string lpKeyName,
            [MarshalAs(UnmanagedType.LPStr)]string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            [MarshalAs(UnmanagedType.LPStr)]string lpFileName);
    }

    public static class IniFileHandler
    {
        public static string GetPrivateProfileString(string section, string param, string defaultvalue, string inifile)
        {
            string stroutput = "";
            // The buffer holds 1024 characters, the same size passed as nSize, so the API
            // truncates longer values to fit.
            StringBuilder buf = new StringBuilder(1024);

            // A zero return means nothing was copied, so an empty value with an empty default
            // yields "" rather than the buffer contents.
            if (NativeMethods.GetPrivateProfileString(section, param, defaultvalue, buf, 1024, inifile) != 0)
            {
                stroutput = buf.ToString();
            }

            return stroutput;
        }
    }
}
