// Stand-in for the suite's SCCM web service, written for this project: the SQLite database behind
// it, built in memory at start from schema.sql, seed.sql and procedures.sql beside the program.
// SQL text from the clients runs as sent, after mapping the few T-SQL forms SQLite lacks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SccmWebServiceStandIn
{
    internal class Database
    {
        private readonly SqliteConnection m_connection;
        private readonly Dictionary<string, string> m_procedures = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Database(string directory)
        {
            m_connection = new SqliteConnection("Data Source=:memory:");
            m_connection.Open();
            Execute(File.ReadAllText(Path.Combine(directory, "schema.sql")));
            Execute(File.ReadAllText(Path.Combine(directory, "seed.sql")));

            // procedures.sql: "-- PROCEDURE name" followed by the body.
            string[] parts = Regex.Split(File.ReadAllText(Path.Combine(directory, "procedures.sql")), @"^-- PROCEDURE\s+", RegexOptions.Multiline);
            for (int i = 1; i < parts.Length; i++)
            {
                int end = parts[i].IndexOf('\n');
                m_procedures[parts[i].Substring(0, end).Trim()] = parts[i].Substring(end + 1);
            }
        }

        /// <summary>One connection serves every request; callers lock on this for several steps.</summary>
        public object Sync => m_connection;

        /// <summary>Every result set of the SQL text, as tables "Table", "Table1", ... (as a SqlDataAdapter names them).</summary>
        public DataSet Query(string sql, params object[] nameValuePairs)
        {
            var dataSet = new DataSet();
            lock (Sync)
            using (SqliteCommand command = Command(sql, nameValuePairs))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount > 0)
                        dataSet.Tables.Add(Fill(reader, dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count));
                }
                while (reader.NextResult());
            }
            return dataSet;
        }

        public DataTable QueryTable(string sql, params object[] nameValuePairs)
        {
            DataSet dataSet = Query(sql, nameValuePairs);
            if (dataSet.Tables.Count == 0)
                return new DataTable("Table");
            DataTable table = dataSet.Tables[0];
            dataSet.Tables.Remove(table);
            return table;
        }

        public object Scalar(string sql, params object[] nameValuePairs)
        {
            lock (Sync)
            using (SqliteCommand command = Command(sql, nameValuePairs))
                return command.ExecuteScalar();
        }

        public int Execute(string sql, params object[] nameValuePairs)
        {
            lock (Sync)
            using (SqliteCommand command = Command(sql, nameValuePairs))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs a procedure of procedures.sql; returns the last row it selects, or null.</summary>
        public DataRow RunProcedure(string name, IDictionary<string, object> parameters)
        {
            if (!m_procedures.TryGetValue(name.Trim(), out string body))
                throw new Exception($"Could not find stored procedure '{name}'.");

            var values = new List<object>();
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                // Only the names the body uses are bound.
                if (Regex.IsMatch(body, "@" + Regex.Escape(parameter.Key) + @"\b", RegexOptions.IgnoreCase))
                {
                    values.Add(parameter.Key);
                    values.Add(parameter.Value);
                }
            }

            DataSet result = Query(body, values.ToArray());
            for (int i = result.Tables.Count - 1; i >= 0; i--)
            {
                if (result.Tables[i].Rows.Count > 0)
                    return result.Tables[i].Rows[result.Tables[i].Rows.Count - 1];
            }
            return null;
        }

        private SqliteCommand Command(string sql, object[] nameValuePairs)
        {
            SqliteCommand command = m_connection.CreateCommand();
            command.CommandText = Rewrite(sql);
            for (int i = 0; i < nameValuePairs.Length; i += 2)
                command.Parameters.AddWithValue("@" + ((string)nameValuePairs[i]).TrimStart('@'), nameValuePairs[i + 1] ?? DBNull.Value);
            return command;
        }

        /// <summary>The T-SQL forms the clients send that SQLite lacks.</summary>
        private static string Rewrite(string sql)
        {
            // "INSERT ... SELECT @@IDENTITY" (two statements without a separator in T-SQL).
            sql = Regex.Replace(sql, @"\bSELECT\s+@@IDENTITY\b", ";SELECT last_insert_rowid()", RegexOptions.IgnoreCase);
            // "FROM sys.columns WHERE object_id = Object_ID('T') AND ..." lists the columns of table T.
            sql = Regex.Replace(sql, @"\bsys\.columns\s+WHERE\s+object_id\s*=\s*Object_ID\s*\(\s*'([^']*)'\s*\)(\s+AND\b)?",
                match => $"pragma_table_info('{match.Groups[1].Value}')" + (match.Groups[2].Success ? " WHERE" : ""), RegexOptions.IgnoreCase);
            return sql;
        }

        /// <summary>Reads a result set; INTEGER columns become Int32 as SQL Server's int, BIGINT stays Int64.</summary>
        private static DataTable Fill(SqliteDataReader reader, string tableName)
        {
            var table = new DataTable(tableName);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                Type type = reader.GetFieldType(i);
                if (type == typeof(long) && !string.Equals(reader.GetDataTypeName(i), "BIGINT", StringComparison.OrdinalIgnoreCase))
                    type = typeof(int);
                table.Columns.Add(reader.GetName(i), type);
            }

            while (reader.Read())
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    object value = reader.GetValue(i);
                    row[i] = value is DBNull ? value : Convert.ChangeType(value, table.Columns[i].DataType, CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
