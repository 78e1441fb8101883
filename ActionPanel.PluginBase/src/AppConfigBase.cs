using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase
{
  /// <summary>
  /// Base of a plugin's settings class. Each public property with a public setter is one setting,
  /// named like the property.
  /// </summary>
  public abstract class AppConfigBase : IAppConfig
  {
    public class SettingNotFoundEventArgs : System.EventArgs
    {
      public SettingNotFoundEventArgs(PropertyInfo property, string pluginName, object defaultValue)
      {
        Property = property;
        PluginName = pluginName;
        DefaultValue = defaultValue;
      }

      public PropertyInfo Property { get; }

      /// <summary>
      /// Name of the assembly that holds the settings class.
      /// </summary>
      public string PluginName { get; }

      /// <summary>
      /// The value the property holds before Initialize.
      /// </summary>
      public object DefaultValue { get; }
    }

    public abstract string AppConfigUri { get; }

    public abstract string[] GetOptions(string property);

    /// <summary>
    /// Setting names are matched ignoring case, and the text is converted to the property's type.
    /// A property with no setting keeps its value and is reported to onSettingNotFound; a text
    /// that does not convert keeps the value too and is logged.
    /// </summary>
    public void Initialize(Dictionary<string, string> settings, EventHandler<SettingNotFoundEventArgs> onSettingNotFound, ILogging logging = null)
    {
      IDictionary<string, string> settingValues = settings;
      string pluginName = GetType().Assembly.GetName().Name;

      foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetSetMethod() != null))
      {
        if (!settingValues.ContainsKey(property.Name, true))
        {
          onSettingNotFound?.Invoke(this, new SettingNotFoundEventArgs(property, pluginName, property.GetValue(this)));
          continue;
        }

        try
        {
          object value = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(settingValues.GetValue(property.Name, true));
          property.SetValue(this, value);
        }
        catch (Exception ex)
        {
          logging?.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, $"Setting {property.Name} of {pluginName} could not be read: {ex.Message}", ex.StackTrace, FLibErrorLevels.Error);
        }
      }
    }
  }
}
