/*
 * Keeps launcher item rows in an array indexed by cell number and starts the item stored at a
 * chosen cell. RemakeItems, called by the constructor, sizes the array from the system setting's
 * column and row counts and places each row at its cellIndex. DoItem reads the row's path and
 * starts a URL directly. Otherwise it resolves a shortcut or an internet-shortcut file to its
 * target, then starts the program with its options. GetItem and GetCellData return null for empty
 * or out-of-range cells.
 */
using MyLauncher.Item;
using MyLauncher.Utility;
using System;
using System.Diagnostics;
using System.IO;
using ItemTableRow = MyLauncher.Forms.ItemDataSet.ItemTableRow;
using ItemTableDataTable = MyLauncher.Forms.ItemDataSet.ItemTableDataTable;

namespace MyLauncher.Map
{
    class ItemMap
    {
        /// <summary>
        /// Cells with no row stay null.
        /// </summary>
        ItemTableRow[] items;

        public ItemMap(ItemTableDataTable table)
        {
            RemakeItems(table);
        }

        // 引数で指定したindexのアイテムを取得する
        public ItemTableRow GetItem(int index)
        {
            // 配列indexの境界チェック
            if (index < 0 || items.Length <= index)
            {
                return null;
            }
            return items[index];
        }

        // 引数で指定したindexのアイテムを起動する
        public Process DoItem(int index)
        {
            // Callers must pass an index that holds an item, because GetItem returns null
            // otherwise and reading path then throws.
            string path = GetItem(index).path;
            if (SystemUtility.IsUrl(path))
            {
                return Process.Start(path);
            }

            string application = SystemUtility.GetProgramFromCommandline(path);
            if (application == null)
            {
                throw new FileNotFoundException(path + "は無効です");
            }

            Process proc = null;
            if (application != null)
            {
                if (SystemUtility.IsLink(application))  // ショートカットを指定した場合
                {
                    // The whole command line is replaced by what the shortcut refers to before the
                    // program and options are split out below.
                    path = SystemUtility.GetRefferingSource(path);
                }
                else if (Path.GetExtension(application).ToLower() == ".url")  // インターネットショートカットを指定した場合
                {
                    // For an internet-shortcut file the URL key of the InternetShortcut section
                    // becomes the new path, and a web address is started as an address.
                    IniFile ini = new IniFile(path);
                    path = ini.ReadString("InternetShortcut", "URL");
                    if (SystemUtility.IsUrl(path))
                    {
                        return Process.Start(path);
                    }
                }

                // When the path resolves to null, nothing is started and DoItem returns null.
                if (path != null)
                {
                    try
                    {
                        // The program and its options are split from the possibly resolved path
                        // and passed to Process.Start separately.
                        proc = Process.Start(SystemUtility.GetProgramFromCommandline(path),SystemUtility.GetOptionFromCommandline(path));
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine(application + "の起動に失敗");
                        Trace.WriteLine(e.Message);
                        // The original exception is only written to the trace output, and callers
                        // receive a FileNotFoundException naming the path.
                        throw new FileNotFoundException(path + "の起動に失敗");
                    }
                }
            }
            return proc;
        }

        // itemリストを新みなおす
        public void RemakeItems(ItemTableDataTable table)
        {
            SystemSetting system = new SystemSetting();
            // For example, 10 columns and 4 rows give 40 slots, indexes 0 to 39.
            items = new ItemTableRow[system.ColCount * system.RowCount];

            // テーブルからデータ読み出し、リストに保持する
            foreach (ItemTableRow row in table.Rows)
            {
                // Each cellIndex must be below the slot count, or the assignment throws
                // IndexOutOfRangeException. If two rows share an index, the later row wins.
                int index = (int)row.cellIndex;
                items[index] = row;
            }
        }

        // 引数で指定したindexのアイテムのクリアする
        public void ClearItem(int index)
        {
            // 配列indexの境界チェック
            if (0 <= index && index < items.Length)
            {
                // Out-of-range indexes are ignored without an error.
                items[index] = null;
            }
        }

        // 引数で指定したindexの情報をCellDataオブジェクトで返す
        //   ※ CellDataのオブジェクトはデータテーブルをラップしてるだけ
        public CellData GetCellData(int index)
        {
            ItemTableRow item = GetItem(index);
            if (item == null)
            {
                return null;
            }
            // The stored type number is cast to ItemType, and the icon array is handed over as is.
            return new CellData(item.cellNote, item.cellIcon, item.path, (ItemType)item.type);
        }
    }
}
