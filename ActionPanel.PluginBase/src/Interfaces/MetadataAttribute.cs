using System;

namespace ActionPanel.PluginBase.Interfaces
{
    /// <summary>
    /// Base of the assembly attributes MetadataHelper.GetData reads; each kind of metadata derives
    /// its own attribute from it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public abstract class MetadataAttribute : Attribute
    {
        protected MetadataAttribute(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
