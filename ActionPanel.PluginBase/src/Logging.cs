using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase
{
  /// <summary>
  /// Writes each entry to System.Diagnostics.Trace and appends it to
  /// %LOCALAPPDATA%\weldeDor\&lt;program&gt;\&lt;program&gt;.log, where program is the entry assembly's name.
  /// </summary>
  public class Logging : ILogging
  {
    private static readonly object s_fileLock = new object();
    private readonly string m_logFile;

    public Logging()
    {
      string program = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
      m_logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "weldeDor", program, program + ".log");
    }

    public void WriteLog(string message, string stackTrace, FLibErrorLevels errorLevel)
    {
      string text = string.IsNullOrEmpty(stackTrace) ? message : message + Environment.NewLine + stackTrace;
      switch (errorLevel)
      {
        case FLibErrorLevels.Error:
          Trace.TraceError(text);
          break;
        case FLibErrorLevels.Warning:
          Trace.TraceWarning(text);
          break;
        default:
          Trace.TraceInformation(text);
          break;
      }

      WriteLogFile(message, stackTrace, errorLevel);
    }

    /// <summary>
    /// Writes to the log file only, one line per entry followed by the stack trace if any.
    /// </summary>
    public void WriteLogFile(string message, string stackTrace, FLibErrorLevels errorLevel)
    {
      string entry = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}\t{errorLevel}\t{message}{Environment.NewLine}";
      if (!string.IsNullOrEmpty(stackTrace))
        entry += stackTrace + Environment.NewLine;

      lock (s_fileLock)
      {
        Directory.CreateDirectory(Path.GetDirectoryName(m_logFile));
        File.AppendAllText(m_logFile, entry);
      }
    }

    /// <summary>
    /// Logs a call: the method, its parameters and whether it succeeded.
    /// </summary>
    public void LogInfo(RuntimeMethodHandle methodHandle, object[] parameters, bool retValue)
    {
      string arguments = string.Join(", ", (parameters ?? new object[0]).Select(p => p?.ToString() ?? "null"));
      WriteLog($"{GetMethodName(methodHandle)}({arguments}) returned {retValue}", null, FLibErrorLevels.Information);
    }

    public void LogEvent(RuntimeMethodHandle methodHandle, string message, FLibErrorLevels errorLevel)
    {
      LogEvent(GetMethodName(methodHandle), message, null, errorLevel);
    }

    public void LogEvent(RuntimeMethodHandle methodHandle, string message, string stackTrace, FLibErrorLevels errorLevel)
    {
      LogEvent(GetMethodName(methodHandle), message, stackTrace, errorLevel);
    }

    public void LogEvent(string functionName, string message, string stackTrace, FLibErrorLevels errorLevel)
    {
      WriteLog(functionName + ": " + message, stackTrace, errorLevel);
    }

    private static string GetMethodName(RuntimeMethodHandle methodHandle)
    {
      MethodBase method = MethodBase.GetMethodFromHandle(methodHandle);
      return method.DeclaringType?.FullName + "." + method.Name;
    }
  }
}
