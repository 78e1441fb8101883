using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace DevLib.Controls.Model {
    /// <summary>
    /// Base of the DXML model (controls, items, rules) that the editor shows in one tree; HasItems
    /// tells the tree whether a node can be expanded.
    /// </summary>
    [Serializable]
    public abstract class DxmlBase : IDxmlViewItem, INotifyPropertyChanged {
        [XmlIgnore]
        [Browsable ( false )]
        public virtual bool HasItems => false;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged ( [CallerMemberName] String propertyName = null ) {
            PropertyChanged?.Invoke ( this, new PropertyChangedEventArgs ( propertyName ) );
        }

        /// <summary>
        /// Returns false and raises nothing when the default comparer finds the values equal.
        /// </summary>
        protected bool SetField<T> ( ref T field,
                                     T     value,
                                     [CallerMemberName] String   propertyName = null ) {
            if( EqualityComparer<T>.Default.Equals( field, value ) )
                return false;

            field = value;
            OnPropertyChanged ( propertyName );
            return true;
        }
    }
}
