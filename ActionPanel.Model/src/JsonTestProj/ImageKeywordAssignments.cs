using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JsonTestProj
{
    /// <summary>
    /// Loads keyword and icon name assignments from an embedded JSON resource; the ids in each list
    /// are positions in the other dictionaries, not keys.
    /// </summary>
    public class ImageKeywordAssignments
    {
        /// <summary>
        /// Dictionary of a keyword as key to list of icon name ids.
        /// </summary>
        public Dictionary<string, List<int>> KeywordsToIconNameIds { get; set; }
        /// <summary>
        /// Dictionary of an icon name as key to list of keyword ids.
        /// </summary>
        public Dictionary<string, List<int>> IconNamesToKeywordIds { get; set; }
        /// <summary>
        /// List of allowed keywords for search.
        /// </summary>
        public Dictionary<string, List<int>> SearchKeywordsToKeywordIds { get; set; }

        /// <param name="resourceName">File name of the resource that contains the json string.</param> for instance TestProjectOoen.keywords_to_names_dict.json
        public ImageKeywordAssignments(String resourceName)
        {
            this.KeywordsToIconNameIds = new Dictionary<string, List<int>>();
            this.IconNamesToKeywordIds = new Dictionary<string, List<int>>();
            this.SearchKeywordsToKeywordIds = new Dictionary<string, List<int>>();
            string jsonString;
            // The resource name must match exactly; a missing resource gives a null stream, and
            // the StreamReader constructor then throws.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    jsonString = reader.ReadToEnd();
                }
            }

            JObject o = JObject.Parse(jsonString);

            var jTokenKeywordsToIconNameIds = o["keywordsToIconNameIds"];
            var jTokenIconNamesToKeywordIds = o["iconNamesToKeywordIds"];
            var jTokenSearchKeywordsToKeywordIds = o["searchKeywordsToKeywordIds"];

            this.KeywordsToIconNameIds = GetAssignments(jTokenKeywordsToIconNameIds);
            this.IconNamesToKeywordIds = GetAssignments(jTokenIconNamesToKeywordIds);
            this.SearchKeywordsToKeywordIds = GetAssignments(jTokenSearchKeywordsToKeywordIds);
        }

        /// <summary>
        /// Each child's first value becomes the key and the rest are parsed as int ids; a repeated
        /// key makes Add throw.
        /// </summary>
        private Dictionary<string, List<int>> GetAssignments(JToken jToken)
        {
            Dictionary<string, List<int>> assignments = new Dictionary<string, List<int>>();
            foreach (var element in jToken.Children())
            {
                var values = element.Values();
                int i = 0;
                string key = String.Empty;

                foreach (var value in values)
                {
                    if (i == 0)
                    {
                        key = value.ToString();
                        assignments.Add(key, new List<int>());
                        i++;
                        continue;
                    }

                    assignments[key].Add(Convert.ToInt32(value));
                    i++;
                    continue;
                }
            }

            return assignments;
        }

        /// <summary>
        /// Returns all keywords of an icon by name.
        /// e.g. "sort-down.svg" provides the keywords "arrow", "direction", "down", "order", "sort"
        /// </summary>
        /// <param name="name">name of the icon.</param>
        public String[] GetKeywords(String name)
        {
            // The name match ignores case, but the ids are positions in KeywordsToIconNameIds, so
            // they rely on that dictionary keeping the JSON order.
            int[] keywordsIDs = IconNamesToKeywordIds.Where(pair => pair.Key.ToUpper().Equals(name.ToUpper())).SelectMany(pair => pair.Value).ToArray<int>();
            List<String> keywords = new List<String>();

            foreach (int id in keywordsIDs)
            {
                // An id outside the dictionary's size throws ArgumentOutOfRangeException.
                keywords.Add(KeywordsToIconNameIds.ElementAt(id).Key);
            }

            return keywords.ToArray<String>();
        }

        /// <summary>
        /// Returns a list of icons by keyword.
        /// e.g. "down" results in 
        /// "down.svg"
        /// "sort-down.svg"
        /// "chevron-down.svg"
        /// "arrow-down.svg"
        /// </summary>
        /// <param name="keyword">keyword.</param>
        public String[] Search(String keyword)
        {
            // Matching is a case-sensitive substring test, so "own" also matches "down"; a null
            // keyword throws.
            int[] keywordIDs = SearchKeywordsToKeywordIds.Where(pair => pair.Key.Contains(keyword)).SelectMany(pair => pair.Value).ToArray<int>();
            List<int> nameIDs = new List<int>();

            foreach(int id in keywordIDs)
            {
                // Names reachable through more than one matching keyword are added once per
                // keyword, so the result can contain duplicates.
                nameIDs.AddRange(KeywordsToIconNameIds.ElementAt(id).Value);
            }

            List<string> names = new List<string>();

            foreach(int id in nameIDs)
            {
                names.Add(IconNamesToKeywordIds.ElementAt(id).Key);
            }

            return names.ToArray<String>();
        }
    }
}
