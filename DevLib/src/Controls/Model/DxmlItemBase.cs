using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace DevLib.Controls.Model {
    /// <summary>
    /// One item of a control, serialized as &lt;Item Name FriendlyName Value IsDefault IsEmpty&gt;
    /// with its rules under &lt;Rules&gt;&lt;Rule .../&gt;&lt;/Rules&gt;. Every rule put in Rules
    /// gets this item as its ParentItem.
    /// </summary>
    [Serializable]
    [XmlType ( "Item" )]
    public class DxmlItemBase : DxmlBase, IDxmlItem, IDxmlTargetItem {
        private String  m_name;
        private String  m_friendlyName;
        private String  m_value;
        private bool    m_isDefault;
        private bool    m_isEmpty;
        private ObservableCollection<DxmlRuleBase> m_rules;

        /// <summary>
        /// Goes through the Rules setter, so the empty list is already subscribed and rules added
        /// to it later get this item as parent.
        /// </summary>
        public DxmlItemBase () {
            Rules = new ObservableCollection<DxmlRuleBase> ();
        }

        [XmlAttribute]
        public String Name {
            get => m_name;
            set => SetField ( ref m_name, value );
        }

        [XmlAttribute]
        public String FriendlyName {
            get => m_friendlyName;
            set => SetField ( ref m_friendlyName, value );
        }

        [XmlAttribute]
        public String Value {
            get => m_value;
            set => SetField ( ref m_value, value );
        }

        [XmlAttribute]
        public bool IsDefault {
            get => m_isDefault;
            set => SetField ( ref m_isDefault, value );
        }

        [XmlAttribute]
        public bool IsEmpty {
            get => m_isEmpty;
            set => SetField ( ref m_isEmpty, value );
        }

        [XmlArray ( "Rules" )]
        [XmlArrayItem ( "Rule" )]
        public ObservableCollection<DxmlRuleBase> Rules {
            get => m_rules;
            set {
                // Assigning the same list again does nothing, so the handler is never attached
                // twice.
                if( Equals ( value, m_rules ) )
                    return;

                // Unhooks the old list so its later changes no longer reparent rules to this item.
                if( m_rules != null )
                    m_rules.CollectionChanged -= Rules_CollectionChanged;

                m_rules = value;

                if( m_rules != null ) {
                    m_rules.CollectionChanged += Rules_CollectionChanged;
                    // Rules already in the assigned list are parented here; later additions are
                    // handled by Rules_CollectionChanged.
                    foreach( DxmlRuleBase rule in m_rules )
                        rule.ParentItem = this;
                }

                OnPropertyChanged ();
                OnPropertyChanged ( nameof ( HasItems ) );
            }
        }

        [XmlIgnore]
        [Browsable ( false )]
        public DxmlControlBase ParentControl { get; set; }

        /// <summary>
        /// False also when Rules is null.
        /// </summary>
        public override bool HasItems => Rules?.Any () ?? false;

        private void Rules_CollectionChanged ( object sender, NotifyCollectionChangedEventArgs e ) {
            // Only added rules are parented. Removed rules keep ParentItem, and a Reset from Clear
            // carries no NewItems.
            if( e.NewItems != null ) {
                foreach( DxmlRuleBase rule in e.NewItems )
                    rule.ParentItem = this;
            }

            OnPropertyChanged ( nameof ( HasItems ) );
        }
    }
}
