using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace DevLib.Controls.Model {
    /// <summary>
    /// One control of a DXML definition. It serializes to the element ControlDesigner reads:
    /// &lt;Control Type Name FriendlyName IsInternal IsEnabled IsMandatory IsReadOnly IsVisible&gt;
    /// with a Description element and &lt;Items&gt;&lt;Item .../&gt;&lt;/Items&gt;. Every item put in
    /// XMLItems gets this control as its ParentControl; Controls are the controls the rules of
    /// this control's items can target (the shared DxmlControls list).
    /// </summary>
    [Serializable]
    [XmlType ( "Control" )]
    [XmlInclude ( typeof ( DxmlTextBox ) )]
    [XmlInclude ( typeof ( DxmlComboBox ) )]
    public class DxmlControlBase : DxmlBase, IDxmlControl {
        private XMLControlTypes m_type;
        private String          m_name;
        private String          m_friendlyName;
        private String          m_description;
        private bool            m_isInternal;
        private bool            m_isEnabled;
        private bool            m_isMandatory;
        private bool            m_isReadOnly;
        private bool            m_isVisible;
        private ObservableCollection<DxmlItemBase> m_xmlItems;

        public DxmlControlBase () {
            // Controls are enabled and visible by default, and every other flag is false. A
            // missing XML attribute therefore keeps these values.
            m_isEnabled = true;
            m_isVisible = true;
            // Assigning through the property attaches the CollectionChanged handler, so items
            // added later get this control as their ParentControl.
            XMLItems    = new ObservableCollection<DxmlItemBase> ();
        }

        [XmlAttribute]
        public XMLControlTypes Type {
            get => m_type;
            set => SetField ( ref m_type, value );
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

        /// <summary>
        /// Without XmlAttribute, this is written as a child Description element.
        /// </summary>
        public String Description {
            get => m_description;
            set => SetField ( ref m_description, value );
        }

        [XmlAttribute]
        public bool IsInternal {
            get => m_isInternal;
            set => SetField ( ref m_isInternal, value );
        }

        [XmlAttribute]
        public bool IsEnabled {
            get => m_isEnabled;
            set => SetField ( ref m_isEnabled, value );
        }

        [XmlAttribute]
        public bool IsMandatory {
            get => m_isMandatory;
            set => SetField ( ref m_isMandatory, value );
        }

        [XmlAttribute]
        public bool IsReadOnly {
            get => m_isReadOnly;
            set => SetField ( ref m_isReadOnly, value );
        }

        [XmlAttribute]
        public bool IsVisible {
            get => m_isVisible;
            set => SetField ( ref m_isVisible, value );
        }

        [XmlArray ( "Items" )]
        [XmlArrayItem ( "Item" )]
        [Browsable ( false )]
        public ObservableCollection<DxmlItemBase> XMLItems {
            get => m_xmlItems;
            set {
                // Assigning the same instance again returns early, so the handler is never
                // attached twice.
                if( Equals ( value, m_xmlItems ) )
                    return;

                // After unhooking, changes to the old collection no longer make their items point
                // at this control.
                if( m_xmlItems != null )
                    m_xmlItems.CollectionChanged -= XMLItems_CollectionChanged;

                m_xmlItems = value;

                if( m_xmlItems != null ) {
                    m_xmlItems.CollectionChanged += XMLItems_CollectionChanged;
                    // Items already in the new collection adopt this control, because no
                    // CollectionChanged event fires for them.
                    foreach( DxmlItemBase item in m_xmlItems )
                        item.ParentControl = this;
                }

                // With no argument, this raises "XMLItems".
                OnPropertyChanged ();
                OnPropertyChanged ( nameof ( HasItems ) );
            }
        }

        [XmlIgnore]
        [Browsable ( false )]
        public ObservableCollection<DxmlControlBase> Controls => DxmlControls.Instance;

        /// <summary>
        /// A null collection counts as having no items.
        /// </summary>
        public override bool HasItems => XMLItems?.Any () ?? false;

        private void XMLItems_CollectionChanged ( object sender, NotifyCollectionChangedEventArgs e ) {
            // NewItems is null for Remove and Reset, so only Add and Replace reassign the parent.
            if( e.NewItems != null ) {
                foreach( DxmlItemBase item in e.NewItems )
                    item.ParentControl = this;
            }

            // This is raised on every change, including removals and Clear, because any of them
            // can change HasItems.
            OnPropertyChanged ( nameof ( HasItems ) );
        }
    }
}
