using System;

namespace SccmManager.ClientLoader
{
    /// <summary>
    /// Basic logging interface, log an event.
    /// </summary>
    public interface ILogging
    {
        /// <summary>
        ///     Method to log an event within the service
        /// </summary>
        /// <param name="methodHandle">
        ///     The handle of the method logging the event. If this value Is Nothing then <paramref name="methodName" /> Is
        ///     used
        /// </param>
        /// <param name="message">The message to log</param>
        /// <param name="errorLevel">The message's priority.   1=error 2=warn 3=debug</param>
        /// <param name="stackTrace">
        ///     The method's stack trace. If this value is nothing then the stack trace is skipped from the log entry
        /// </param>
        void LogEvent(RuntimeMethodHandle methodHandle, string message, int errorLevel, string stackTrace = null);

        /// <summary>
        ///     Method to log an event within the service
        /// </summary>
        /// <param name="methodName">
        ///     The name of the method logging the event.
        /// </param>
        /// <param name="message">The message to log</param>
        /// <param name="errorLevel">The message's priority.   1=error 2=warn 3=debug</param>
        /// <param name="stackTrace">
        ///     The method's stack trace. If this value is nothing then the stack trace is skipped from the log entry
        /// </param>
        void LogEvent(string methodName, string message, int errorLevel, string stackTrace = null);
    }
}
