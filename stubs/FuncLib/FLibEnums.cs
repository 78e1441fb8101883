// Stand-in for FuncLib (FLibEnums), written for this project: ActionPanel.Model's PingResult shows the
// description of a PingErrorCodes value.
using System;
using System.ComponentModel;
using System.Reflection;

namespace FuncLib
{
    public static class FLibEnums
    {
        /// <summary>
        /// The text of the value's [Description] attribute, or the value's name when it has none
        /// (a number when the value is not a named member).
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }
    }
}
