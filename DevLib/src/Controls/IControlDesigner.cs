/*
 * Declares a designer contract that builds its list of controls from an XML file path or an
 * already loaded XmlDocument, and holds a language assignment map.
 */
using System.Collections.Generic;
using System.Xml;

namespace DevLib.Controls
{
    public interface IControlDesigner
    {
        IDictionary<string, string> LanguageAssignment { get; set; }

        List<IDxmlControl> Controls { get; set; }
        void GenerateXMLControls(string xmlFile);

        void GenerateXMLControls(XmlDocument xmlDocument);
    }
}
