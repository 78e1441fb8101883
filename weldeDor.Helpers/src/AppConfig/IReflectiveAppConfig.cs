using System.Collections.Generic;

namespace weldeDor.Helpers.AppConfig
{
    /// <summary>
    /// Interface
    /// </summary>
    public interface IReflectiveAppConfig
    {
        /// <summary>
        /// Gets the object instance the properties belong to
        /// </summary>
        object ObjectInstance { get; }

        /// <summary>
        /// Get description of described by Description attribute
        /// <para>In inplementing class</para>
        /// </summary>
        /// <param name="propertyName">Name of property</param>
        /// <returns>Description</returns>
        string GetDescription(string propertyName);

        /// <summary>
        /// Mey be overridden in the impementing class
        /// </summary>
        /// <param name="config"></param>
        void Load(Dictionary<string, object> config);

        /// <summary>
        /// Save.
        /// <para>Must be overridden in the impementing class.</para>
        /// </summary>
        void Save();
    }
}
