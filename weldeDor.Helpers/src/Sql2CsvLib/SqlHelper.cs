namespace weldeDor.Helpers.Sql2CsvLib
{
    public static class SqlHelper
    {
        private const string CON_STRING = "Server={0}; Database={1}; User Id={2}; Password={3};";
        private const string CON_STRING_TRUSTED = "Server={0}; Database={1}; Trusted_Connection=True;";

        /// <summary>
        /// Uses Windows authentication unless both user name and password are non-blank; user name and
        /// password are quoted, other values are inserted without escaping.
        /// </summary>
        public static string GetConnectionString(string serverName, string databaseName, string userName = "", string password = "")
        {
            string sqlConnectionString;
            if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(password))
            {
                sqlConnectionString = string.Format(CON_STRING_TRUSTED, serverName, databaseName);
            }
            else
            {
                sqlConnectionString = string.Format(CON_STRING, serverName, databaseName, QuoteValue(userName), QuoteValue(password));
            }

            return sqlConnectionString;
        }

        private static string QuoteValue(string value)
        {
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
