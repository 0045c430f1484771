/*
 * Maps integer key codes to key table rows loaded through the table adapter, so a key can be
 * looked up for its category and its index within that category. Remake reloads the table and
 * rebuilds the map, and ResetRecord swaps in one updated row. The static getFaces reloads the
 * table on its own and returns the faces of one category's keys, each placed at its row's index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KeyTableRow = MyLauncher.Forms.KeyDataSet.KeyTableRow;
using KeyTableDataTable = MyLauncher.Forms.KeyDataSet.KeyTableDataTable;

namespace MyLauncher.Map
{
    class KeyMap
    {
        /// <summary>
        /// Holds one row per key code.
        /// </summary>
        private readonly Dictionary<int, KeyTableRow> map = new Dictionary<int, KeyTableRow>();

        public KeyMap()
        {
            Remake();
        }

        // キーが存在するか判定する
        public bool isContain(int keyCode)
        {
            return map.ContainsKey(keyCode);
        }

        // mapを再作成する
        public void Remake()
        {
            KeyTableDataTable table = new KeyTableDataTable();
            new Forms.KeyDataSetTableAdapters.KeyTableTableAdapter().Fill(table);

            // 一度リストをクリアする
            map.Clear();

            // テーブルからデータを読み出し、マップに保持する
            foreach (KeyTableRow row in table.Rows)
            {
                int keyCode = (int)row.keyCode;   // Keys列挙型をintに変換
                // Dictionary.Add throws ArgumentException if the table has two rows with the same
                // key code.
                map.Add(keyCode, row);
            }
        }

        // カテゴリを返す
        public Forms.CategoryType getCategory(int keyCode)
        {
            // This and getIndexOfCategory throw KeyNotFoundException for a code not in the map, so
            // callers check isContain first.
            return (Forms.CategoryType)map[keyCode].category;
        }

        // 個数情報を返す
        public int getIndexOfCategory(int keyCode)
        {
            return (int)map[keyCode].index;
        }

        // データテーブルのデータをマップに再入力する
        public void ResetRecord(KeyTableRow row)
        {
            int keyCode = (int)row.keyCode; // Keys列挙型をintに変換
            map.Remove(keyCode);            // 削除
            // Removing first lets this work whether or not the code was already present, because
            // Remove on a missing key just returns false.
            map.Add(keyCode, row);          // 追加
        }

        // Face作成用
        // キーカテゴリと個数を指定するとキーの見た目を配列で返す
        public static string[] getFaces(Forms.CategoryType type, int itemCount)
        {
            KeyTableDataTable keyTable = new KeyTableDataTable();
            new Forms.KeyDataSetTableAdapters.KeyTableTableAdapter().Fill(keyTable);
            // Slots without a matching row stay null. For example, itemCount 3 with rows at index
            // 0 and 2 gives face0, null, face2.
            var items = new string[itemCount];

            // 指定されたカテゴリのキーマップ情報のリストからキーの見た目を配列にコピーしていく
            var rows = from x in keyTable.AsEnumerable()
                       where (int)x.category == (int)type
                       select x;
            foreach (KeyTableRow row in rows)
            {
                int index = (int)row.index;
                try
                {
                    // A row whose index is negative or at least itemCount throws here and is
                    // skipped by the catch below.
                    items[index] = row.keyFace;
                }
                catch (IndexOutOfRangeException)
                {
                    // 計算上ありえないが。。。
                    continue;
                }
            }
            return items;
        }
    }
}
