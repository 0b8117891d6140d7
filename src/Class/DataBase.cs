/*
 * Wraps one MySQL connection per instance. select fills a DataTable from a parameterized query,
 * and docommand runs a statement and returns its affected row count. Before running, docommand
 * passes the text through ColumnList, which rewrites an Insert that has no column list into one
 * that names the table's columns, read from information_schema and cached per table. Callers call
 * connect before select or docommand, and disconnect afterwards.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace ValnoFen.Class
{
    public class DataBase
    {
        static readonly Regex InsertWithoutColumns = new Regex(@"^\s*Insert\s+Into\s+(\w+)\s+Values\s*\(", RegexOptions.IgnoreCase);
        /// <summary>
        /// Maps a table name to its comma-joined column list. It is static, so every instance
        /// shares it, and it is never cleared.
        /// </summary>
        static readonly Dictionary<string, string> columns = new Dictionary<string, string>();
        public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["ValnoFen"].ConnectionString;
        MySqlConnection con = new MySqlConnection(ConnectionString);

        public void connect()
        {
            // Calling connect on a connection that is already open returns here, so the session
            // mode is set only right after opening.
            if (con.State == ConnectionState.Open)
                return;
            con.Open();
            // '' into a number column gives 0, as the forms' SQL expects.
            new MySqlCommand("SET SESSION sql_mode=''", con).ExecuteNonQuery();
        }

        public void disconnect()
        {
            con.Close();
        }

        public DataTable select(string query, params MySqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            MySqlCommand cmd = new MySqlCommand(query, con);
            cmd.Parameters.AddRange(parameters);
            new MySqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        public int docommand(string query, params MySqlParameter[] parameters)
        {
            // The rewrite's schema lookup also uses con, so the connection must already be open.
            MySqlCommand cmd = new MySqlCommand(ColumnList(query), con);
            cmd.Parameters.AddRange(parameters);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// An Insert with no column list gives values for every column but the auto-increment ID,
        /// so the table's other columns are named in their order (read once a table).
        /// </summary>
        string ColumnList(string query)
        {
            Match m = InsertWithoutColumns.Match(query);
            if (!m.Success)
                return query;
            string table = m.Groups[1].Value;
            if (!columns.ContainsKey(table))
            {
                MySqlCommand cmd = new MySqlCommand("Select group_concat(column_name order by ordinal_position) From information_schema.columns Where table_schema=database() and table_name=@table and extra not like '%auto_increment%'", con);
                cmd.Parameters.AddWithValue("@table", table);
                columns[table] = cmd.ExecuteScalar().ToString();
            }
            // m.Length reaches past the opening parenthesis, so the tail keeps only the values:
            // "Insert Into TblX Values(@a,@b)" becomes "Insert Into TblX (colA,colB)
            // Values(@a,@b)".
            return "Insert Into " + table + " (" + columns[table] + ") Values(" + query.Substring(m.Length);
        }
    }
}
