/*
 * Reads and writes single key values of an INI file through the Win32 functions
 * GetPrivateProfileString and WritePrivateProfileString. Their strings marshal as ANSI because no
 * CharSet is given.
 */
using System.Runtime.InteropServices;  /* to use DllImport */
using System.Text;                     /* to use StringBuilder */
using System.IO;

namespace solvinex
{
    static class IniFileHandler
    {
        [DllImport("KERNEL32.DLL")]
        private static extern uint GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);
        
        [DllImport("KERNEL32.DLL")]
        private static extern uint WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName);
        

        /// <summary>
        /// Returns "" when the file is missing, the key is absent or a call throws. Values are read
        /// into a 1024-character buffer, so longer ones come back cut short.
        /// </summary>
        public static string GetKeyString(string iniFilePath, string appName, string keyName)
        {
            string stringData = "";

            try
            {
                if (File.Exists(iniFilePath) == false)
                {
                    //指定したiniファイルが存在しない場合、処理を終了する
                    return stringData;
                }

                //取得した文字列を格納するStringBuilder
                StringBuilder tempString = new StringBuilder(1024);

                //キー名の文字列を取得する
                GetPrivateProfileString(appName, keyName, "", tempString, (uint)tempString.Capacity, iniFilePath);

                stringData = tempString.ToString();
            }
            catch
            {
                stringData = "";
            }

            return stringData;
        }

        /// <summary>
        /// Writes keyData under appName and keyName, and a null keyData removes the key, as the
        /// Win32 call defines. The return value and any exception are ignored, so the caller never
        /// learns that a write failed.
        /// </summary>
        public static void SetKeyString(
            string iniFilePath,
            string appName,
            string keyName,
            string keyData)
        {
            try
            {
                WritePrivateProfileString(appName, keyName, keyData, iniFilePath);
            }
            catch
            {
            }
        }

    }   /// End class IniFileHandler
}
