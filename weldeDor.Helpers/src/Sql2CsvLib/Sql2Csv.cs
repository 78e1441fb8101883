/*
 * Runs SQL over one server connection and turns the resulting rows into CSV text or files. A query
 * fills DataTable, either through GetDataTable or a query-taking constructor, and Csv,
 * WriteCsvFile, WriteCsvFilePerRow and WriteCsvFileToUnc all read from it, so a query must run
 * first. GetFileName expands CsvFileName as a template for each row, and GetFields formats each
 * row's values. The connection is opened and closed inside each call rather than held open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using weldeDor.Helpers;
using weldeDor.Helpers.Sql2CsvLib;

namespace weldeDor.Helpers.Sql2CsvLib
{
    public class Sql2Csv
    {
        /// <summary>
        /// Each method opens and closes this connection itself, so two calls on one instance must
        /// not overlap.
        /// </summary>
        private readonly SqlConnection m_sqlConnection;

        public event EventHandler<string> LogInfo;

        /// <summary>
        /// Replaced by each successful GetDataTable call.
        /// </summary>
        public DataTable DataTable { get; private set; }

        /// <summary>
        /// Rebuilt from DataTable on every read.
        /// </summary>
        public string Csv => GetCsvText();

        /// <summary>
        /// Template for output names. Besides environment variables, it may contain %date%, %time%,
        /// %hostname%, %keycolumn% and %ColumnName% placeholders, matched without regard to case.
        /// </summary>
        public string CsvFileName { get; }

        public string CsvLastFullName { get; private set; }

        /// <summary>
        /// When null, the folder part of CsvFileName is used and only its file-name part is
        /// expanded. When set, the whole CsvFileName is expanded as the file name, and any path
        /// separators in it become '_'.
        /// </summary>
        public string CsvTargetDirectory { get; set; }

        public string CsvColumnDelimiter { get; set; } = ",";

        public string CsvDateFormat { get; set; } = "yyyy-MM-dd";

        /// <summary>
        /// Hyphens keep ':' out of the name; GetFileName would otherwise turn it into '_' where ':'
        /// is an invalid file-name character.
        /// </summary>
        public string CsvTimeFormat { get; set; } = "HH-mm-ss";

        public string CsvColumnDateTimeFormat { get; set; } = "yyyy-MM-dd HH-mm-ss";

        /// <summary>
        /// When true, GetFields wraps each field in double quotes and doubles the quotes inside it.
        /// </summary>
        private readonly bool m_csvEncloseFields;

        /// <summary>
        /// Builds the connection only; nothing is opened and no query runs. A null password is
        /// passed on as null, and GetConnectionString then treats the credentials as missing and
        /// uses Windows authentication.
        /// </summary>
        public Sql2Csv(string csvFileName, string serverName, string databaseName, string userName, SecureString password, bool csvEncloseFields)
        {
            CsvFileName = csvFileName;
            m_csvEncloseFields = csvEncloseFields;
            LogInfo?.Invoke(this, "Database Server: " + serverName);
            LogInfo?.Invoke(this, "Database Name: " + databaseName);
            string sqlConnectionString = SqlHelper.GetConnectionString(serverName, databaseName, userName, password != null ? password.ToInsecureString() : null);
            m_sqlConnection = new SqlConnection(sqlConnectionString);
        }

        /// <summary>
        /// Throws the connection error as a plain Exception before querying. Once construction
        /// succeeds, DataTable is already filled.
        /// </summary>
        public Sql2Csv(string csvFileName, string query, string serverName, string databaseName, string userName, SecureString password, EventHandler<string> logInfoEvent, bool csvEncloseFields) : this(csvFileName, serverName, databaseName, userName, password, csvEncloseFields)
        {
            string exceptionMessage;
            if (!CheckConnection(out exceptionMessage))
            {
                throw new Exception(exceptionMessage);
            }
            // Replaces any subscribers with logInfoEvent. It is set before the query so that the
            // query and its rows are logged.
            LogInfo = logInfoEvent;
            GetDataTable(query);
        }

        /// <summary>
        /// Windows-authentication variant that passes no user name or password on to the
        /// connection.
        /// </summary>
        public Sql2Csv(string csvFileName, string query, string serverName, string databaseName, EventHandler<string> logInfoEvent, bool csvEncloseFields)
            : this(csvFileName, query, serverName, databaseName, null, null, logInfoEvent, csvEncloseFields)
        {
            string sqlConnectionString = SqlHelper.GetConnectionString(serverName, databaseName, "", "");
            m_sqlConnection = new SqlConnection(sqlConnectionString);
        }

        /// <summary>
        /// Tests reachability by opening and closing the connection, and returns false with the
        /// error text instead of throwing.
        /// </summary>
        public bool CheckConnection(out string exceptionMessage)
        {
            exceptionMessage = null;
            try
            {
                m_sqlConnection.Open();
                m_sqlConnection.Close();
                return true;
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Opens and closes the shared connection per call; it is closed even when the query
        /// throws.
        /// </summary>
        public DataTable GetDataTable(string query)
        {
            m_sqlConnection.Open();
            try
            {
                LogInfo?.Invoke(this, "Executing query: " + query);
                using (SqlCommand comm = new SqlCommand(query, m_sqlConnection))
                using (SqlDataReader results = comm.ExecuteReader())
                {
                    // Created only after ExecuteReader succeeds, so a failing query leaves the
                    // previous DataTable in place.
                    DataTable = new DataTable();
                    DataTable.Load(results);
                }
            }
            finally
            {
                m_sqlConnection.Close();
            }
            foreach (DataRow row in DataTable.Rows)
            {
                // Row logging always joins with ',', whatever CsvColumnDelimiter is.
                LogInfo?.Invoke(this, string.Join(",", row.ItemArray));
            }
            return DataTable;
        }

        /// <summary>
        /// Builds the target path for a row. Example with CsvTargetDirectory null, CsvFileName
        /// out\%Name%_%keycolumn%.csv, key text EU and a row whose Name is A/B: the name part
        /// expands to A/B_EU.csv, '/' becomes '_', and the result is out\A_B_EU.csv.
        /// </summary>
        private string GetFileName(DataRow row, string keyColumn = "")
        {
            if(string.IsNullOrWhiteSpace(CsvFileName)) throw new Exception("Missing Configuration: CsvFileName");
            string filename = CsvTargetDirectory == null ? Path.GetFileName(CsvFileName) : CsvFileName;
            char[] invalidChars = Path.GetInvalidFileNameChars();
            DateTime now = DateTime.Now;

            // Environment variables are expanded first. Names it does not know, such as %date%,
            // stay in place for the replacements below.
            filename = Environment.ExpandEnvironmentVariables(filename);
            filename = Regex.Replace(filename, "%date%", now.ToString(CsvDateFormat) , RegexOptions.IgnoreCase);
            filename = Regex.Replace(filename, "%time%", now.ToString(CsvTimeFormat), RegexOptions.IgnoreCase);
            filename = Regex.Replace(filename, "%hostname%", Environment.MachineName, RegexOptions.IgnoreCase);
            filename = Regex.Replace(filename, "%keycolumn%", keyColumn ?? string.Empty, RegexOptions.IgnoreCase);

            foreach (DataColumn col in row.Table.Columns)
            {
                string replaceColumn = "%" + col.ColumnName + "%";
                // Each column's value in this row replaces %ColumnName%, and DBNull gives an empty
                // string.
                filename = Regex.Replace(filename, replaceColumn, row[col].ToString(), RegexOptions.IgnoreCase);
            }
            // Path separators count as invalid here and become '_'; the folder comes from
            // CsvTargetDirectory, else from the folder part of CsvFileName, as the share write
            // expects.
            filename = new string((from c in filename select invalidChars.Contains(c) ? '_' : c).ToArray());
            string fullName = Path.Combine(CsvTargetDirectory ?? Path.GetDirectoryName(CsvFileName), filename);
            // Holds the last path built, so after a multi-file write it names the last file.
            CsvLastFullName = fullName;
            return fullName;
        }

        /// <summary>
        /// Runs a statement that returns no rows and gives back the affected row count. DataTable
        /// is untouched.
        /// </summary>
        public int ExecuteSqlCommand(string query)
        {
            m_sqlConnection.Open();
            try
            {
                LogInfo?.Invoke(this, "Executing command: " + query);
                using (SqlCommand comm = new SqlCommand(query, m_sqlConnection))
                {
                    return comm.ExecuteNonQuery();
                }
            }
            finally
            {
                m_sqlConnection.Close();
            }
        }

        /// <summary>
        /// Writes DataTable as CSV and returns the number of rows, not files. Without a usable
        /// keyColumn (blank, or not a column of the table) every row goes to one file named from
        /// the first row. Otherwise rows are grouped by that column's text and each group gets its
        /// own file. An empty table returns 0 and creates no file.
        /// </summary>
        public int WriteCsvFile(bool includeColumnNames, string keyColumn, bool addBOM = false)
        {
            if (DataTable == null) throw new Exception("Missing datatable.");
            if (DataTable.Rows.Count == 0) return 0;
            if (string.IsNullOrWhiteSpace(keyColumn) || !DataTable.Columns.Contains(keyColumn))
            {
                // Here %keycolumn% becomes the keyColumn argument as given, even when it names no
                // column.
                using (FileStream fs = new FileStream(GetFileName(DataTable.Rows[0], keyColumn), FileMode.Create))
                using (StreamWriter file = new StreamWriter(fs, new UTF8Encoding(addBOM)))
                {


                    if (includeColumnNames)
                    {
                        IEnumerable<string> columnNames = DataTable.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
                        file.WriteLine(string.Join(CsvColumnDelimiter, columnNames));
                    }

                    for (int rowIndex = 0; rowIndex < DataTable.Rows.Count; ++rowIndex)
                    {
                        var row = DataTable.Rows[rowIndex];
                        var line = string.Join(CsvColumnDelimiter, GetFields(row));
                        LogInfo?.Invoke(this, "Write entry: " + line);
                        // The last row is written without a line break, so the file does not end
                        // with a newline.
                        if (rowIndex == DataTable.Rows.Count - 1)
                        {
                            file.Write(line);
                        }
                        else
                        {
                            file.WriteLine(line);
                        }
                    }
                }
            }
            else
            {
                // Groups rows by the key column's text, keeping row order within a group. DBNull
                // keys collect under the empty string. For example, Region values A, B, A give
                // group A with rows 1 and 3 and group B with row 2.
                Dictionary<string, List<DataRow>> keyMappedData = new Dictionary<string, List<DataRow>>();
                foreach (DataRow row in DataTable.Rows)
                {
                    string keyStr = row[keyColumn].ToString();
                    if (keyMappedData.ContainsKey(keyStr))
                    {
                        keyMappedData[keyStr].Add(row);
                    }
                    else
                    {
                        keyMappedData.Add(keyStr, new List<DataRow>(new[] {row}));
                    }
                }

                foreach (var keyVal in keyMappedData)
                {
                    // Column placeholders come from the group's first row. Groups whose names
                    // collide overwrite each other, since FileMode.Create truncates.
                    using (FileStream fs = new FileStream(GetFileName(keyVal.Value[0], keyVal.Key), FileMode.Create))
                    using (StreamWriter file = new StreamWriter(fs, new UTF8Encoding(addBOM)))
                    {
                        if (includeColumnNames)
                        {
                            IEnumerable<string> columnNames = DataTable.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
                            file.WriteLine(string.Join(CsvColumnDelimiter, columnNames));
                        }

                        for (int k = 0; k < keyVal.Value.Count; k++)
                        {
                            var row = keyVal.Value[k];
                            var line = string.Join(CsvColumnDelimiter, GetFields(row));
                            LogInfo?.Invoke(this, "Write entry: " + line);
                            if (k == keyVal.Value.Count - 1)
                            {
                                file.Write(line);
                            }
                            else
                            {
                                file.WriteLine(line);
                            }
                        }
                    }
                }
            }

            return DataTable.Rows.Count;
        }


        /// <summary>
        /// Writes one file per row, each named from that row's values, with %keycolumn% expanding
        /// to empty. Rows whose names expand alike overwrite each other. Returns the row count.
        /// </summary>
        public int WriteCsvFilePerRow(bool includeColumnNames, bool addBOM = false)
        {
            if (DataTable == null) throw new Exception("Missing datatable.");
            if (DataTable.Rows.Count == 0) return 0;

            foreach (DataRow row in DataTable.Rows)
            {
                using (FileStream fs = new FileStream(GetFileName(row), FileMode.Create))
                using (StreamWriter file = new StreamWriter(fs, new UTF8Encoding(addBOM)))
                {
                    if (includeColumnNames)
                    {
                        IEnumerable<string> columnNames = DataTable.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
                        file.WriteLine(string.Join(CsvColumnDelimiter, columnNames));
                    }

                    var line = string.Join(CsvColumnDelimiter, GetFields(row));
                    LogInfo?.Invoke(this, "Write entry: " + line);
                    file.Write(line);
                }
            }

            return DataTable.Rows.Count;
        }

        public int WriteCsvFileToUnc(string domain, string userName, string password, bool includeColumnNames, string keyColumn, bool addBOM = false, bool writeCsvFilePerRow = false)
        {
            string path = CsvTargetDirectory ?? Path.GetDirectoryName(CsvFileName);
            using (NetworkConnection connection = new NetworkConnection(path, new System.Net.NetworkCredential(domain + "\\" + userName, password)))
            {
                if (writeCsvFilePerRow)
                {
                    return WriteCsvFilePerRow(includeColumnNames, addBOM);
                }
                return WriteCsvFile(includeColumnNames, keyColumn, addBOM);
            }
        }

        /// <summary>
        /// Always uses ',' as the separator, writes no header row and ends every line with a
        /// newline. DataTable must already be filled.
        /// </summary>
        private string GetCsvText()
        {
            StringBuilder builder = new StringBuilder();
            foreach (DataRow row in DataTable.Rows)
            {
                builder.AppendLine(string.Join(",", GetFields(row)));
            }

            return builder.ToString();
        }

        /// <summary>
        /// DateTime values use CsvColumnDateTimeFormat and everything else uses ToString, so DBNull
        /// gives an empty field and numbers follow the current culture.
        /// </summary>
        private IEnumerable<string> GetFields(DataRow row)
        {
            List<string> csvFields = new List<string>();
            foreach (object value in row.ItemArray)
            {
                string valueStr;
                if (value is DateTime)
                {
                    valueStr = ((DateTime) value).ToString(CsvColumnDateTimeFormat);
                }
                else
                {
                    valueStr = value.ToString();
                }

                csvFields.Add(valueStr);
            }

            if (m_csvEncloseFields)
            {
                // For example, say "hi" becomes "say ""hi""". In both branches, line breaks turn
                // into spaces so each row stays on one line.
                return csvFields.Select(field => "\"" + field.Replace("\"", "\"\"").Replace('\n', ' ').Replace('\r', ' ') + "\"");
            }
            return csvFields.Select(field => field.Replace('\n', ' ').Replace('\r', ' '));
        }
    }
}
