// Stand-in for Microsoft.XmlDiffPatch (XmlDiff, XmlDiffOptions), written for this project: used by
// ActionPanel.Model's ActionManager.HasChanges to compare the stored and the regenerated configuration XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Microsoft.XmlDiffPatch
{
    [Flags]
    public enum XmlDiffOptions
    {
        None = 0,
        /// <summary>White-space-only text is skipped and other text is compared trimmed, with inner runs of white space as one space.</summary>
        IgnoreWhitespace = 1,
        /// <summary>Namespace URIs of elements and attributes are not compared.</summary>
        IgnoreNamespaces = 2,
        /// <summary>Prefixes of elements and attributes are not compared.</summary>
        IgnorePrefixes = 4,
    }

    /// <summary>
    /// Compares two XML nodes: element names, attributes in any order (namespace declarations
    /// aside), and child nodes in order.
    /// </summary>
    public class XmlDiff
    {
        private static readonly Regex WhiteSpaceRun = new Regex(@"\s+");

        private readonly XmlDiffOptions m_options;

        public XmlDiff(XmlDiffOptions options)
        {
            m_options = options;
        }

        /// <summary>
        /// Returns true when both nodes are equal under the options.
        /// </summary>
        public bool Compare(XmlNode sourceNode, XmlNode changedNode)
        {
            return NodesEqual(sourceNode, changedNode);
        }

        private bool Has(XmlDiffOptions option) => (m_options & option) == option;

        private bool NodesEqual(XmlNode a, XmlNode b)
        {
            if (a == null || b == null)
                return a == b;

            if (a.NodeType != b.NodeType)
                return false;

            switch (a.NodeType)
            {
                case XmlNodeType.Document:
                case XmlNodeType.DocumentFragment:
                    return ChildrenEqual(a, b);
                case XmlNodeType.Element:
                    return NamesEqual(a, b) && AttributesEqual(a, b) && ChildrenEqual(a, b);
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                    return TextOf(a) == TextOf(b);
                case XmlNodeType.ProcessingInstruction:
                case XmlNodeType.DocumentType:
                    return a.Name == b.Name && a.Value == b.Value;
                default:
                    return a.Value == b.Value;
            }
        }

        private bool NamesEqual(XmlNode a, XmlNode b)
        {
            return a.LocalName == b.LocalName
                   && (Has(XmlDiffOptions.IgnoreNamespaces) || a.NamespaceURI == b.NamespaceURI)
                   && (Has(XmlDiffOptions.IgnorePrefixes) || a.Prefix == b.Prefix);
        }

        private bool AttributesEqual(XmlNode a, XmlNode b)
        {
            List<XmlAttribute> left = Attributes(a);
            List<XmlAttribute> right = Attributes(b);
            if (left.Count != right.Count)
                return false;

            foreach (XmlAttribute attribute in left)
            {
                XmlAttribute match = right.FirstOrDefault(other => NamesEqual(attribute, other));
                if (match == null || match.Value != attribute.Value)
                    return false;
                right.Remove(match);
            }
            return true;
        }

        private static List<XmlAttribute> Attributes(XmlNode node)
        {
            // Namespace declarations are bindings, not data; the names they bind are compared
            // through NamespaceURI.
            return node.Attributes?.Cast<XmlAttribute>()
                       .Where(attribute => attribute.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                       .ToList()
                   ?? new List<XmlAttribute>();
        }

        private bool ChildrenEqual(XmlNode a, XmlNode b)
        {
            List<XmlNode> left = Children(a);
            List<XmlNode> right = Children(b);
            if (left.Count != right.Count)
                return false;

            for (int i = 0; i < left.Count; i++)
            {
                if (!NodesEqual(left[i], right[i]))
                    return false;
            }
            return true;
        }

        private List<XmlNode> Children(XmlNode node)
        {
            bool ignoreWhitespace = Has(XmlDiffOptions.IgnoreWhitespace);
            return node.ChildNodes.Cast<XmlNode>()
                .Where(child => !ignoreWhitespace
                                || (child.NodeType != XmlNodeType.Whitespace
                                    && child.NodeType != XmlNodeType.SignificantWhitespace
                                    && !(child.NodeType == XmlNodeType.Text && string.IsNullOrWhiteSpace(child.Value))))
                .ToList();
        }

        private string TextOf(XmlNode node)
        {
            return Has(XmlDiffOptions.IgnoreWhitespace) ? WhiteSpaceRun.Replace(node.Value.Trim(), " ") : node.Value;
        }
    }
}
