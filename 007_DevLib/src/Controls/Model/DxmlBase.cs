using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DevLib.Controls.Model {
    /// <summary>
    /// Base of the DXML model (controls, items, rules) that the editor shows in one tree; HasItems
    /// tells the tree whether a node can be expanded.
    /// </summary>
    [Serializable]
    public abstract class DxmlBase : IDxmlViewItem {
        [XmlIgnore]
        [Browsable ( false )]
        public virtual bool HasItems => false;
    }
}
