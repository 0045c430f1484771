/*
 * Defines the abstract launcher item, which holds a Face string and requires Execute and SetFocus.
 * A static helper sorts a path or command line into an ItemType, testing in turn for a URL, a
 * folder, a missing program, and link files, and otherwise returning FILE.
 */
using MyLauncher.Utility;
using System;
using System.IO;

namespace MyLauncher.Item
{
    internal abstract class Item
    {
        public string Face {get;set;}

        public abstract void Execute();
        public abstract void SetFocus(bool isFocus);


        public static ItemType GetItemTypeFromPath(string path)
        {
            if (SystemUtility.IsUrl(path))
            {
                return ItemType.URL;
            }

            string application = SystemUtility.GetProgramFromCommandline(path);
            // パス部分がフォルダか判定
            if (Directory.Exists(application))
            {
                return ItemType.FOLDER;
            }

            // nullか判定
            if (application == null)
            {
                // Directory.Exists returns false for null, so a null program falls through to this
                // check instead of being taken for a folder.
                return ItemType.UNKNOWN;
            }

            // 拡張子があるか判定
            string extension = Path.GetExtension(application).ToLower();
            // Link checks run only when the program part has an extension, so a file without an
            // extension goes straight to FILE.
            if (extension != null && extension != String.Empty)
            {
                // ファイルへのリンクか判定
                if (SystemUtility.IsFileLink(application))
                {
                    return ItemType.FILE_LINK;
                }

                // フォルダへのリンクか判定
                if (SystemUtility.IsFolderLink(application))
                {
                    return ItemType.FOLDER_LINK;
                }
            }

            // Anything not matched above, including extensionless paths and non-link files with an
            // extension, is reported as FILE.
            return ItemType.FILE;
        }
    }
}
