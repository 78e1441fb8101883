using System;
using System.Linq;

namespace ActionPanel.Common.Exceptions
{
    /// <summary>
    /// Takes no message, so callers get the default exception text.
    /// </summary>
    public class NoColumnsException : Exception
    {
        /// <summary>
        /// Exception for when no columns are returned from table
        /// </summary>
        public NoColumnsException()
        {

        }
    }
}
