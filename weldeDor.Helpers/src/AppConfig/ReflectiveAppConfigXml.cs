using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace weldeDor.Helpers.AppConfig
{
    /// <summary>
    /// Simple class that uses System.Reflection to populate an object's properties from an xml file.
    ///
    /// Properties must be public and support both GET and SET (Custom getters and setters are ok).
    /// <para>
    /// The xml file must have the following format:
    /// <code>
    /// <![CDATA[
    /// <?xml version="1.0" encoding="utf-8" ?>
    /// <configuration>
    ///    <setting name="[Property Name]">
    ///      <value>[value]</value>
    ///    </setting>
    /// </configuration>
    /// ]]>
    /// </code>
    /// </para>
    /// </summary>
    /// <typeparam name="T">The object type to use when auto-mapping the property values</typeparam>
    /// <example>
    /// <code>
    /// public class InfoClass {
    ///     public long Duration { get; set; }
    ///     public string Name { get; set; }
    /// }
    ///
    /// class Program
    /// {
    ///     static void Main(string[] args)
    ///     {
    ///         ReflectiveAppConfig&lt;InfoClass&gt; config = new ReflectiveAppConfig&lt;InfoClass&gt;();
    ///         config.Load("[ConfigFile].xml");
    ///         Console.WriteLine($"Name: {config.Name}");
    ///         Console.WriteLine($"Duration: {config.Duration}");
    ///     }
    /// }...
    /// </code>
    /// </example>
    public class ReflectiveAppConfigXml<T>
        : ReflectiveAppConfigBase<T> where T : new()
    {
        private string m_fileName;

        /// <summary>
        /// Construstor
        /// </summary>
        public ReflectiveAppConfigXml()
            : base(new T())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public ReflectiveAppConfigXml(T obj)
            : base(obj)
        {
        }

        /// <summary>
        /// Loads Passed in xml config file.  Properties found in the file must have the
        /// same name in <typeparamref name="T"/> defined in the constructor.
        ///
        /// <example>
        /// <para>
        /// config.Load("[ConfigFile].xml");
        /// </para>
        /// </example>
        /// </summary>
        /// <param name="fileName"></param>
        /// <exception cref="FileNotFoundException"></exception>
        public void Load(string fileName)
        {
            // Look in the execution's current working directory for the file
            if (!File.Exists(fileName))
            {
                // Stops early with the missing path named in the exception, before m_fileName is
                // touched, so a later Save() still targets the previous file.
                throw new FileNotFoundException($"File not found: {fileName}", fileName);
            }

            // Recorded only after the existence check passes, so a plain Save() writes back to the
            // file that was loaded.
            m_fileName = fileName;

            XDocument xml = XDocument.Load(fileName);

            // Get all of the setting elements from the xml file
            var settings = xml.Descendants("setting");
            // Descendants finds setting elements at any depth, not only direct children of
            // configuration. A repeated name is applied again, so the last one in the file wins.
            foreach (var setting in settings)
            {
                // Each setting is tried on its own, so one bad conversion or setter only skips
                // that property and the rest still load.
                try
                {
                    // The name of the property in the class we want to match to
                    var propertyName = setting.Attribute("name")?.Value;
                    // A blank name is invalid, try the next one
                    if (string.IsNullOrWhiteSpace(propertyName)) { continue; }

                    // This class doesn't contain a property by that name, try the next one.
                    // Property names are case sensitive.
                    if (!m_propertyList.ContainsKey(propertyName)) { continue; }

                    // Get a local reference to the property info object to make the
                    // remaining code easier to read/understand
                    PropertyInfo prop = m_propertyList[propertyName];

                    // Get the value from the xml
                    var val = setting.Element("value")?.Value;

                    // An empty value is invalid, move on to the next one.
                    if (string.IsNullOrWhiteSpace(val)) { continue; }

                    // Convert the string value into something compatible with the
                    // property to use for binding.  Everything starts as a string value.
                    var convertedValue = ChangeType(val, prop.PropertyType);

                    // We know the property exists, we know the xml value is a valid string
                    // and we know the string value has been converted into something the object
                    // can use.  Set the value!
                    prop.SetValue(Instance, convertedValue);
                }
                catch (Exception ex)
                {
                    // The failure is only written to the console and never rethrown, so the caller
                    // can't tell that a value kept its old state.
                    Console.WriteLine($"ERROR: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Save the current state of <typeparamref name="T"/> object to a file.
        /// </summary>
        /// <param name="fileName"></param>
        public void Save(string fileName)
        {
            // Get the directory name from the filename
            var dir = Path.GetDirectoryName(fileName);
            // A bare name like "app.xml" has no directory part, so the current directory is used
            // for the existence check.
            if (string.IsNullOrWhiteSpace(dir))
            {
                // Make sure it's not pointing to nothing.
                dir = Directory.GetCurrentDirectory();
            }

            // If the directory doesn't exist, make it.
            if (!Directory.Exists(dir))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(dir);
            }

            // Save the file.
            m_fileName = fileName;
            Save();
        }

        /// <summary>
        /// Save the current state of <typeparamref name="T"/> to a file
        /// </summary>
        public override void Save()
        {
            if (string.IsNullOrWhiteSpace(m_fileName))
            {
                // With no file name known, the type name is used, e.g. T named InfoClass gives
                // "InfoClass.xml" in the current directory.
                m_fileName = $"{typeof(T).Name.RemoveAllIllegalFilenameChars()}.xml";
            }

            // Resolved once and stored, so later saves reach the same file even if the working
            // directory changes.
            m_fileName = Path.GetFullPath(m_fileName);

            XDocument xml = new XDocument();
            XElement config = new XElement("configuration");
            xml.Add(config);


            foreach (var prop in GetCurrentConfig())
            {
                XElement setting = new XElement("setting");
                // The type attribute is written but Load never reads it, since conversion uses the
                // property's own type.
                setting.Add(new XAttribute("type", prop.Value.Key));
                setting.Add(new XAttribute("name", prop.Key));

                // A null value gives an empty value element, which Load skips, so that property
                // keeps its default on reload.
                var valElement = new XElement("value", prop.Value.Value);
                setting.Add(valElement);

                config.Add(setting);
            }

            xml.Save(m_fileName);
        }
    }
}
