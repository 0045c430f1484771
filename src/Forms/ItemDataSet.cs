/*
 * Defines a typed DataSet with one table, ItemTable, that holds a cell's level, cellIndex,
 * columnIndex, note, icon bytes, path and type. An adapter searches, loads, adds or replaces, and
 * deletes these rows through TableAdapterBase, and the row class only reads its columns.
 */
using System.Data;

namespace MyLauncher.Forms
{
    // セルに登録されたアイテム
    public class ItemDataSet : DataSet
    {
        public ItemTableDataTable ItemTable { get; } = new ItemTableDataTable();

        public ItemDataSet()
        {
            Tables.Add(ItemTable);
        }

        public class ItemTableDataTable : TypedTable<ItemTableRow>
        {
            public ItemTableDataTable()
                : base("ItemTable", "level", typeof(long), "cellIndex", typeof(long), "columnIndex", typeof(long),
                      "cellNote", typeof(string), "cellIcon", typeof(byte[]), "path", typeof(string), "type", typeof(long))
            {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ItemTableRow(builder);
        }

        public class ItemTableRow : DataRow
        {
            internal ItemTableRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The long columns are cast directly, so DBNull throws InvalidCastException; the text
            /// and byte columns give null for DBNull.
            /// </summary>
            public long level => (long)this["level"];
            public long cellIndex => (long)this["cellIndex"];
            public long columnIndex => (long)this["columnIndex"];
            public string cellNote => this["cellNote"] as string;
            public byte[] cellIcon => this["cellIcon"] as byte[];
            public string path => this["path"] as string;
            public long type => (long)this["type"];
        }
    }
}

namespace MyLauncher.Forms.ItemDataSetTableAdapters
{
    public class ItemTableTableAdapter : TableAdapterBase
    {
        public int FillByNoteOrPath(ItemDataSet.ItemTableDataTable table, string pattern)
        {
            // The same @p0 is matched against both columns, and the pattern is used as given. A
            // caller wanting "contains" must add % itself, as in "%tool%", while a pattern without
            // wildcards must equal the whole value.
            return Fill(table, "SELECT * FROM ItemTable WHERE cellNote LIKE @p0 OR path LIKE @p0 ORDER BY level, cellIndex", pattern);
        }

        public int FillByLevel(ItemDataSet.ItemTableDataTable table, int level)
        {
            return Fill(table, "SELECT * FROM ItemTable WHERE level = @p0", level);
        }

        // 同じレベル・セルのアイテムは置き換える
        public int InsertQuery(int level, int cellIndex, int columnIndex, string cellNote, byte[] cellIcon, string path, int type)
        {
            // A null note, icon or path is bound as DBNull and stored as NULL.
            return Execute("INSERT OR REPLACE INTO ItemTable (level, cellIndex, columnIndex, cellNote, cellIcon, path, type) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                level, cellIndex, columnIndex, cellNote, cellIcon, path, type);
        }

        public int DeleteQuery(int level, int cellIndex)
        {
            // columnIndex plays no part, so the row is found by level and cellIndex alone; 0 is
            // returned when nothing matches.
            return Execute("DELETE FROM ItemTable WHERE level = @p0 AND cellIndex = @p1", level, cellIndex);
        }
    }
}
