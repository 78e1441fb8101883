/*
 * Exposes the simple public properties of a settings object of type T as a name-keyed
 * configuration that can be read, filled from untyped values and described from the assembly's XML
 * documentation file. The constructor builds m_propertyList once, and GetCurrentConfig, Load and
 * GetDescription all look properties up there, so a property left out of that list is invisible to
 * every one of them. Load passes each incoming value through ChangeType before setting it on
 * Instance. Persisting is left to the derived class's Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace weldeDor.Helpers.AppConfig
{
    public abstract class ReflectiveAppConfigBase<T> : IReflectiveAppConfig where T:new()
    {
        /// <summary>
        /// Keyed by property name. It holds only public instance properties that are readable and
        /// writable and whose type is a value type or string, so nested objects and collections are
        /// never configurable.
        /// </summary>
        protected readonly Dictionary<string, PropertyInfo> m_propertyList;
        protected XmlDocumentationHelper m_docHelper;
        /// <summary>
        /// Set once the documentation file fails to load, so later GetDescription calls return null
        /// at once instead of trying again.
        /// </summary>
        private bool m_docHelperError;

        public abstract void Save();

        public T Instance { get; }
        public object ObjectInstance { get { return this.Instance; } }

        protected ReflectiveAppConfigBase() : this(new T())
        {}

        protected ReflectiveAppConfigBase(T obj)
        {
            this.Instance = obj;
            // Both accessors must be public. A property with a private setter has CanWrite true
            // but GetSetMethod(false) returns null, so it is dropped.
            IEnumerable<PropertyInfo> propertyInfos = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.CanRead && (p.GetGetMethod(false) != null) && (p.GetSetMethod(false) != null));
            m_propertyList = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                // Nullable<T> counts as a value type, so int? and enum? properties are kept, while
                // string[] or class-typed properties are not.
                if (propertyInfo.PropertyType.IsValueType || propertyInfo.PropertyType == typeof(string))
                {
                    this.m_propertyList.Add(propertyInfo.Name, propertyInfo);
                }
            }
        }

        /// <summary>
        /// Maps each name to its type, with Nullable unwrapped, and its current value. For example,
        /// an int? property holding null gives (typeof(int), null).
        /// </summary>
        protected Dictionary<string, KeyValuePair<Type,object>> GetCurrentConfig()
        {
            Dictionary<string, KeyValuePair<Type,object>> config = new Dictionary<string, KeyValuePair<Type,object>>();
            foreach (PropertyInfo propertyInfo in this.m_propertyList.Values)
            {
                Type propertyType = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                config.Add(propertyInfo.Name, new KeyValuePair<Type, object>(propertyType, propertyInfo.GetValue(this.Instance)));
            }

            return config;
        }

        /// <summary>
        /// Unknown keys and null values are skipped. A failing entry is written to the console and
        /// the loop goes on, so a bad setting leaves only that property at its current value.
        /// </summary>
        public virtual void Load(Dictionary<string, object> config)
        {
            foreach (var obj in config)
            {
                try
                {
                    if (!this.m_propertyList.ContainsKey(obj.Key)) continue;
                    var propertyInfo = this.m_propertyList[obj.Key];
                    if(obj.Value == null) continue;
                    object data = this.ChangeType(obj.Value, propertyInfo.PropertyType);
                    // A failed conversion gives null. For a plain value type it is skipped, so
                    // "abc" for an int keeps the old value. For int? or string, null is written.
                    if (data == null && propertyInfo.PropertyType.IsValueType && Nullable.GetUnderlyingType(propertyInfo.PropertyType) == null) continue;
                    propertyInfo.SetValue(this.Instance, data);
                }
                catch (Exception exception)
                {
                    Console.WriteLine(@"ERROR: " + exception.Message);
                }
            }
        }

        /// <summary>
        /// Converts to the underlying type of a Nullable, so "5" for an int? becomes the int 5.
        /// Returns null instead of throwing when the conversion fails.
        /// </summary>
        protected object ChangeType(object value, Type changeType)
        {
            try
            {
                Type type = Nullable.GetUnderlyingType(changeType) ?? changeType;
                object result;
                if (type.IsEnum && value is string)
                {
                    // Enum names match case-insensitively, so "green" for a Color enum gives
                    // Color.Green.
                    result = Enum.Parse(type, (string) value, true);
                }
                else
                {
                    // Convert.ChangeType parses strings with the current culture.
                    result = Convert.ChangeType(value, type);
                }

                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the documentation text for a property, with the enum's value names appended for
        /// enum types. The documentation file is loaded on the first call. Any later failure, such
        /// as a name missing from m_propertyList, is swallowed and returns whatever docText held at
        /// that point.
        /// </summary>
        public virtual string GetDescription(string propertyName)
        {
            string docText = null;
            try
            {
                if (m_docHelperError) return null;
                if (m_docHelper == null)
                {
                    try
                    {
                        Assembly declaringAssembly = typeof(T).Assembly;
                        UriBuilder uri = new UriBuilder(declaringAssembly.CodeBase);
                        string path = Uri.UnescapeDataString(uri.Path);
                        // The file is looked for beside the assembly and named after it, so a
                        // Settings.dll in C:\app gives C:\app\Settings.xml.
                        string xmlFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), declaringAssembly.GetName().Name + ".xml");
                        m_docHelper = new XmlDocumentationHelper(xmlFilePath);
                    }
                    catch (Exception)
                    {
                        m_docHelperError = true;
                        return null;
                    }
                }
                var propertyInfo = this.m_propertyList[propertyName]; 
                Type propertyType = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                docText = m_docHelper.GetDocumentation(propertyInfo.DeclaringType.FullName, propertyInfo.Name);
                if (!string.IsNullOrWhiteSpace(docText))
                {
                    // Removes each pair of spaces so that indentation from the XML collapses. A
                    // run of three spaces leaves one, and a run of four leaves none.
                    docText = docText.Replace("  ", "");
                    docText = docText.Trim();
                }

                if (propertyType.IsEnum)
                {
                    var enumValues = Enum.GetNames(propertyType);
                    if (!string.IsNullOrWhiteSpace(docText))
                    {
                        docText += Environment.NewLine;
                    }
                    // docText may still be null here. Concatenation treats null as empty, so an
                    // undocumented enum yields only the value list.
                    docText += "Enum Values: ";
                    foreach (string enumValue in enumValues)
                    {
                        docText += enumValue + ", ";
                    }
                    // Drops the trailing separator, so names Low and High give "Enum Values: Low,
                    // High".
                    docText = docText.TrimEnd(new char[]{' ', ','});
                }
            }
            catch (Exception)
            {
            }

            return docText;
        }
    }
}
