/*
 * Returns the Value of the first TAttribute declared on the assembly, or null when there is none.
 */
using System.Linq;
using System.Reflection;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase
{
  public static class MetadataHelper
  {
    public static dynamic GetData<TAttribute>(Assembly assembly) where TAttribute : MetadataAttribute
    {
      var metadataAttribute = assembly.GetCustomAttributes<TAttribute>().FirstOrDefault();

      return metadataAttribute?.Value;
    }
  }
}
