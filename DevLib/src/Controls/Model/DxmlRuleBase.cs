/*
 * Models a serializable rule that stores its target control and item as names and resolves them
 * against the controls of its parent item's parent control on every read. Target, TargetItem,
 * TargetItemFilter, Action and ProcessType are written as XML attributes, while the resolved
 * instances, the value and the filtered list are computed and skipped by serialization. Each
 * setter raises change notifications for the properties that depend on it, so a bound editor
 * refreshes the resolved instances after a name changes. Without ParentItem, the instance lookups
 * yield null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using ActionPanel.PluginBase.Annotations;

namespace DevLib.Controls.Model {
    [Serializable]
    public class DxmlRuleBase : DxmlBase, IDxmlRule, IDxmlViewItem, INotifyPropertyChanged {
        private DxmlControlBase m_targetInstance;
        private DxmlItemBase m_targetItemInstance;
        private String         m_target;
        private String         m_targetItem;
        private String         m_targetItemFilter;
        private XMLActions     m_action;
        private XMLRuleProcessTypes m_processType;
        private String m_targetItemValue;
        

        /// <summary>
        /// XML deserialization leaves this null, so TargetInstance resolves to null until it is
        /// assigned.
        /// </summary>
        [XmlIgnore]
        [Browsable (false)]
        public DxmlItemBase ParentItem { get; set; }

        [XmlAttribute]
        public XMLRuleProcessTypes ProcessType
        {
            get => m_processType;
            set {
                if( value == m_processType )
                    return;

                m_processType = value;
                OnPropertyChanged ();
            }
        }

        [XmlAttribute]
        public XMLActions Action {
            get => m_action;
            set {
                if( value == m_action )
                    return;

                m_action = value;
                OnPropertyChanged ();
            }
        }

        [XmlIgnore]
        [CanBeNull]
        public DxmlControlBase TargetInstance {
            get {
                // Upper-cases both names for a case-insensitive match, so Target "city" finds a
                // control named "City". The first of any duplicates wins, and a null Target
                // matches nothing.
                return ParentItem?.ParentControl?.Controls?.FirstOrDefault ( ctrl => ctrl.Name.ToUpper ().Equals ( Target?.ToUpper () ) );
            }
            set {
                // Compares names rather than references, so assigning another control object with
                // the same name changes nothing. Only the name is stored, and the instance is
                // looked up again on each read.
                if( Equals ( value?.Name, Target ) )
                    return;

                Target = value?.Name;
                OnPropertyChanged ();
                // Items, value and filtered list all depend on the target control, so they are
                // notified as well. TargetItem keeps its text.
                OnPropertyChanged ("TargetItem");
                OnPropertyChanged ("TargetItemInstance");
                OnPropertyChanged ("TargetItemValue");
                OnPropertyChanged ("FilteredTargetItems");
            }
        }

        [XmlIgnore]
        [CanBeNull]
        public IDxmlTargetItem TargetItemInstance {
            get {
                // Uses the same case-insensitive first-match lookup among the resolved control's
                // items. An item with a null name counts as no match.
                return TargetInstance?.XMLItems?.FirstOrDefault ( item => item.Name?.ToUpper().Equals(TargetItem?.ToUpper()) ?? false );
            }
            set {
                // Null is ignored, so a bound selector cannot clear TargetItem through this
                // property.
                if (value == null || Equals (value.Name, TargetItem))
                    return;

                TargetItem = value.Name;
                OnPropertyChanged ();
                OnPropertyChanged("TargetItem");
                OnPropertyChanged("TargetItemValue");
                OnPropertyChanged("TargetItemFilter");
            }
        }

        [XmlIgnore]
        [Browsable ( false )]
        public IEnumerable<IDxmlItem> FilteredTargetItems {
            get {
                // With no resolved control the list is empty. With a blank filter the control's
                // own items come back unchanged, without the None entry.
                if (TargetInstance == null) {
                    return Enumerable.Empty<IDxmlItem> ();
                }
                
                if (string.IsNullOrWhiteSpace (TargetItemFilter)) {
                    return TargetInstance.XMLItems;
                }

                // The getter returns a non-blank filter only for combo-box targets, so reaching
                // this line means the target is a combo box. Matching is case-insensitive and
                // unanchored: filter "de" keeps "DE" and "Delete". An invalid pattern makes the
                // Regex constructor throw.
                Regex targetItemFilterRegex = new Regex ( m_targetItemFilter, RegexOptions.IgnoreCase );

                var filteredItems =
                    from item in TargetInstance.XMLItems
                    where targetItemFilterRegex.IsMatch(item.Name)
                    select item;

                // A blank, empty-flagged "None" entry placed first lets the editor choose no item.
                // It is created again on each read.
                var noneItem = new DxmlItemBase {
                   Name         = "",
                   FriendlyName = "None",
                   IsEmpty      = true,
                   ParentControl = ParentItem.ParentControl,
                   Value        = string.Empty
                };
                
                var list = new List<DxmlItemBase> ( filteredItems );
                list.Insert ( 0, noneItem );

                return list;
            }
        }

        /// <summary>
        /// Notifies TargetInstance and TargetItem only. The TargetInstance setter raises the
        /// filtered list and value notifications.
        /// </summary>
        [XmlAttribute]
        [Browsable ( false )]
        public String Target
        {
            get => m_target;
            set {
                if( value == m_target )
                    return;

                m_target = value;
                OnPropertyChanged ();
                OnPropertyChanged ("TargetItem");
                OnPropertyChanged ("TargetInstance");
            }
        }

        [XmlAttribute]
        [Browsable ( false )]
        public String TargetItem
        {
            get => m_targetItem;
            set {
                if( value == m_targetItem )
                    return;

                m_targetItem = value;
                OnPropertyChanged ();
                OnPropertyChanged ("TargetItemInstance");
                
            }
        }

        [XmlIgnore]
        public String TargetItemValue {
            get {
                // For combo boxes this returns the resolved item's own name, taking that item's
                // casing, or null when no item matches. For other targets it returns the stored
                // text as typed.
                if (TargetInstance is DxmlComboBox) {
                    return TargetItemInstance?.Name;
                }

                return TargetItem;
            }
            set {

                // Both branches store the text in TargetItem. For combo boxes, the equality check
                // compares against the resolved item's name instead of the stored text.
                if( TargetInstance is DxmlComboBox ) {
                    if (value == TargetItemInstance?.Name) {
                        return;
                    }

                    TargetItem = value;
                }
                else {
                    if (value == TargetItem) {
                        return;
                    }

                    TargetItem = value;
                }

                OnPropertyChanged ();
                OnPropertyChanged("TargetItemFilter");
            }
        }

        [XmlAttribute]
        public String TargetItemFilter {
            // Only combo-box targets expose a filter. For other targets the stored field keeps its
            // value but reads back as empty.
            get {
                if (TargetInstance is DxmlComboBox) {
                    return m_targetItemFilter;
                }

                return String.Empty;
            }
            set {
                if( value == m_targetItemFilter )
                    return;

                m_targetItemFilter = value;
                OnPropertyChanged ();
                OnPropertyChanged ("TargetItemValue");
                OnPropertyChanged ("FilteredTargetItems");
            }
        }

        /// <summary>
        /// Builds a summary such as "Hide Country.DE (Filter: ^D)". The None action is left out,
        /// and the item and filter appear only when a target name is set.
        /// </summary>
        public override String ToString() {
            String str = "";

            if( Action != XMLActions.None )
                str += $"{Action} ";

            if( !string.IsNullOrWhiteSpace ( Target ) ) {
                str += Target;

                if( !string.IsNullOrWhiteSpace ( TargetItem ) )
                    str += $".{TargetItem}";

                if( !string.IsNullOrWhiteSpace ( TargetItemFilter ) )
                    str += $" (Filter: {TargetItemFilter})";
            }

            return str;
        }
    }
}
