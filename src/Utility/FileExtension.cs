/*
 * Finds the command that would open a file. URLs and .url files resolve to the default browser
 * path. Executables return their own path, and shortcuts are followed to their target. Any other
 * extension is looked up in HKEY_CLASSES_ROOT, first under the extension's own shell key and then
 * under the type named by its default value. The result is the default value of
 * shell\<verb>\command, or an empty string when nothing is found.
 */
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;

namespace MyLauncher.Utility
{
    class FileExtension
    {
        private const string EXTENTION_EXE = ".exe";
        private const string EXTENTION_COM = ".com";
        private const string EXTENTION_BAT = ".bat";
        private const string EXTENTION_URL = ".url";
        private const string EXTENTION_LNK = ".lnk";


        public static string FindAssociatedCommand(string fileName, string extra)
        {
            if (SystemUtility.IsUrl(fileName))
            {
                return SystemUtility.GetDefaultBrowserExePath() ?? string.Empty;
            }

            // Lowercasing lets ".EXE" match the cases below. A name with no extension yields an
            // empty string and returns early.
            var extention = Path.GetExtension(fileName).ToLower();
            if (extention.Length == 0 || extention[0] != '.') {
                return string.Empty;
            }

            Trace.WriteLine("ファイル名は" + fileName + "です。拡張子は" + extention + "です");
            switch (extention)
            {
                case EXTENTION_EXE:
                case EXTENTION_BAT:
                case EXTENTION_COM:
                    return fileName;
                case EXTENTION_LNK:
                    // When the target cannot be resolved, control breaks out of the switch and
                    // goes to the registry lookup for ".lnk" itself.
                    string originalFile = SystemUtility.GetRefferingSource(fileName);
                    if (originalFile != null)
                    {
                        return FindAssociatedCommand(originalFile, extra);
                    }
                    break;
                case EXTENTION_URL:
                    return SystemUtility.GetDefaultBrowserExePath() ?? string.Empty;
            }

            // 拡張子 -> Shell
            if (ExistClassesRootKey(extention + "\\shell")) {
                return GetShellCommandFromClassesRoot(extention, extra);
            }

            // 拡張子 -> 拡張子ごとのキー -> Shell
            var extentionKey = GetDefaultValueFromClassesRoot(extention);
            if (extentionKey.Length == 0) {
                return string.Empty;
            }

            return GetShellCommandFromClassesRoot(extentionKey, extra);
        }


        /// <summary>
        /// Asks for the "open" verb. Passing an empty verb to the other overload uses the verb
        /// named in the shell key's default value instead.
        /// </summary>
        public static string FindAssociatedCommand(string fileName)
        {
            return FindAssociatedCommand(fileName, "open");
        }


        private static bool ExistClassesRootKey(string keyName)
        {

            RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyName);
            if (key == null)
            {
                return false;
            }

            key.Close();
            return true;

        }


        private static string GetDefaultValueFromClassesRoot(string keyName)
        {
            RegistryKey optionKey = Registry.ClassesRoot.OpenSubKey(keyName);
            if (optionKey == null)
            {
                return string.Empty;
            }
            var value = (string) optionKey.GetValue(string.Empty, string.Empty);
            optionKey.Close();

            return value;
        }


        // 「CLASSES_ROOT\<fileType>\shell」に指定したと同じ文字列が
        // 記録されている。
        private static string GetShellCommandFromClassesRoot(string fileType, string extra)
        {
            if (extra.Length == 0) {
                // The shell default value can list several verbs separated by commas, and only the
                // first is used. For example, "edit,open" gives "edit".
                extra = GetDefaultValueFromClassesRoot(fileType + "\\shell").Split(',')[0];
                if (extra.Length == 0) {
                    extra = "open";
                }
            }
            return GetDefaultValueFromClassesRoot(string.Format(@"{0}\shell\{1}\command", fileType, extra));

        }
    }

}
