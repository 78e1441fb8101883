using System;

namespace ActionPanel.PluginBase.Annotations
{
  /// <summary>
  /// Marks a value that may be null.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
  public sealed class CanBeNullAttribute : Attribute
  {
  }

  /// <summary>
  /// Marks the method that raises PropertyChanged for the property named in its argument.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
  {
  }
}
