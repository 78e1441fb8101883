/*
 * Represents one named computer list stored on the server, as a tree node with change tracking.
 * Items holds the current, editable contents and LoadedItems the contents as last saved or loaded.
 * Save sends the difference between the two to the web service, writes the returned item IDs back
 * onto the items and then makes Items the new snapshot, while Undo copies the snapshot back. IsNew
 * decides whether the list is created on the server first, and ReadOnly makes Add, Remove, Save
 * and Delete throw. Setters raise change notifications only when the value differs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.SCCMWebService;
using ActionPanel.Model.ComputerListEditor;
using ActionPanel.Model.Helpers;

namespace ActionPanel.GUI.ComputerListEditor
{
    public class ComputerList<T> : TreeViewNode, IComputerList, IEquatable<ComputerList<T>> where T : ComputerListItem
    {
        private const string spDeleteComputerList = "sp_DeleteComputerList";

        private int m_id;
        private string m_name;
        private string m_userName;
        private string m_description;
        private bool m_readOnly;
        private bool m_isNew;
        private bool m_isEdited;
        private bool m_isDeleted;
        private bool m_isSystemList;
        private DateTime m_lastUpdate;

        private ObservableCollection<T> m_items;

        private readonly IDataAccess m_dataAccess;
        public IUserList ParentUserList { get; set; }

        public int ID
        {
            get => m_id;
            set
            {
                if (value == m_id) return;
                m_id = value;
                OnPropertyChanged("ID");
            }
        }

        public bool IsNew
        {
            get => m_isNew;
            set
            {
                if (value.Equals(m_isNew)) return;
                m_isNew = value;
                OnPropertyChanged("IsNew");
            }
        }

        public bool IsDeleted
        {
            get => m_isDeleted;
            set
            {
                if (value.Equals(m_isDeleted)) return;
                m_isDeleted = value;
                OnPropertyChanged("IsDeleted");
            }
        }

        public bool IsEdited
        {
            get => m_isEdited;
            set
            {
                if (value.Equals(m_isEdited)) return;
                m_isEdited = value;
                OnPropertyChanged("IsEdited");
            }
        }

        public bool IsSystemList
        {
            get => m_isSystemList;
            set
            {
                if (value.Equals(m_isSystemList)) return;
                m_isSystemList = value;
                OnPropertyChanged("IsSystemList");
            }
        }

        public string Name
        {
            get => m_name;
            set
            {
                if (value == m_name) return;
                m_name = value;
                OnPropertyChanged("Name");
            }
        }

        public string UserName
        {
            get => m_userName;
            set
            {
                if (value == m_userName) return;
                m_userName = value;
                OnPropertyChanged("UserName");
            }
        }

        public string Description
        {
            get => m_description;
            set
            {
                if (value == m_description) return;
                m_description = value;
                OnPropertyChanged("Description");
            }
        }

        public DateTime LastUpdate
        {
            get => m_lastUpdate;
            set
            {
                if (value.Equals(m_lastUpdate)) return;
                m_lastUpdate = value;
                OnPropertyChanged("LastUpdate");
            }
        }

        public bool ReadOnly
        {
            get => m_readOnly;
            set
            {
                if (value.Equals(m_readOnly)) return;
                m_readOnly = value;
                OnPropertyChanged("ReadOnly");
            }
        }

        public ObservableCollection<T> Items
        {
            get { return m_items; }
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning the same instance raises no notification, while a new collection with
                // equal contents does.
                if (Equals(value, m_items)) return;
                m_items = value;
                OnPropertyChanged("Items");
            }
        }

        /// <summary>
        /// Snapshot of the items as last saved or loaded; GenerateComputerSet compares Items
        /// against it and Undo restores from it.
        /// </summary>
        public Collection<T> LoadedItems { get; set; }
        
        public ComputerList(IDataAccess dataAccess)
        {
            m_dataAccess = dataAccess;
            LoadedItems = new ObservableCollection<T>();
            Items = new ObservableCollection<T>();
        }

        #region operators

        /// <summary>
        /// Items the collection already contains are ignored silently; a read-only list throws
        /// System.Data.ReadOnlyException.
        /// </summary>
        public void Add(T item)
        {
            if (ReadOnly)
                throw new ReadOnlyException("This instance is marked as readonly.");

            if (!Items.Contains(item))
                Items.Add(item);
        }

        public bool Contains(T item) => Items.Contains(item);

        public IComputerList Clone()
        {
            // MemberwiseClone shares the data access, parent list and scalar state, so the copy
            // gets its own collections: LoadedItems holds the same item references, while Items is
            // rebuilt from shallow clones of the loaded items, not of the current Items, so
            // unsaved edits are not carried over. The copy is writable even when this list is
            // read-only.
            var newItem = (ComputerList<T>)MemberwiseClone();
            newItem.LoadedItems = new ObservableCollection<T>(LoadedItems);

            newItem.Items = new ObservableCollection<T>();
			newItem.ReadOnly = false;

			newItem.Items.Clear();
            foreach (var item in LoadedItems)
            {
                newItem.Items.Add((T)item.Clone());
            }

            return newItem;
        }

        public void Remove(T item)
        {
            if (ReadOnly)
                throw new ReadOnlyException("This instance is marked as readonly.");

            if (Items.Contains(item))
                Items.Remove(item);
        }

        public void Save(bool saveItems = true)
        {
            if (ReadOnly)
                throw new ReadOnlyException("This instance is marked as readonly.");

            // A new list gets a placeholder ID, the requesting user as owner and an empty
            // snapshot, so every current item is sent as ADD.
            if (IsNew)
            {
                ID = -1;
                ReadOnly = false;
                UserName = m_dataAccess.RequestingUser;
                LoadedItems.Clear();
            }

            try
            {
                // The server-assigned ID has to be known before the items are saved, because
                // SaveComputerList is keyed on it.
                if (IsNew)
                    ID = m_dataAccess.WebService.CreateComputerList(Name, UserName, Description);

                // With saveItems false the change table has no rows, so only name and description
                // are sent.
                DataSet dataSet = m_dataAccess.WebService.SaveComputerList(ID, Name, Description, GenerateComputerSet(saveItems));

                // Rows of the first returned table are matched to items by ResourceID, and the
                // first match takes the row's ItemID as ID and this list's ID as ParentID.
                // Example: a row with ResourceID 17 and ItemID 305 gives the item whose ResourceID
                // is 17 the ID 305.
                foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                {
                    foreach (var item in Items)
                    {
                        ComputerListItem comListItem = item;
                        if (Convert.ToInt32(itemRow["ResourceID"].ToString()) != comListItem.ResourceID)
                            continue;

                        comListItem.ID = Convert.ToInt32(itemRow["ItemID"].ToString());
                        comListItem.ParentID = ID;
                        break;
                    }
                }

                // A new collection holding the same item objects becomes the snapshot, so later
                // Add or Remove on Items does not change it.
                LoadedItems = new ObservableCollection<T>(Items);

                // The flags are cleared only after both web service calls succeed; on an exception
                // they keep their values and the exception is logged and rethrown.
                IsEdited = false;
                IsNew = false;
            }
            catch (Exception exc)
            {
                m_dataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, FLibErrorLevels.Error);
                throw;
            }
        }

        public IEnumerable GetItems() => Items;

        /// <summary>
        /// Builds a one-table DataSet of pending changes. Example: with LoadedItems {A, B} and
        /// Items {B, C}, C becomes an ADD row with ItemID -1 and A a DELETE row carrying its stored
        /// ID, while B produces no row.
        /// </summary>
        private DataSet GenerateComputerSet(bool saveItems)
        {
            var dataSet = new DataSet();

            var changes = new DataTable();
            changes.Columns.Add("ResourceID", typeof(int));
            changes.Columns.Add("ItemID", typeof(int));
            changes.Columns.Add("Name", typeof(string));
            changes.Columns.Add("Action", typeof(string));

            if (saveItems)
            {
                var addedComputers = Items.Cast<ComputerListItem>().Where(item => !LoadedItems.Contains(item));
                var deleteComputers = LoadedItems.Cast<ComputerListItem>().Where(item => !Items.Contains(item));

                foreach (var addedComputer in addedComputers)
                {
                    var row = changes.NewRow();
                    row["ResourceID"] = addedComputer.ResourceID;
                    row["ItemID"] = -1;
                    row["Name"] = addedComputer.Name;
                    row["Action"] = "ADD";

                    changes.Rows.Add(row);
                }

                foreach (var deleteComputer in deleteComputers)
                {
                    var row = changes.NewRow();
                    row["ResourceID"] = deleteComputer.ResourceID;
                    row["ItemID"] = deleteComputer.ID;
                    row["Name"] = deleteComputer.Name;
                    row["Action"] = "DELETE";

                    changes.Rows.Add(row);
                }
            }

            dataSet.Tables.Add(changes);

            return dataSet;
        }

        public void Delete()
        {
            if (ReadOnly)
                throw new ReadOnlyException("This instance is marked as readonly.");

            try
            {
                // A list that was never saved exists only locally, so it is removed from the owner
                // and helper collections without a server call, and ParentUserList is not touched.
                if (IsNew)
                {
                    UserList.OwnerList.Remove(this);
                    ComputerListHelper.ComputerLists.Remove(this);
                    return;
                }

                var spParameter = new[]
                {
                    new SerializableSqlParameter
                    {
                        Name = "@ID",
                        SqlDbType = PluginBase.SCCMWebService.SqlDbType.Int,
                        Value = ID
                    },
                };
                SerializableSqlParameter[] resultTable;

                m_dataAccess.WebService.ExecuteStoredPocedure(DatabaseConnections.AppConfig, spDeleteComputerList, spParameter, out resultTable);

                ParentUserList.Remove(this);
            }
            catch (Exception exc)
            {
                m_dataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Puts the snapshot's item objects back into the same Items instance and clears IsEdited;
        /// ReadOnly is not checked.
        /// </summary>
        public void Undo()
        {
            Items.Clear();

            foreach (var item in LoadedItems)
            {
                Items.Add(item);
            }

            IsEdited = false;
        }

        #endregion operators

        #region EqualityComparer

        /// <summary>
        /// Lists are equal when their names match case-sensitively, whatever their ID, owner or
        /// items; a null argument or a null Name throws NullReferenceException.
        /// </summary>
        public bool Equals(ComputerList<T> other) => Name.Equals(other.Name);

        #endregion EqualityComparer

        #region Overrides

        public override string ToString() => Name;
        #endregion Overrides
    }
}
