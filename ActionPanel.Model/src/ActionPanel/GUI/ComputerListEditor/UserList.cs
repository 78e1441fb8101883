/*
 * Holds a named tree node that owns an observable collection of computer lists and keeps each
 * child's parent reference in step with membership. Add, Insert and Remove skip items that are
 * already present or absent. The property setters raise change notifications only when the value
 * differs. Equality and name lookup compare names case-insensitively by upper-casing them.
 */
using ActionPanel.Model.ComputerListEditor;
using ActionPanel.PluginBase.Interfaces;
using weldeDor.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ActionPanel.GUI.ComputerListEditor
{
    public class UserList : TreeViewNode, IUserList
    {
        private string m_Name;
        private ObservableCollection<IComputerList> m_computerLists;
        /// <summary>
        /// The static constructor creates this once; it starts with no name and an empty
        /// collection.
        /// </summary>
        public static UserList OwnerList { get; }

        static UserList()
        {
            OwnerList = new UserList();
        }

        public ObservableCollection<IComputerList> ComputerLists {

            get { return m_computerLists; }
            private set
            {
                // Assigning the same or an equal collection raises no notification.
                if (object.Equals(value, m_computerLists)) return;
                m_computerLists = value;
                OnPropertyChanged("ComputerLists");
            }
        }

        public UserList()
        {
            ComputerLists = new ObservableCollection<IComputerList>();
        }

        public string Name
        {
            get { return m_Name; }
            set
            {
                if (value == m_Name) return;
                m_Name = value;
                OnPropertyChanged("Name");
            }
        }

        public void Add(IComputerList item)
        {
            // Contains uses the item's Equals, so an item already present is neither added twice
            // nor given this list as its parent again.
            if (!ComputerLists.Contains(item))
            {
                ComputerLists.Add(item);
                item.ParentUserList = this;
            }
        }

        public void Insert(int index, IComputerList item)
        {
            if (!ComputerLists.Contains(item))
            {
                ComputerLists.Insert(index, item);
                item.ParentUserList = this;
            }
        }

        public void Remove(IComputerList item)
        {
            if (ComputerLists.Contains(item))
            {
                ComputerLists.Remove(item);
                // Clearing the back-reference after removal stops the item from still pointing to
                // this list.
                item.ParentUserList = null;
            }
        }

        public override bool Equals(object obj)
        {
            var other = obj as UserList;
            if (other == null) return false;
            // Upper-casing both names makes "Lab" equal "LAB", so two lists with the same name
            // compare equal even when their contents differ.
            return Name.ToUpper().Equals(other.Name.ToUpper());
        }

        /// <summary>
        /// Matches child list names regardless of case, so "pc" finds a child named "PC"; an empty
        /// collection returns false.
        /// </summary>
        public bool Contains(string name)
        {
            foreach (var list in ComputerLists)
                if (list.Name.ToUpper().Equals(name.ToUpper()))
                    return true;
            return false;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
