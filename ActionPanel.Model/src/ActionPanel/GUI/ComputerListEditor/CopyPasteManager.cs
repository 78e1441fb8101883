/*
 * Works as a process-wide clipboard for the computer list editor that holds either one whole
 * computer list or a set of list items, never both, because each copy method clears the other
 * kind.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.GUI.ComputerListEditor
{
    public class CopyPasteManager
    {
        #region Felder
        static List<ComputerListItem> m_copiedComputerListItems;
        #endregion //Felder

        #region Properties
        public static IComputerList CopiedComputerList { get; private set; }
        /// <summary>
        /// AsReadOnly wraps the live list, so a wrapper obtained earlier reflects later copies.
        /// </summary>
        public static ReadOnlyCollection<ComputerListItem> CopiedComputerListItems => m_copiedComputerListItems.AsReadOnly();
        #endregion //Properties
        #region Konstruktoren
        static CopyPasteManager() => m_copiedComputerListItems = new List<ComputerListItem>();
        #endregion //Konstruktoren

        #region Binding

        #endregion //Binding

        #region Methoden

        public static void CopyComputerList(IComputerList computerList)
        {
            m_copiedComputerListItems.Clear();
            CopiedComputerList = computerList;
        }

        public static void CopyComputerListItems(IEnumerable<ComputerListItem> items)
        {
            CopiedComputerList = null;
            m_copiedComputerListItems.Clear();

            // The list is cleared before the new items are read, so a null or failing sequence
            // leaves no items on the clipboard.
            m_copiedComputerListItems.AddRange(items);
        }

        #endregion //Methoden

    }
}
