// Stands in for DBAccess of TN.ComLib, the maker's common library: runs SQL on a SQLite database
// through Microsoft.Data.Sqlite, in place of SQL Server.
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace TN.ComLib.DB
{
    public class DBAccess
    {
        /// <summary>
        /// The SQLite connection string; by default a database file beside the program.
        /// </summary>
        public static string ConnectionString { get; set; } = "Data Source=" + System.IO.Path.Combine(System.AppContext.BaseDirectory, "MELVARA.db");

        // SQL Server's "SELECT [DISTINCT] TOP n ..." is SQLite's "SELECT [DISTINCT] ... LIMIT n".
        private static readonly Regex SelectTop = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Runs a query; values are bound in order to @p0, @p1, ...
        /// </summary>
        public static DataSet Select(string sql, params object[] values)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            using (SqliteCommand cmd = Command(conn, SelectTop.Replace(sql, "SELECT $1$3 LIMIT $2"), values))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetName(i), typeof(object));
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    table.Rows.Add(row);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                return ds;
            }
        }

        /// <summary>
        /// Runs a statement, or several, and gives the rows affected.
        /// </summary>
        public static int Update(string sql, params object[] values)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            using (SqliteCommand cmd = Command(conn, sql, values))
                return cmd.ExecuteNonQuery();
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            conn.Open();
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? System.DBNull.Value);
            return cmd;
        }
    }
}
