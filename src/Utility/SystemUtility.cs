/*
 * Splits launcher command lines into an existing program path and its options, sorts paths into
 * shortcut, URL and other kinds, and fetches icons. GetOptionFromCommandline calls
 * GetProgramFromCommandline, which first expands the system-folder token in
 * TransliterationCommandLine and then tests prefixes against the disk. Shortcut targets come from
 * GetRefferingSource through the WSH COM shortcut object, and IsFileLink, IsFolderLink and GetIcon
 * depend on it. Folder icons come from SHGetFileInfo, and the default browser path comes from the
 * registry. Results depend on the disk and registry at call time.
 */
using Microsoft.Win32;
using MyLauncher.Item;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace MyLauncher.Utility
{
    class SystemUtility
    {
        /// <summary>
        /// Token stored in command lines in place of the Windows system folder path.
        /// </summary>
        private const String SYSTEM_PATH = "$win_system$";

        public static String GetProgramFromCommandline(String commandline)
        {
            // The token is expanded before any existence check, so "$win_system$\x.exe" is tested
            // against the real system folder.
            commandline = TransliterationCommandLine(commandline);

            if (commandline is null)
            {
                return null;
            }

            // Checked before the quotes are removed, so a bare existing path with spaces returns
            // as is.
            if (File.Exists(commandline) || Directory.Exists(commandline))
            {
                return commandline;
            }

            commandline = commandline.Replace("\"", "");
            string[] request_args = commandline.Split(' ');

            if (request_args is null)
            {
                return null;
            }

            // Tries ever-shorter prefixes of the space-split words, dropping one trailing word per
            // pass, so the longest existing path wins. For "C:\My App\a.exe -x" it tests "C:\My
            // App\a.exe" before "C:\My". The loop starts at 0, so the full string without its
            // quotes is tested first.
            for (int i = 0; i < request_args.Length; i++)
            {
                // Split(' ') keeps empty entries for doubled spaces and Join puts them back, so
                // each prefix matches the original spacing.
                string filepath = string.Join(" ", request_args, 0, request_args.Length - i);

                if (File.Exists(filepath) || Directory.Exists(filepath))
                {
                    return filepath;
                }
            }
            // Nothing on disk matched, e.g. a program name that is found only through PATH.
            return null;
        }

        /// <summary>
        /// Replaces every occurrence of the token, matching case exactly; a string without the
        /// token comes back unchanged.
        /// </summary>
        public static String TransliterationCommandLine(String commandline)
        {
            if (commandline is null)
            {
                return null;
            }

            return commandline.Replace(SYSTEM_PATH, Environment.GetFolderPath(Environment.SpecialFolder.System));
        }

        /// <summary>
        /// Example: "$win_system$\notepad.exe a.txt" yields program "&lt;system&gt;\notepad.exe";
        /// the options are the expanded, quote-free string after that many characters, trimmed,
        /// giving "a.txt".
        /// </summary>
        public static String GetOptionFromCommandline(String commandline)
        {
            string program = GetProgramFromCommandline(commandline);

            // A null program means nothing on disk matched; a program equal to the whole input,
            // once its placeholder is expanded and its quotes removed, means there are no options
            // to split off.
            if(program is null || program.Equals(TransliterationCommandLine(commandline).Replace("\"", "")))
            {
                return null;
            }

            // All quotes are removed here too, so quoted arguments come back without them.
            string options = TransliterationCommandLine(commandline).Replace("\"", "");

            return options.Substring(Math.Min(program.Length, options.Length)).Trim();
        }

        /// <summary>
        /// A null path would throw at ToLower, so the link checks below test for null first; a new
        /// SystemSetting is built on every call to read LinkExtra.
        /// </summary>
        public static bool IsLink(String path)
        {
            string extension = Path.GetExtension(path).ToLower();

            var setting = new SystemSetting();

            return extension == setting.LinkExtra;
        }

        public static bool IsFileLink(String path)
        {
            if (path is null || !IsLink(path))
            {
                return false;
            }
            // A null target from GetRefferingSource makes File.Exists return false.
            string src = GetRefferingSource(path);

            return File.Exists(src);
        }

        public static bool IsFolderLink(String path)
        {
            if (path is null || !IsLink(path))
            {
                return false;
            }
            return Directory.Exists(GetRefferingSource(path));
        }

        public static bool IsUrl(String input)
        {
            if(String.IsNullOrEmpty(input))
            {
                return false;
            }

            // The whole string must match, so a URL containing a space or any non-ASCII character
            // returns false.
            return Regex.IsMatch(input, @"^s?https?://[-_.!~*'()a-zA-Z0-9;/?:@&=+$,%#]+$");
        }

        public static Icon GetIcon(String path)
        {
            // Shortcuts to folders use the shortcut file's own icon, while shortcuts to files use
            // the target's icon; URL and UNKNOWN give null.
            switch (Item.Item.GetItemTypeFromPath(path))
            {
                case ItemType.FILE:
                    return Icon.ExtractAssociatedIcon(path);
                case ItemType.URL:
                    return null;
                case ItemType.FOLDER_LINK:
                    return Icon.ExtractAssociatedIcon(path);
                case ItemType.FILE_LINK:
                    return Icon.ExtractAssociatedIcon(GetRefferingSource(path));
                case ItemType.FOLDER:
                    return GetFolderIcon(path);
                case ItemType.UNKNOWN:
                    return null;
                default:
                    break;
            }
            return null;
        }

        public static Icon GetFolderIcon(String path)
        {
            if (!Directory.Exists(path))
            {
                return null;
            }
            SHFILEINFO shfi = new SHFILEINFO();

            // Passing the directory attribute together with the path lets the shell return the
            // folder icon. Icon.FromHandle does not take ownership of the returned handle, so the
            // icon is copied and the handle destroyed.
            Win32.SHGetFileInfo(
                path, 
                (uint)FileAttributes.Directory,
                ref shfi,
                (uint)Marshal.SizeOf(shfi),
                Win32.SHGFI_ICON);

            // SHGFI_ICON is the only flag passed; SHGFI_SMALLICON is not set, so the shell gives
            // its default large icon.
            Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
            Win32.DestroyIcon(shfi.hIcon);
            return icon;
        }

        public static Icon GetDefaultBrowserIcon()
        {
            // Null when the registry gives no command; otherwise the browser executable is
            // classified and its icon taken through GetIcon.
            string browserPath = SystemUtility.GetDefaultBrowserExePath();

            if(browserPath is null)
            {
                return null;
            }

            return SystemUtility.GetIcon(browserPath);
        }

        public static string GetDefaultBrowserExePath()
        {
            // Reads the open command of the http scheme under HKEY_CLASSES_ROOT.
            return _GetDefaultExePath(@"http\shell\open\command");
        }

        private static string _GetDefaultExePath(string keyPath)
        {
            string path = null;
            RegistryKey cmdLineKey = Registry.ClassesRoot.OpenSubKey(keyPath);
            if (cmdLineKey != null)
            {
                // An empty name reads the key's default value.
                string execCmdLine = (string)cmdLineKey.GetValue(String.Empty);
                cmdLineKey.Close();
                if (execCmdLine == null)
                {
                    return path;
                }

                execCmdLine = execCmdLine.Trim();

                if (execCmdLine.Length == 0)
                {
                    return path;
                }

                // Quoted form: "\"C:\B\b.exe\" %1" gives C:\B\b.exe; with no closing quote the
                // path stays null.
                if (execCmdLine[0] == '"')
                {
                    int indexOfQuote = execCmdLine.IndexOf('"', 1);
                    if (indexOfQuote != -1)
                    {
                        path = execCmdLine.Substring(1, indexOfQuote - 1);
                    }

                }
                else
                {
                    // Unquoted form: the path ends at the first space, so "C:\b.exe %1" gives
                    // "C:\b.exe", and an unquoted path containing spaces is cut short.
                    int indexOfSpace = execCmdLine.IndexOf(' ');
                    if (indexOfSpace != -1)
                    {
                        path = execCmdLine.Substring(0, indexOfSpace);
                    }
                    else
                    {
                        path = execCmdLine;
                    }
                }
            }

            return path;
        }

        public static string GetRefferingSource(String path)
        {
            if (path is null || !IsLink(path))
            {
                return null;
            }

            // Creates the COM object for the CLSID and casts it to WshShell; CreateShortcut on an
            // existing path loads that shortcut's fields.
            var shell = (IWshRuntimeLibrary.WshShell)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8")));

            IWshRuntimeLibrary.IWshShortcut wShortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(path);

            // With no working directory, the stored target is returned without checking that it
            // exists.
            if(wShortcut.WorkingDirectory is null || wShortcut.WorkingDirectory == "")
            {
                return wShortcut.TargetPath;
            }
            else
            {
                if (File.Exists(wShortcut.TargetPath))
                {
                    Trace.WriteLine(wShortcut.TargetPath + "は存在します");
                    return wShortcut.TargetPath;
                }

                // When the target is missing, every " (x86)" is removed, e.g. "C:\Program Files
                // (x86)\A\a.exe" becomes "C:\Program Files\A\a.exe". That path is returned even if
                // it is missing too; the checks only write trace output.
                const string STRING_X86 = " (x86)";

                string x64path = wShortcut.TargetPath.Replace(STRING_X86, "");

                Trace.WriteLine(
                    wShortcut.TargetPath + "が存在しないため" +
                    "置換して" + x64path + "とした");

                if (File.Exists(x64path))
                {
                    Trace.WriteLine(x64path + "は存在する");
                }

                return x64path;
            }
        }

        /// <summary>
        /// Converts the icon to a bitmap and returns it as PNG bytes; the bitmap is disposed once
        /// saved.
        /// </summary>
        public static byte[] getBytesFromIcon(Icon icon)
        {
            var f = new MemoryStream();

            using (Bitmap bitmap = icon.ToBitmap())
                bitmap.Save(f, System.Drawing.Imaging.ImageFormat.Png);

            // ToArray returns the PNG data alone, without the stream's unused capacity.
            return f.ToArray();
        }

        /// <summary>
        /// Must keep the shell's field order and the fixed 260- and 80-character buffers, because
        /// SHGetFileInfo receives its size from Marshal.SizeOf and fills it in place.
        /// </summary>
        private struct SHFILEINFO
        {
            public IntPtr hIcon;                        //おのおののハンドル
            public IntPtr iIcon;                        //アイコン リソースのインデックス 
            public uint dwAttributes;                   //ファイルの属性
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;                //オブジェクトの名前です
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;                   //ファイルの種類です
        };


        private class Win32
        {
            /// <summary>
            /// SHGFI_LARGEICON is zero, so passing only SHGFI_ICON already selects the large icon.
            /// </summary>
            public const uint SHGFI_ICON = 0x000000100;     // get icon
            public const uint SHGFI_LARGEICON = 0x000000000;     // get large icon
            public const uint SHGFI_SMALLICON = 0x000000001;     // get small icon

            [DllImport("Shell32.dll")]
            public static extern IntPtr SHGetFileInfo(
                string pszPath,
                uint dwFileAttributes,
                ref SHFILEINFO psfi,
                uint cbSizeFileInfo,
                uint uFlags);

            /// <summary>
            /// Frees the icon handle returned by SHGetFileInfo after GetFolderIcon has cloned it.
            /// </summary>
            [DllImport("User32.dll")]
            public static extern bool DestroyIcon(IntPtr hIcon);
        }
    }
}
