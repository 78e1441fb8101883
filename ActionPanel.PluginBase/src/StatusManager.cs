/*
 * Holds process-wide state for the main window: status bar text and colour, the busy overlay, the
 * enabled and blurred flags, and modal messages. One instance is created on first access to
 * Instance. Each property setter raises PropertyChanged only when the value actually changes, so
 * bindings refresh without redundant events. Status and message calls also log through Logging
 * when a method handle is supplied.
 */
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using System;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace ActionPanel.PluginBase
{
  public class StatusManager : INotifyPropertyChanged
  {
    public enum StatusTypes
    {
      Status,
      Message,
      LogOnly
    }

    private static StatusManager m_instance = null;
    /// <summary>
    /// Created lazily on first read; the private constructor leaves this as the only way to obtain
    /// an instance.
    /// </summary>
    public static StatusManager Instance
    {
      get
      {
        if (m_instance == null)
        {
          m_instance = new StatusManager();
        }
        return m_instance;
      }
    }



    public string ApplicationTitle { get; set; }

    /// <summary>
    /// Optional; while it is null, status and message calls skip logging.
    /// </summary>
    public ILogging Logging { get; set; }

    private string m_lastStatus;
    private SolidColorBrush m_forecolor;
    private bool m_isMainWindowEnabled;
    private bool m_isMainWindowBusy;
    private string m_mainWindowBusyContent;
    private bool m_isMainWindowBlurred;

    public bool IsMainWindowBusy
    {
      get { return m_isMainWindowBusy; }
      private set
      {
        if (value == m_isMainWindowBusy)
          return;
        m_isMainWindowBusy = value;
        OnPropertyChanged();
      }
    }
    public bool IsMainWindowEnabled
    {
      get { return m_isMainWindowEnabled; }
      set
      {
        if (value.Equals(m_isMainWindowEnabled) == false)
        {
          m_isMainWindowEnabled = value;
          OnPropertyChanged();
        }
      }
    }
    public bool IsMainWindowBlurred
    {
      get { return m_isMainWindowBlurred; }
      set
      {
        if (value.Equals(m_isMainWindowBlurred) == false)
        {
          m_isMainWindowBlurred = value;
          OnPropertyChanged();
        }
      }
    }
    public string MainWindowBusyContent
    {
      get { return m_mainWindowBusyContent; }
      private set
      {
        if (value == m_mainWindowBusyContent)
          return;
        m_mainWindowBusyContent = value;
        OnPropertyChanged();
      }
    }
    public string LastStatus
    {
      get { return m_lastStatus; }
      private set
      {
        if (object.Equals(value, m_lastStatus)) return;
        m_lastStatus = value;
        OnPropertyChanged();
      }
    }
    public SolidColorBrush Forecolor
    {
      get { return m_forecolor; }
      private set
      {
        if (object.Equals(value, m_forecolor)) return;
        m_forecolor = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// This runs before anyone can subscribe, so setting IsMainWindowEnabled raises no event here
    /// but makes the window start enabled.
    /// </summary>
    private StatusManager()
    {
      ApplicationTitle = string.Empty;
      IsMainWindowEnabled = true;
    }

    /// <summary>
    /// Formats a method as its declaring type plus name, for example
    /// ActionPanel.PluginBase.StatusManager.ClearStatus.
    /// </summary>
    private string GetFunctionName(RuntimeMethodHandle MethodHandle)
    {
      var method = MethodBase.GetMethodFromHandle(MethodHandle);

      return method.DeclaringType?.ToString() + '.' + method.Name;
    }

    public void ClearStatus()
    {
      Forecolor = VisualThemeManager.Instance.StatusBarInfoForeground;
      LastStatus = string.Empty;
    }

    public void SetStatus(string message, FLibErrorLevels errorLevel, RuntimeMethodHandle? methodHandle = null)
    {
      // Logging needs both a method handle and a Logging instance, and Error-level calls are not
      // logged here.
      if (methodHandle != null && Logging != null && errorLevel != FLibErrorLevels.Error)
        Logging.LogEvent((RuntimeMethodHandle) methodHandle, message, errorLevel: errorLevel);

      // Levels other than the three handled here keep the previous colour.
      switch (errorLevel)
      {
        case FLibErrorLevels.Information:
          Forecolor = VisualThemeManager.Instance.StatusBarInfoForeground;
          break;
        case FLibErrorLevels.Warning:
          Forecolor = VisualThemeManager.Instance.StatusBarWarningForeground;
          break;
        case FLibErrorLevels.Error:
          Forecolor = VisualThemeManager.Instance.StatusBarErrorForeground;
          break;
      }

      LastStatus = message;
    }

    /// <summary>
    /// A null busyContent falls back to "Loading ...", so clearing the busy state also resets the
    /// text.
    /// </summary>
    public void SetBusyState(bool isBusy, string busyContent = null)
    {
      IsMainWindowBusy = isBusy;
      if (busyContent == null)
      {
        MainWindowBusyContent = "Loading ...";
      }
      else
      {
        MainWindowBusyContent = busyContent;
      }
    }

    /// <summary>
    /// Logs under the same rule as SetStatus, then shows a modal box titled with ApplicationTitle,
    /// which blocks the caller until the user closes it.
    /// </summary>
    public void ShowMessage(string message, FLibErrorLevels errorLevel, RuntimeMethodHandle? methodHandle = null)
    {
      if (methodHandle != null && Logging != null && errorLevel != FLibErrorLevels.Error)
        Logging.LogEvent((RuntimeMethodHandle) methodHandle, message, errorLevel: errorLevel);


      // Information is the icon for any level outside the switch.
      var msgBoxImage = MessageBoxImage.Information;

      switch (errorLevel)
      {
        case FLibErrorLevels.Information:
          msgBoxImage = MessageBoxImage.Information;
          break;
        case FLibErrorLevels.Warning:
          msgBoxImage = MessageBoxImage.Warning;
          break;
        case FLibErrorLevels.Error:
          msgBoxImage = MessageBoxImage.Error;
          break;
      }

      MessageBox.Show(message, ApplicationTitle, MessageBoxButton.OK, msgBoxImage);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so setters call this without an
    /// argument.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
