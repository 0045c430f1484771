/*
 * Holds the colour scheme of each column in a typed DataTable over the ColumnTable database table,
 * and provides an adapter that reads those rows by SQL and writes all seven colours of one column
 * at once. Rows read through the adapter come back as ColumnTableRow objects, whose properties
 * expose each colour as a long ARGB value.
 */
using System.Data;

namespace MyLauncher.Forms
{
    // 列ごとの配色
    public class ColumnDataSet : DataSet
    {
        /// <summary>
        /// Created once per data set and added to Tables in the constructor, so the property and
        /// the Tables collection refer to the same table.
        /// </summary>
        public ColumnTableDataTable ColumnTable { get; } = new ColumnTableDataTable();

        public ColumnDataSet()
        {
            Tables.Add(ColumnTable);
        }

        public class ColumnTableDataTable : TypedTable<ColumnTableRow>
        {
            /// <summary>
            /// The first argument is the table name, followed by name/type pairs; every column,
            /// including the index, is a long.
            /// </summary>
            public ColumnTableDataTable()
                : base("ColumnTable", "columnIndex", typeof(long),
                      "backgroundColor", typeof(long), "borderColor", typeof(long), "tagFaceColor", typeof(long), "tagNoteColor", typeof(long),
                      "cellFaceColor", typeof(long), "cellNoteColor", typeof(long), "currentCellColor", typeof(long))
            {
            }

            /// <summary>
            /// Makes the table create ColumnTableRow objects, which is what lets FrmColumnSetting
            /// cast Rows[0] to ColumnTableRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ColumnTableRow(builder);
        }

        public class ColumnTableRow : DataRow
        {
            internal ColumnTableRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each accessor unboxes the stored value directly to long, so a DBNull in any column
            /// throws InvalidCastException when read.
            /// </summary>
            public long columnIndex => (long)this["columnIndex"];
            public long backgroundColor => (long)this["backgroundColor"];
            public long borderColor => (long)this["borderColor"];
            public long tagFaceColor => (long)this["tagFaceColor"];
            public long tagNoteColor => (long)this["tagNoteColor"];
            public long cellFaceColor => (long)this["cellFaceColor"];
            public long cellNoteColor => (long)this["cellNoteColor"];
            public long currentCellColor => (long)this["currentCellColor"];
        }
    }
}

namespace MyLauncher.Forms.ColumnDataSetTableAdapters
{
    public class ColumnTableTableAdapter : TableAdapterBase
    {
        public int Fill(ColumnDataSet.ColumnTableDataTable table)
        {
            return Fill(table, "SELECT * FROM ColumnTable");
        }

        public int FillWithColumnIndex(ColumnDataSet.ColumnTableDataTable table, int columnIndex)
        {
            // Narrows the fill to one column's row; FrmColumnSetting reads the first row of the
            // result.
            return Fill(table, "SELECT * FROM ColumnTable WHERE columnIndex = @p0", columnIndex);
        }

        public int UpdateQuery(int backgroundColor, int borderColor, int tagFaceColor, int tagNoteColor,
            int cellFaceColor, int cellNoteColor, int currentCellColor, int columnIndex)
        {
            // The arguments are listed in the same order as @p0 to @p7, so columnIndex comes last.
            // Colours arrive as int ARGB values from Color.ToArgb and are stored in long columns.
            return Execute("UPDATE ColumnTable SET backgroundColor = @p0, borderColor = @p1, tagFaceColor = @p2, tagNoteColor = @p3, "
                + "cellFaceColor = @p4, cellNoteColor = @p5, currentCellColor = @p6 WHERE columnIndex = @p7",
                backgroundColor, borderColor, tagFaceColor, tagNoteColor, cellFaceColor, cellNoteColor, currentCellColor, columnIndex);
        }
    }
}
