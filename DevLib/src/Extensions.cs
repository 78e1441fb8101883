/*
 * Adds a bulk append for string lists and a camel-case splitter that inserts spaces in two regex
 * passes.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DevLib
{
    internal static class Extensions
    {
        public static void Add(this List<string> list, IEnumerable<string> strings)
        {
            foreach (string str in strings)
            {
                list.Add(str);
            }
        }

        public static string SplitCamelCase(this string str)
        {
            // Pass one splits before a capitalised word, so "XMLParser" becomes "XML Parser"; pass
            // two splits lower-to-other, as in "parseXml".
            string startUpperAfterLower = @"(\P{Ll})(\P{Ll}\p{Ll})";
            string startLowerOrUpperAfterLower = @"(\p{Ll})(\P{Ll})";

            return Regex.Replace(Regex.Replace(str, startUpperAfterLower, "$1 $2"), startLowerOrUpperAfterLower,
                                 "$1 $2");
        }
    }
}
