/*
 * Edits an XmlDocument in place through XPath: it finds, creates, modifies and deletes nodes and
 * attributes, builds positional node paths, and splits an XPath that ends in =value. Each method
 * catches its own exceptions and reports failure as false, null or an empty result instead of
 * throwing. Attributes are passed as "name=value" strings split on '=', with the second piece
 * taken as the value. A value that holds '=' must therefore go through EscapeAttributeValue first,
 * and it is restored by UnEscapeAttributeValue when written.
 */
using System;
using System.ComponentModel;
using System.Xml;

namespace ActionPanel.PluginBase
{
  public static class FLibXML
  {
    /// <summary>
    /// Stands in for '=' inside attribute values so that the name=value split sees a single
    /// separator.
    /// </summary>
    public const string AttributeValueEscapeSequence = "\u00A0";

    /// <summary>
    /// Chooses where XMLNodeAdd places the new element relative to the XPath match. UNDEFINED
    /// matches no case there, so the element is built but not attached, and XMLNodeAdd still
    /// returns true.
    /// </summary>
    public enum FLibXMLModes
    {
      [Description("Append")] Append,
      [Description("Insert After")] InsertAfter,
      [Description("Insert Before")] InsertBefore,
      [Description("Undefined")] UNDEFINED
    }

    /// <summary>
    /// The XPath is evaluated from the document element. A syntax error makes SelectSingleNode
    /// throw, which is reported as false, so SplitXPath can probe incomplete prefixes.
    /// </summary>
    public static bool CheckXPath(ref XmlDocument xDoc, string xPath)
    {
      try
      {
        if (xDoc.DocumentElement.SelectSingleNode(xPath) != null)
          return true;
        else
          return false;
      }
      catch
      {
        return false;
      }
    }

    public static string EscapeAttributeValue(string AttributeValue)
    {
      return AttributeValue.Replace("=", AttributeValueEscapeSequence);
    }

    public static string UnEscapeAttributeValue(string AttributeValue)
    {
      return AttributeValue.Replace(AttributeValueEscapeSequence, "=");
    }

    public static string GetXPath(XmlNode xmlNode)
    {
      if (xmlNode.NodeType == XmlNodeType.Attribute)
        return string.Format("{0}/@{1}",
            GetXPath(((XmlAttribute)xmlNode).OwnerElement),
            xmlNode.Name);

      // The document node has no parent, so it contributes the empty prefix that each deeper level
      // appends to.
      if (xmlNode.ParentNode == null)
        return "";

      return string.Format("{0}/node()[{1}]",
          GetXPath(xmlNode.ParentNode),
          GetNodePosition(xmlNode));
    }

    private static int GetNodePosition(XmlNode xmlNode)
    {
      for (int cnt = 0; cnt < xmlNode.ParentNode.ChildNodes.Count; ++cnt)
        if (xmlNode.ParentNode.ChildNodes[cnt] == xmlNode) return cnt + 1;
      throw new InvalidOperationException(
          "Child xmlNode somehow not found in its parent's ChildNodes property.");
    }

    public static string[] SplitXPath(ref XmlDocument xDoc, string xpath)
    {
      string[] result = null;
      const char separator = '=';
      //look for '=' equals in an xpath which will be compared to 
      //an attribute. Split it into the xpath for the node and the
      //value for comparision.
      if (xpath.IndexOf(separator.ToString()) == -1) return result;
      string[] parts = xpath.Split(separator);
      if (parts.Length < 2) return result;
      result = new string[2];
      bool blnPathFound = false;
      int i = 0;
      while (!blnPathFound & i <= parts.GetUpperBound(0))
      {
        result[0] += parts[i];
        blnPathFound = CheckXPath(ref xDoc, result[0]);
        if (!blnPathFound & i < parts.GetUpperBound(0) - 1) result[0] += separator.ToString();
        i++;
      }
      if (blnPathFound)
      {
        for (int j = i; j <= parts.GetUpperBound(0); j++)
        {
          result[1] += parts[j];
          if (j < parts.GetUpperBound(0)) result[1] += separator.ToString();
        }
      }
      return result;
    }

    /// <summary>
    /// A root name that is not a valid XML name makes CreateElement throw, and a new document with
    /// no root is returned instead.
    /// </summary>
    public static XmlDocument XMLDocumentNew(string xRootNode)
    {
      try
      {
        XmlDocument xdoc = new XmlDocument();
        XmlElement root = xdoc.CreateElement(xRootNode);
        xdoc.AppendChild(root);
        return xdoc;
      }
      catch
      {
        return new XmlDocument();
      }
    }

    /// <summary>
    /// xElement is parsed as markup into the new element's content, so it must be well-formed. A
    /// parse failure or a missing target returns false before anything is appended.
    /// </summary>
    public static bool XMLElementAdd(ref XmlDocument xDoc, string xPath, string xNodeName, string xElement)
    {
      try
      {
        XmlElement childNode = null;
        XmlNode node = null;
        try
        {
          node = xDoc.SelectSingleNode(xPath);
          if (node == null) return false;
        }
        catch
        {
          return false;
        }
        childNode = xDoc.CreateElement(xNodeName);
        childNode.InnerXml = xElement;
        node.AppendChild(childNode);
        return true;
      }
      catch
      {
        return false;
      }
    }

    public static XmlAttributeCollection XMLGetAttributes(ref XmlDocument xDoc, string xPath)
    {
      try
      {
        if (XMLNodeExist(ref xDoc, xPath))
        {
          return xDoc.SelectSingleNode(xPath).Attributes;
        }
        else
          return null;
      }
      catch
      {
        return null;
      }
    }

    public static XmlDocument XMLGetXmlDocumentFromXmlDocument(ref XmlDocument xDoc, string xPath)
    {
      try
      {
        if (XMLNodeExist(ref xDoc, xPath))
        {
          XmlNode nodeA = xDoc.SelectSingleNode(xPath);
          XmlDocument xmlDoc = new XmlDocument();
          // Importing the node and reparsing its outer XML gives an independent document rooted at
          // the selected node. If the match is not an element, the load fails and an empty
          // document is returned.
          xmlDoc.LoadXml(xDoc.ImportNode(nodeA, true).OuterXml);
          return xmlDoc;
        }
        else
        {
          return new XmlDocument();
        }
      }
      catch
      {
        return new XmlDocument();
      }
    }

    /// <summary>
    /// The shorter overloads default to no value, no attributes and no CDATA.
    /// </summary>
    public static bool XMLNodeAdd(ref XmlDocument xDoc, string xPath, string xNodeName, FLibXMLModes xMode)
    {
      return XMLNodeAdd(ref xDoc, xPath, xNodeName, string.Empty, new string[] { }, false, xMode);
    }

    public static bool XMLNodeAdd(ref XmlDocument xDoc, string xPath, string xNodeName, string[] xNodeAttributes,
        FLibXMLModes xMode)
    {
      return XMLNodeAdd(ref xDoc, xPath, xNodeName, string.Empty, xNodeAttributes, false, xMode);
    }

    public static bool XMLNodeAdd(ref XmlDocument xDoc, string xPath, string xNodeName, string[] xNodeAttributes, bool CData,
        FLibXMLModes xMode)
    {
      return XMLNodeAdd(ref xDoc, xPath, xNodeName, string.Empty, xNodeAttributes, CData, xMode);
    }

    public static bool XMLNodeAdd(ref XmlDocument xDoc, string xPath, string xNodeName, string xNodeValue,
        FLibXMLModes xMode)
    {
      return XMLNodeAdd(ref xDoc, xPath, xNodeName, xNodeValue, new string[] { }, false, xMode);
    }

    public static bool XMLNodeAdd(ref XmlDocument xDoc, string xPath, string xNodeName, string xNodeValue, bool CData,
        FLibXMLModes xMode)
    {
      return XMLNodeAdd(ref xDoc, xPath, xNodeName, xNodeValue, new string[] { }, CData, xMode);
    }

    /// <summary>
    /// The value and attributes are filled in before the element is attached. A malformed attribute
    /// entry, such as one without '=', therefore throws, returns false and leaves the document
    /// untouched. InsertBefore and InsertAfter place the element as a sibling of the match, and
    /// Append makes it the match's last child.
    /// </summary>
    public static bool XMLNodeAdd(ref XmlDocument xDoc, string xPath, string xNodeName, string xNodeValue,
        string[] xNodeAttributes, bool CData, FLibXMLModes xMode)
    {
      try
      {
        XmlElement childNode = null;
        XmlNode node = null;
        char xThisSep = '=';
        try
        {
          node = xDoc.SelectSingleNode(xPath);
          if (node == null) return false;
        }
        catch
        {
          return false;
        }
        xThisSep = '=';
        childNode = xDoc.CreateElement(xNodeName);
        // A plain value is unescaped and set as text; a blank or whitespace-only value adds no
        // content.
        if (!CData)
          if (xNodeValue.Trim().Length > 0)
            childNode.InnerText = UnEscapeAttributeValue(xNodeValue);
        if (xNodeAttributes != null)
          for (int i = 0; i <= xNodeAttributes.GetUpperBound(0); i++)
          {
            // For example, "id=5" gives id="5"; any text after a second '=' in an entry is
            // dropped.
            string[] xAttrs = xNodeAttributes[i].Split(new char[] { xThisSep });
            XmlAttribute xmlAttr = xDoc.CreateAttribute(xAttrs[0]);
            xmlAttr.Value = UnEscapeAttributeValue(xAttrs[1]);
            childNode.Attributes.Append(xmlAttr);
          }
        switch (xMode)
        {
          case FLibXMLModes.InsertBefore:
            node.ParentNode.InsertBefore(childNode, node);
            break;

          case FLibXMLModes.Append:
            node.AppendChild(childNode);
            break;

          case FLibXMLModes.InsertAfter:
            node.ParentNode.InsertAfter(childNode, node);
            break;
        }
        // The CDATA section is added after attaching and becomes the element's only child, since
        // no text is set in CDATA mode.
        if (CData)
          if (xNodeValue.Trim().Length > 0)
            childNode.AppendChild(xDoc.CreateCDataSection(UnEscapeAttributeValue(xNodeValue)));
        // A blank value marks the element empty, so it serializes as a self-closing tag.
        if (xNodeValue.Trim().Length == 0) childNode.IsEmpty = true;
        return true;
      }
      catch
      {
        return false;
      }
    }

    public static bool XMLNodeModify(ref XmlDocument xDoc, string xPath, string[] xNodeAttributes)
    {
      return XMLNodeModify(ref xDoc, xPath, string.Empty, xNodeAttributes, false);
    }

    public static bool XMLNodeModify(ref XmlDocument xDoc, string xPath, string[] xNodeAttributes, bool CData)
    {
      return XMLNodeModify(ref xDoc, xPath, string.Empty, xNodeAttributes, CData);
    }

    public static bool XMLNodeModify(ref XmlDocument xDoc, string xPath, string xNodeValue)
    {
      return XMLNodeModify(ref xDoc, xPath, xNodeValue, new string[] { }, false);
    }

    public static bool XMLNodeModify(ref XmlDocument xDoc, string xPath, string xNodeValue, bool CData)
    {
      return XMLNodeModify(ref xDoc, xPath, xNodeValue, new string[] { }, CData);
    }

    /// <summary>
    /// Changes the first node the XPath selects. A non-blank value replaces the node's text; in
    /// CDATA mode it is instead appended as a new CDATA section after any existing content. Unlike
    /// attribute values, this value is not unescaped.
    /// </summary>
    public static bool XMLNodeModify(ref XmlDocument xDoc, string xPath, string xNodeValue, string[] xNodeAttributes,
        bool CData)
    {
      try
      {
        XmlNode node = null;
        char xThisSep = '=';
        if (!XMLNodeExist(ref xDoc, xPath)) return false;
        try
        {
          node = xDoc.SelectSingleNode(xPath);
          if (node == null) return false;
        }
        catch
        {
          return false;
        }
        xThisSep = '=';
        if (!CData)
          if (xNodeValue.Trim().Length > 0)
            node.InnerText = xNodeValue;
        if (xNodeAttributes != null)
        {
          // A non-empty attribute list replaces the node's attributes wholesale, removing every
          // existing one first. An empty list leaves the attributes as they are.
          if (xNodeAttributes.Length != 0)
          {
            node.Attributes.RemoveAll();
            for (int i = 0; i <= xNodeAttributes.GetUpperBound(0); i++)
            {
              string[] xAttrs = xNodeAttributes[i].Split(new char[] { xThisSep });
              XmlAttribute xmlAttr = xDoc.CreateAttribute(xAttrs[0]);
              xmlAttr.Value = UnEscapeAttributeValue(xAttrs[1]);
              node.Attributes.Append(xmlAttr);
            }
          }
        }
        if (CData)
          if (xNodeValue.Trim().Length > 0)
            node.AppendChild(xDoc.CreateCDataSection(xNodeValue));
        return true;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Copies attributes from another collection, possibly from another document. Recreating each
    /// one with xDoc.CreateAttribute gives it the right owner document, and appending a name
    /// already present replaces the old attribute.
    /// </summary>
    public static bool XMLNodeAttributeAdd(ref XmlDocument xDoc, string xPath, XmlAttributeCollection xNodeAttributes)
    {
      try
      {
        XmlNode node = null;
        if (!XMLNodeExist(ref xDoc, xPath)) return false;
        try
        {
          node = xDoc.SelectSingleNode(xPath);
          if (node == null) return false;
        }
        catch
        {
          return false;
        }
        if (xNodeAttributes != null)
        {
          if (xNodeAttributes.Count > 0)
          {
            foreach (XmlAttribute xAttribute in xNodeAttributes)
            {
              XmlAttribute atc = (XmlAttribute) xAttribute.Clone();
              XmlAttribute xmlAttr = xDoc.CreateAttribute(atc.Name);
              xmlAttr.Value = atc.Value;
              node.Attributes.Append(xmlAttr);
            }
          }
        }
        return true;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Unlike XMLNodeModify, this keeps attributes that are not listed. Each listed attribute
    /// updates a same-named one in place, keeping its position, or is appended when absent. Entries
    /// before a malformed one are already applied when it throws and false is returned.
    /// </summary>
    public static bool XMLNodeAttributeModify(ref XmlDocument xDoc, string xPath, string[] xNodeAttributes)
    {
      try
      {
        XmlNode node = null;
        char xThisSep = '=';
        if (!XMLNodeExist(ref xDoc, xPath)) return false;
        try
        {
          node = xDoc.SelectSingleNode(xPath);
          if (node == null) return false;
        }
        catch
        {
          return false;
        }
        xThisSep = '=';
        if (xNodeAttributes != null)
        {
          if (xNodeAttributes.Length != 0)
          {
            for (int i = 0; i <= xNodeAttributes.GetUpperBound(0); i++)
            {
              string[] xAttrs = xNodeAttributes[i].Split(new char[] { xThisSep });
              XmlAttribute xmlAttr = xDoc.CreateAttribute(xAttrs[0]);
              xmlAttr.Value = UnEscapeAttributeValue(xAttrs[1]);
              var found = false;

              for (int j = 0; j < node.Attributes.Count; j++)
              {
                if (node.Attributes[j].Name == xmlAttr.Name)
                {
                  node.Attributes[j].Value = xmlAttr.Value;
                  found = true;
                  break;
                }
              }

              if (!found)
                node.Attributes.Append(xmlAttr);
            }
          }
        }
        return true;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Removes only the first match. The child is looked up as xNodeName, evaluated from the
    /// parent node.
    /// </summary>
    public static bool XMLNodeDelete(ref XmlDocument xDoc, string xPath, string xNodeName)
    {
      try
      {
        XmlNode parentNode = null;
        XmlNode childNode = null;
        try
        {
          parentNode = xDoc.SelectSingleNode(xPath);
          // A missing parent makes this call throw, which the catch turns into false; the null
          // check then covers a missing child.
          childNode = parentNode.SelectSingleNode(xNodeName);
          if (parentNode == null || childNode == null) return false;
        }
        catch
        {
          return false;
        }
        // RemoveChild needs the direct parent, so a child path that reaches deeper than one level
        // throws and returns false.
        parentNode.RemoveChild(childNode);
        return true;
      }
      catch
      {
        return false;
      }
    }

    public static bool XMLNodeExist(ref XmlDocument xDoc, string xPath)
    {
      try
      {
        if (xDoc.SelectSingleNode(xPath) != null)
          return true;
        else
          return false;
      }
      catch
      {
        return false;
      }
    }

    public static string XMLNodeGetInnerText(ref XmlDocument xDoc, string xPath)
    {
      string result = string.Empty;
      try
      {
        if (!XMLNodeExist(ref xDoc, xPath)) return result;
        result = xDoc.SelectSingleNode(xPath).InnerText;
        return result;
      }
      catch
      {
        return string.Empty;
      }
    }

    public static string XMLNodeGetAttributeValue(ref XmlDocument xDoc, string xPath, string xAttribute)
    {
      string result = string.Empty;
      try
      {
        if (!XMLNodeExist(ref xDoc, xPath)) return result;
        // A missing attribute gives null from the indexer, and the resulting exception is caught
        // and returns an empty string. An empty result can therefore mean the attribute is absent
        // or that its value is empty.
        result = xDoc.SelectSingleNode(xPath).Attributes[xAttribute].Value;
        return result;
      }
      catch
      {
        return string.Empty;
      }
    }

    public static string XMLNodeName(ref XmlDocument xDoc, string xPath)
    {
      try
      {
        var node = xDoc.SelectSingleNode(xPath);
        return node?.Name;
      }
      catch
      {
        return null;
      }
    }
  }
}
