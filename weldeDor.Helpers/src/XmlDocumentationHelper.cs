using System.Linq;
using System.Xml.Linq;

namespace weldeDor.Helpers
{
    /// <summary>
    /// Reads member summaries from the XML documentation file the compiler writes beside an assembly.
    /// </summary>
    public class XmlDocumentationHelper
    {
        private readonly XDocument m_document;

        public XmlDocumentationHelper(string xmlPath)
        {
            m_document = XDocument.Load(xmlPath);
        }

        /// <summary>
        /// Returns the summary text of a property, field or method of the type, or null.
        /// </summary>
        public string GetDocumentation(string typeFullName, string memberName)
        {
            string name = typeFullName + "." + memberName;
            XElement member = m_document.Descendants("member").FirstOrDefault(m =>
            {
                string id = (string)m.Attribute("name");
                return id != null && id.Length > 2 && id[1] == ':' && (id.Substring(2) == name || id.Substring(2).StartsWith(name + "("));
            });
            return member?.Element("summary")?.Value;
        }
    }
}
