using System;

namespace ActionPanel.PluginBase.Attributes
{
    /// <summary>
    /// The names given to the attribute are not stored, so the attribute only marks a method and
    /// cannot be queried for its function list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class FunctionsAttribute : Attribute
    {
        public FunctionsAttribute(params string[] functions)
        {

        }
    }
}
