using System;

namespace ActionPanel.Common.Exceptions
{
    /// <summary>
    /// Raised when a table has no rows of data.
    /// </summary>
    public class NoRowsException : Exception
    {
        /// <summary>
        /// Exception for when no rows of data are found in a table
        /// </summary>
        /// <param name="message"></param>
        public NoRowsException(string message) : base(message)
        {

        }
    }
}
