/*
 * Extension helpers shared by plugins. They expand placeholders in template strings from an
 * object's properties or a grid item's data, and look up dictionary keys with optional
 * case-insensitive matching. They also flatten application variables to strings, serialize a value
 * to XML text, and split a plugin parameter line into quoted, space-separated arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using ActionPanel.PluginBase.DynamicGridView;
using Microsoft.VisualBasic.FileIO;
using ActionPanel.PluginBase.SCCMWebService;

namespace ActionPanel.PluginBase
{
  public static class Extensions
  {
    /// <summary>
    /// A placeholder is the property name in upper case inside braces, and the match is
    /// case-sensitive. For example, a Name property of "PC01" turns "{NAME}" into "PC01" but leaves
    /// "{Name}" as it is. A null value removes the placeholder, and a property that throws on read
    /// is skipped.
    /// </summary>
    public static string ExpandVariables(this string str, object obj)
    {
      var sb = new StringBuilder(str);
      foreach (PropertyInfo p in obj.GetType().GetProperties())
      {
        try { sb.Replace("{" + p.Name.ToUpper() + "}", p.GetValue(obj)?.ToString()); } catch { }
      }
      return sb.ToString();
    }

    public static string ExpandVariables(this string str, IDynamicGridViewItem item)
    {
      var sb = new StringBuilder(str);
      // With no data entries, the item's own public properties supply the values. Otherwise only
      // the data entries are used, and an entry whose value is null is skipped, which leaves its
      // placeholder in the text.
      if (item.Data.Count == 0)
        return ExpandVariables(str, (object)item);

      foreach (var d in item.Data)
      {
        try { sb.Replace("{" + d.Key.ToUpper() + "}", d.Value.ToString()); } catch { }
      }
      return sb.ToString();
    }

    public static bool ContainsKey(this IDictionary<string, string> dict, string key, bool ignoreCase)
    {
      return !ignoreCase
        ? dict.ContainsKey(key)
        : dict.Keys.Any(s => string.Equals(s, key, StringComparison.CurrentCultureIgnoreCase));
    }

    public static bool ContainsKey(this IDictionary dict, string key, bool ignoreCase)
    {
      return !ignoreCase ? dict.Contains(key) : dict.Keys.Cast<object>().Any(s => string.Equals(s.ToString(), key, StringComparison.CurrentCultureIgnoreCase));
    }

    public static string GetValue(this IDictionary<string, string> dict, string key, bool ignoreCase = false)
    {
      // The lookup compares lower-cased keys even when ignoreCase is false, so when keys differ
      // only by case the first one enumerated is returned.
      return !ContainsKey(dict, key, ignoreCase) ? null : dict.FirstOrDefault(pair => pair.Key.ToLower().Equals(key.ToLower())).Value;
    }

    public static object GetValue(this IDictionary dict, string key, bool ignoreCase = false)
    {
      if (!ContainsKey(dict, key, ignoreCase)) return null;
      foreach (DictionaryEntry pair in dict)
      {
        if (pair.Key.ToString().ToUpper().Equals(key.ToUpper())) return pair.Value;
      }
      return null;
    }

    public static Dictionary<string, string> KeyValuePairs(this Dictionary<string, ApplicationVariable> dict)
    {
      var rtn = new Dictionary<string, string>();
      foreach (var pair in dict)
      {
        rtn.Add(pair.Key, pair.Value?.Value?.ToString() ?? string.Empty);
      }

      return rtn;
    }

    public static string Serialize<T>(this T toSerialize)
    {
      XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());
      using (StringWriter textWriter = new StringWriter())
      {
        xmlSerializer.Serialize(textWriter, toSerialize);
        return textWriter.ToString();
      }
    }

    public static string[] GetPluginParameterArray(this string p)
    {
      string[] parms;
      using (TextReader sr = new StringReader(p))
      {
        using (var parser = new TextFieldParser(sr))
        {
          // Set delimiter character.
          parser.Delimiters = new[] { " " };
          // Quoted fields keep their spaces, so -a "b c" yields the two entries -a and b c. Only
          // the first line is read, and empty input gives an empty array.
          parser.HasFieldsEnclosedInQuotes = true;
          parms = parser.ReadFields();
        }
      }

      return parms ?? new string[0];
    }
  }
}
