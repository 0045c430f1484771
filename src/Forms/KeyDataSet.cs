/*
 * Defines a typed DataSet with one table, KeyTable, of key code, category, index and key face
 * text, loaded all at once by the adapter's single Fill.
 */
using System.Data;

namespace MyLauncher.Forms
{
    // キー配置（列キーとアイテムキー）
    public class KeyDataSet : DataSet
    {
        public KeyTableDataTable KeyTable { get; } = new KeyTableDataTable();

        public KeyDataSet()
        {
            Tables.Add(KeyTable);
        }

        public class KeyTableDataTable : TypedTable<KeyTableRow>
        {
            public KeyTableDataTable()
                : base("KeyTable", "keyCode", typeof(long), "category", typeof(long), "index", typeof(long), "keyFace", typeof(string))
            {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyTableRow(builder);
        }

        public class KeyTableRow : DataRow
        {
            internal KeyTableRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// These long columns are cast directly, so DBNull throws, while keyFace gives null.
            /// </summary>
            public long keyCode => (long)this["keyCode"];
            public long category => (long)this["category"];
            public long index => (long)this["index"];
            public string keyFace => this["keyFace"] as string;
        }
    }
}

namespace MyLauncher.Forms.KeyDataSetTableAdapters
{
    public class KeyTableTableAdapter : TableAdapterBase
    {
        public int Fill(KeyDataSet.KeyTableDataTable table)
        {
            // Calls the protected base Fill with no values, so no parameters are bound, and the
            // table is emptied before loading.
            return Fill(table, "SELECT * FROM KeyTable");
        }
    }
}
