// Stand-in for Actipro SyntaxEditor (ActiproSoftware.Text), written for this project: the language
// and text range types ActionPanel.AppConfigControl's SyntaxEditorDialog uses.
using System.IO;
using System.Xml.Linq;

namespace ActiproSoftware.Text
{
    /// <summary>
    /// A language a document is edited in; the stand-in knows it by its key only (no highlighting).
    /// </summary>
    public interface ISyntaxLanguage
    {
        string Key { get; }
    }

    /// <summary>
    /// A range of character offsets in a document.
    /// </summary>
    public struct TextRange
    {
        /// <summary>
        /// An empty range at the offset.
        /// </summary>
        public TextRange(int offset)
        {
            StartOffset = offset;
        }

        public int StartOffset { get; }
    }
}

namespace ActiproSoftware.Text.Implementation
{
    public class SyntaxLanguage : ISyntaxLanguage
    {
        public static readonly SyntaxLanguage PlainText = new SyntaxLanguage("PlainText");

        public SyntaxLanguage(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    /// <summary>
    /// Loads a .langdef file. The stand-in reads the XML only for the language key (the root's
    /// Key attribute, else the root's name) and returns a plain language under that key.
    /// </summary>
    public class SyntaxLanguageDefinitionSerializer
    {
        public ISyntaxLanguage LoadFromStream(Stream stream)
        {
            XElement root = XDocument.Load(stream).Root;
            return new SyntaxLanguage((string)root.Attribute("Key") ?? root.Name.LocalName);
        }
    }
}
