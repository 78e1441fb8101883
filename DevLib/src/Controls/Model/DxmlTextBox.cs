/*
 * Models a text-box control whose text lives in a single default item named "Text", created by the
 * constructor. Value, Rules and Items all go through the first entry of XMLItems, so the Value
 * setter and Rules need at least one item there.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using ActionPanel.PluginBase.Annotations;

namespace DevLib.Controls.Model {
    [Serializable]
    public class DxmlTextBox : DxmlControlBase, IDxmlTextBox, IDxmlViewItem {
        private String         m_value;

        [XmlAttribute]
        [Category("General")]
        [CanBeNull]
        public String Mask { get; set; }

        [Category("General")]
        [CanBeNull]
        public String ValidationRegex { get; set; }

        [Category("General")]
        public String Value
        {
            get
            {
                // Returns an empty string when there are no items or the first item's value is
                // null.
                return XMLItems.FirstOrDefault()?.Value ?? "";
            }
            set
            {
                // First() throws on an empty collection, whereas the getter falls back to an empty
                // string.
                if( value == XMLItems.First().Value )
                    return;

                XMLItems.First().Value = value;
                OnPropertyChanged();
            }
        }

        [XmlIgnore]
        public Collection<DxmlRuleBase> Rules => XMLItems.First ().Rules;

        [XmlIgnore]
        public ObservableCollection<DxmlItemBase> Items
        {
            get => XMLItems; 
            set {
                // Replacing the collection swaps the item that carries both the text and the
                // rules, so Rules is notified too.
                if (Equals(value, XMLItems)) {
                    return;
                }

                XMLItems = value;
                OnPropertyChanged ("Items");
                OnPropertyChanged ("Rules");
            }
        }

        /// <summary>
        /// Starts enabled and visible, with one default item whose Rules collection is empty, so
        /// Rules can be used right away.
        /// </summary>
        public DxmlTextBox () : base () {
            Type = XMLControlTypes.TextBox;
            IsEnabled = true;
            IsVisible = true;

            XMLItems = new ObservableCollection<DxmlItemBase>();
            XMLItems.Add(new DxmlItemBase {
                Name   = "Text",
                IsDefault = true,
                ParentControl = this,
                Rules = new ObservableCollection <DxmlRuleBase>(),
                Value = "",
            });
        }
    }
}
