using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ActionPanel.GUI.PingComputer;
using ActionPanel.Model.ComputerListEditor;
using ActionPanel.PluginBase.Interfaces;
using Microsoft.Win32;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.ComputerListEditor
{
    /// <summary>
    /// Interaction logic for ComputerListEditorControl.xaml: the user's computer lists (own lists under
    /// UserList.OwnerList, the others under their user) in a tree, the selected list's computers in
    /// the grid.
    /// </summary>
    public partial class ComputerListEditorControl : UserControl
    {
        /// <summary>
        /// Set by Initialize. Every loader and button handler reads it, so Initialize must come
        /// first.
        /// </summary>
        private IDataAccess m_dataAccess;

        public ComputerListEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when nothing is selected or a user node is selected, because those nodes carry a
        /// UserList header.
        /// </summary>
        private ComputerList<ComputerListItem> SelectedList => (treeView.SelectedItem as RadTreeViewItem)?.Header as ComputerList<ComputerListItem>;

        public void Initialize(IDataAccess dataAccess)
        {
            m_dataAccess = dataAccess;
            // Load errors are shown in a message box and do not propagate out of Initialize.
            Run(LoadLists);
        }

        /// <summary>
        /// Both tables of GetComputerLists: the lists (system lists read only) and their items, which
        /// start as the list's LoadedItems and Items.
        /// </summary>
        private void LoadLists()
        {
            DataSet dataSet = m_dataAccess.GetComputerLists(m_dataAccess.RequestingUser);
            // OwnerList is one shared instance. It is renamed and emptied on every load so a
            // reload does not add the owner's lists twice. Being first in userLists keeps it at
            // the top of the tree even when it has no lists.
            UserList.OwnerList.Name = m_dataAccess.RequestingUser;
            UserList.OwnerList.ComputerLists.Clear();
            var userLists = new List<UserList> { UserList.OwnerList };

            // Rows of Tables[1] are joined to their list by ListID. Every list scans all item
            // rows.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                var list = new ComputerList<ComputerListItem>(m_dataAccess)
                {
                    ID = Convert.ToInt32(row["ID"]),
                    Name = row["Name"].ToString(),
                    UserName = row["UserName"].ToString(),
                    Description = row["Description"].ToString(),
                    IsSystemList = Convert.ToBoolean(row["IsSystemList"])
                };
                foreach (DataRow itemRow in dataSet.Tables[1].Rows.Cast<DataRow>().Where(itemRow => Convert.ToInt32(itemRow["ListID"]) == list.ID))
                {
                    var item = new ComputerListItem(itemRow["Name"].ToString(), Convert.ToInt32(itemRow["ResourceID"]), m_dataAccess.ComputerColumns)
                    {
                        ID = Convert.ToInt32(itemRow["ItemID"]),
                        ParentID = list.ID
                    };
                    item.FillData(itemRow);
                    list.LoadedItems.Add(item);
                    list.Items.Add(item);
                }
                list.ReadOnly = list.IsSystemList;

                // Finds the group through UserList.Equals against a probe that holds only the
                // name. The first list of a new user creates that user's group.
                var userList = userLists.FirstOrDefault(user => user.Equals(new UserList { Name = list.UserName }));
                if (userList == null)
                    userLists.Add(userList = new UserList { Name = list.UserName });
                userList.Add(list);
            }

            treeView.Items.Clear();
            foreach (var userList in userLists)
            {
                AddNode(treeView, userList).IsExpanded = true;
                foreach (var list in userList.ComputerLists)
                    AddNode(userList.TreeViewItem, (TreeViewNode)list);
            }
        }

        private static RadTreeViewItem AddNode(ItemsControl parent, TreeViewNode node)
        {
            // The header is the node itself, shown by its ToString (the name).
            node.TreeViewItem = new RadTreeViewItem { Header = node };
            parent.Items.Add(node.TreeViewItem);
            return node.TreeViewItem;
        }

        /// <summary>
        /// Adds the computers the list does not hold yet (by ResourceID); a read-only list throws.
        /// </summary>
        private static void AddComputers(ComputerList<ComputerListItem> list, IEnumerable<ComputerListItem> computers)
        {
            // The filter is fixed by ToList before anything is added. Two incoming computers with
            // the same ResourceID are therefore both added, since neither is in the list yet.
            foreach (var computer in computers.Where(computer => list.Items.All(item => item.ResourceID != computer.ResourceID)).ToList())
            {
                list.Add(computer);
                // IsEdited changes only when at least one computer was actually added.
                list.IsEdited = true;
            }
        }

        /// <summary>
        /// Any exception ends the action at the failing step and is shown as an error box with an
        /// empty caption. Steps already done stay done.
        /// </summary>
        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void treeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            gridView.ItemsSource = SelectedList?.Items;
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new EditDialog(string.Empty);
            // The name must be non-blank and must not already be one of the owner's lists.
            dialog.Validate += (o, args) => args.IsValid = !string.IsNullOrWhiteSpace(args.Name) && !UserList.OwnerList.Contains(args.Name);
            dialog.DialogClosed += (dialogResult, name) =>
            {
                if (!dialogResult)
                    return;
                Run(() =>
                {
                    // The list is saved before the tree node is added, so a failed save leaves the
                    // tree unchanged.
                    var list = new ComputerList<ComputerListItem>(m_dataAccess) { Name = name, IsNew = true };
                    list.Save();
                    UserList.OwnerList.Add(list);
                    AddNode(UserList.OwnerList.TreeViewItem, list).IsSelected = true;
                });
            };
            dialog.ShowDialog();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e) => Run(() => SelectedList?.Save());

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            var list = SelectedList;
            if (list == null)
                return;
            Run(() =>
            {
                // The node is removed only after Delete returned without throwing.
                list.Delete();
                ((ItemsControl)list.TreeViewItem.Parent).Items.Remove(list.TreeViewItem);
            });
        }

        /// <summary>
        /// Not wrapped in Run, so exceptions from Undo propagate.
        /// </summary>
        private void btnUndo_Click(object sender, RoutedEventArgs e) => SelectedList?.Undo();

        private void btnReload_Click(object sender, RoutedEventArgs e) => Run(LoadLists);

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            var list = SelectedList;
            if (list == null)
                return;
            Run(() =>
            {
                // The selection is copied first, because removing items from the grid's source
                // changes SelectedItems during the loop.
                foreach (var item in gridView.SelectedItems.Cast<ComputerListItem>().ToList())
                {
                    list.Remove(item);
                    list.IsEdited = true;
                }
            });
        }

        private void btnCopyList_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedList != null)
                CopyPasteManager.CopyComputerList(SelectedList);
        }

        private void btnCopyComputers_Click(object sender, RoutedEventArgs e)
        {
            CopyPasteManager.CopyComputerListItems(gridView.SelectedItems.Cast<ComputerListItem>().ToList());
        }

        /// <summary>
        /// Pastes copies: of a copied list's saved items (its Clone), or of the copied computers.
        /// </summary>
        private void btnPaste_Click(object sender, RoutedEventArgs e)
        {
            var list = SelectedList;
            if (list == null)
                return;
            // A copied list takes precedence. Copied computers are used only when no list is
            // copied. Either way clones are added, never the copied instances themselves.
            Run(() => AddComputers(list, CopyPasteManager.CopiedComputerList?.Clone().GetItems().Cast<ComputerListItem>()
                                         ?? CopyPasteManager.CopiedComputerListItems.Select(item => item.Clone())));
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            var list = SelectedList;
            var dialog = new OpenFileDialog { Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*" };
            // The file dialog opens only when a list is selected, because || stops at a null list.
            if (list == null || dialog.ShowDialog() != true)
                return;
            Run(() =>
            {
                // The importer is given the list's current items, and AddComputers checks for
                // duplicates again by ResourceID.
                var importer = new ComputerImporter(m_dataAccess, m_dataAccess.ComputerColumns, list.Items);
                importer.Import(dialog.FileName, out string[] invalidItems);
                AddComputers(list, importer.ImportedItems);
                if (invalidItems?.Length > 0)
                    MessageBox.Show(string.Join(Environment.NewLine, invalidItems), "Invalid computers", MessageBoxButton.OK, MessageBoxImage.Warning);
            });
        }

        /// <summary>
        /// The results come on the ping threads; each is written into its computer's Data (the Ping
        /// column) on the UI thread.
        /// </summary>
        private void btnPing_Click(object sender, RoutedEventArgs e)
        {
            var list = SelectedList;
            if (list == null)
                return;
            var ping = new PingComputerList(list.Items.ToList(), m_dataAccess);
            // Invoke blocks the ping thread until the UI thread has written the result. Only the
            // Ping column is set.
            ping.PingCompleted = result => Dispatcher.Invoke(() => result.Computer.FillData(new Dictionary<string, object> { { "Ping", result.Result } }));
            // Not awaited: the click returns at once, and errors of the cycle never reach Run.
            ping.StartPingCycleAsync();
        }
    }
}
