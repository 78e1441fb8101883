/*
 * Extends ComputerItem with the item's ID inside a saved computer list and the ID of that list,
 * and copies query results into the item's Data.
 */
using System.Collections.Generic;
using System.Data;
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Items;

namespace ActionPanel.GUI.ComputerListEditor
{
    public class ComputerListItem : ComputerItem
    {
        #region Felder
        private int m_id;
        private int m_parentId;
        #endregion //Felder

        #region Properties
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

        public int ParentID
        {
            get => m_parentId;
            set
            {
                if (value == m_parentId) return;
                m_parentId = value;
                OnPropertyChanged("ParentID");
            }
        }
        #endregion

        public ComputerListItem(IDynamicColumns columns) : base(columns)
        {
        }

        public ComputerListItem(string name, int resourceID, IDynamicColumns columns) : base(name, resourceID, columns)
        {
        }

        /// <summary>
        /// Shallow copy: reference-type fields, including those inherited from ComputerItem, are
        /// shared with the original.
        /// </summary>
        public ComputerListItem Clone() => (ComputerListItem)MemberwiseClone();


        #region Operators

        /// <summary>
        /// Same as the DataRow overload, for values that are already in a dictionary.
        /// </summary>
        public void FillData(IDictionary<string, object> data)
        {
            foreach (var element in data)
            {
                ((IDictionary<string, object>)Data)[element.Key] = element.Value;
            }
        }

        /// <summary>
        /// Copies every column of the row into Data under the column name, overwriting existing
        /// keys; database nulls arrive as DBNull.Value.
        /// </summary>
        public void FillData(DataRow dataRow)
        {
            foreach (DataColumn column in dataRow.Table.Columns)
            {
                ((IDictionary<string, object>)Data)[column.ColumnName] = dataRow[column];
            }
        }
        #endregion //Operators
    }
}
