using System.Collections.Generic;

namespace weldeDor.Helpers.LanguageTranslation
{
    /// <summary>
    /// Serializer Interface
    /// </summary>
    public interface IDictionarySerializer
    {
        /// <summary>
        /// Loads information from a file into a new Dictionary
        /// </summary>
        /// <typeparam name="T">Dictonary&lt;string,string&gt;, must have parameterless constructor</typeparam>
        /// <param name="fileName">Name of the file to load - .json extenson will be added if file does not exist</param>
        /// <returns>loaded dictionary that contains data in json from input string, null empty dictioanry if file not found</returns>
        T Load<T>(string fileName) where T : IDictionary<string, string>, new();

        /// <summary>
        /// Writes the passed in dictionary as a json file to C://[AssemblyName.ToLower]/[fileName]
        /// </summary>
        /// <typeparam name="T">IDictionary&lt;string, string&gt;</typeparam>
        /// <param name="dict">Dictionary to save</param>
        /// <param name="fileName">Name of the file to create</param>
        void Save<T>(T dict, string fileName = null)
            where T : IDictionary<string, string>;
    }
}
