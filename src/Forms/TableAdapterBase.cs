using Mono.Data.Sqlite;
using System;
using System.Data;
using System.IO;

namespace MyLauncher.Forms
{
    /// <summary>
    /// Common part of the table adapters: every call opens MyLauncher.db beside the exe, and a
    /// missing database is first created from Database.sql. Values are passed as @p0, @p1, ...
    /// </summary>
    public class TableAdapterBase
    {
        /// <summary>
        /// Read on every Open, so assigning it redirects all later calls.
        /// </summary>
        public static string DatabasePath = Path.Combine(Setting.BasePath, "MyLauncher.db");

        /// <summary>
        /// When true, Fill empties the table first; set it to false to append rows.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        private static SqliteConnection Open()
        {
            // This check must come before Open, because opening creates an empty file. If
            // Database.sql then fails, the file remains and the script is not run again.
            bool create = !File.Exists(DatabasePath);
            var connection = new SqliteConnection("Data Source=" + DatabasePath);
            connection.Open();
            if (create)
            {
                using (var command = new SqliteCommand(File.ReadAllText(Path.Combine(Setting.BasePath, "Database.sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            var command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // Parameter i binds to @p{i}; null becomes DBNull. One value may serve several @p0
                // uses.
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        protected int Fill(DataTable table, string sql, params object[] values)
        {
            if (ClearBeforeFill)
            {
                // The clearing happens before the query, so a failing query leaves the table
                // empty.
                table.Clear();
            }
            using (var connection = Open())
            using (var adapter = new SqliteDataAdapter(Command(connection, sql, values)))
            {
                return adapter.Fill(table);
            }
        }

        protected int Execute(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Base of the typed tables: the columns are given by name and type, and rows are created as
    /// TRow. Text and blob columns read as null when empty.
    /// </summary>
    public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        /// <summary>
        /// Columns come in name and type pairs, e.g. ("level", typeof(long)). An odd count throws
        /// IndexOutOfRangeException on the missing type.
        /// </summary>
        protected TypedTable(string name, params object[] columns)
        {
            TableName = name;
            for (int i = 0; i < columns.Length; i += 2)
            {
                Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
        }

        public int Count => Rows.Count;

        protected override Type GetRowType() => typeof(TRow);
    }
}
