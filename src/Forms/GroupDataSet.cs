/*
 * Defines a typed DataSet whose only table, GroupTable, holds one row per level and columnIndex
 * with a note and seven color columns. An adapter reads and writes that table through
 * TableAdapterBase. Each adapter method builds one SQL statement whose @p0, @p1, ... placeholders
 * are bound to its arguments in the order passed, and each call opens its own connection.
 */
using System;
using System.Data;

namespace MyLauncher.Forms
{
    // レベル・列ごとのグループ（タイトル）
    public class GroupDataSet : DataSet
    {
        public GroupTableDataTable GroupTable { get; } = new GroupTableDataTable();

        public GroupDataSet()
        {
            Tables.Add(GroupTable);
        }

        public class GroupTableDataTable : TypedTable<GroupTableRow>
        {
            /// <summary>
            /// The arguments are name/type pairs that TypedTable adds two at a time, giving ten
            /// columns. The colors are long here, while the adapter writes them as int.
            /// </summary>
            public GroupTableDataTable()
                : base("GroupTable", "level", typeof(long), "columnIndex", typeof(long), "tagNote", typeof(string),
                      "backgroundColor", typeof(long), "borderColor", typeof(long), "tagFaceColor", typeof(long), "tagNoteColor", typeof(long),
                      "cellFaceColor", typeof(long), "cellNoteColor", typeof(long), "currentCellColor", typeof(long))
            {
            }

            public void AddGroupTableRow(GroupTableRow row) => Rows.Add(row);

            /// <summary>
            /// Makes the table create GroupTableRow objects rather than plain DataRow, so rows from
            /// this table can be cast to GroupTableRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupTableRow(builder);
        }

        public class GroupTableRow : DataRow
        {
            internal GroupTableRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// level and columnIndex are cast straight to long, so a DBNull value throws
            /// InvalidCastException. tagNote reads DBNull as null and writes null back as DBNull.
            /// </summary>
            public long level { get => (long)this["level"]; set => this["level"] = value; }
            public long columnIndex { get => (long)this["columnIndex"]; set => this["columnIndex"] = value; }
            public string tagNote { get => this["tagNote"] as string; set => this["tagNote"] = (object)value ?? DBNull.Value; }
        }
    }
}

namespace MyLauncher.Forms.GroupDataSetTableAdapters
{
    public class GroupTableTableAdapter : TableAdapterBase
    {
        private const string COLORS = "backgroundColor, borderColor, tagFaceColor, tagNoteColor, cellFaceColor, cellNoteColor, currentCellColor";

        public int FillForTagFace(GroupDataSet.GroupTableDataTable table)
        {
            // Selects every row with no filter. Like the other fills, it empties the table first
            // because ClearBeforeFill defaults to true, and it returns the number of rows loaded.
            return Fill(table, "SELECT * FROM GroupTable");
        }

        public int FillByLevel(GroupDataSet.GroupTableDataTable table, int level)
        {
            return Fill(table, "SELECT * FROM GroupTable WHERE level = @p0", level);
        }

        public int FillByLevelAndColumnIndex(GroupDataSet.GroupTableDataTable table, int level, int columnIndex)
        {
            return Fill(table, "SELECT * FROM GroupTable WHERE level = @p0 AND columnIndex = @p1", level, columnIndex);
        }

        public int UpdateQuery(string tagNote, int backgroundColor, int borderColor, int tagFaceColor, int tagNoteColor,
            int cellFaceColor, int cellNoteColor, int currentCellColor, int level, int columnIndex)
        {
            // The key columns come last, so level is @p8 and columnIndex is @p9. The return is the
            // number of rows changed; it is 0 when no row has that pair, and no row is added in
            // that case.
            return Execute("UPDATE GroupTable SET tagNote = @p0, backgroundColor = @p1, borderColor = @p2, tagFaceColor = @p3, tagNoteColor = @p4, "
                + "cellFaceColor = @p5, cellNoteColor = @p6, currentCellColor = @p7 WHERE level = @p8 AND columnIndex = @p9",
                tagNote, backgroundColor, borderColor, tagFaceColor, tagNoteColor, cellFaceColor, cellNoteColor, currentCellColor, level, columnIndex);
        }

        public int InsertQuery(int level, int columnIndex, string tagNote, int backgroundColor, int borderColor, int tagFaceColor,
            int tagNoteColor, int cellFaceColor, int cellNoteColor, int currentCellColor)
        {
            // COLORS lists the seven color columns in the same order as the arguments bound to @p3
            // through @p9.
            return Execute("INSERT INTO GroupTable (level, columnIndex, tagNote, " + COLORS + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                level, columnIndex, tagNote, backgroundColor, borderColor, tagFaceColor, tagNoteColor, cellFaceColor, cellNoteColor, currentCellColor);
        }
    }
}
