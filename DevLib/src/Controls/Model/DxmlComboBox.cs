using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace DevLib.Controls.Model {
    /// <summary>
    /// A combo box control; Items are its selectable items (the same list as XMLItems).
    /// </summary>
    [Serializable]
    public class DxmlComboBox : DxmlControlBase {
        [XmlIgnore]
        public ObservableCollection<DxmlItemBase> Items {
            get => XMLItems;
            set {
                if( Equals ( value, XMLItems ) )
                    return;

                XMLItems = value;
                OnPropertyChanged ( "Items" );
            }
        }

        public DxmlComboBox () : base () {
            Type = XMLControlTypes.ComboBox;
        }
    }
}
