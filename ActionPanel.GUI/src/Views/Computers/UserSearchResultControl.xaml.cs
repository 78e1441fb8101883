/*
 * Shows the user list in a Telerik grid, lets the user drag selected rows out as a list of cloned
 * user items, and puts keyboard focus in the search box once it loads. InitAsync stores the data
 * access object and fills the grid; the refresh button repeats that fill. OnDragInitialize builds
 * the drag payload and calls DragDropHelper.DragStarted, and the completion handler registered in
 * the constructor raises DragEnded. The row mouse-down handler decides which rows take part in a
 * drag.
 */
#region

using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ActionPanel.GUI.Helpers;
using ActionPanel.Model;
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Items;
using HasChangesTracker;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.DragDrop;
using ActionPanel.PluginBase.Interfaces;
using Keyboard = System.Windows.Input.Keyboard;

#endregion

namespace ActionPanel.GUI.Views.Computers
{
    /// <summary>
    /// Interaction logic for UserSearchResultControl.xaml
    /// </summary>
    public partial class UserSearchResultControl : UserControl
    {

        private bool m_searchAsYouTypeTextBox_FirstLoaded;
        private TextBox tbSearchAsYouType;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSearchResultControl" /> class.
        /// </summary>
        public UserSearchResultControl()
        {
            InitializeComponent();

            // Only mainGrid gets the control as DataContext, so bindings inside it resolve against
            // this class's members.
            this.mainGrid.DataContext = this;

            DragDropManager.AddDragInitializeHandler(this.gridView, this.OnDragInitialize);
            DragDropManager.AddGiveFeedbackHandler(this.gridView, this.OnGiveFeedback);
            // Raised for every drag from the grid, whatever its outcome, so it closes the
            // DragStarted call made in OnDragInitialize.
            DragDropManager.AddDragDropCompletedHandler(this.gridView, (sender, args) =>
            {
                DragDropHelper.DragEnded?.Invoke();
            });
        }

        private ActionPanel.Model.DataAccess m_dataAccess;

        /// <summary>
        /// Being async void, the caller cannot await the first load, and exceptions from
        /// RefreshAsync do not reach it.
        /// </summary>
        public async void InitAsync(ActionPanel.Model.DataAccess dataAccess)
        {
            m_dataAccess = dataAccess;
            await RefreshAsync();
        }

        private async void btnRefresh_OnClick(object sender, RoutedEventArgs routedEventArgs)
        {
            await RefreshAsync();
        }

        /// <summary>
        /// Must run after InitAsync has set m_dataAccess, including when started from the refresh
        /// button.
        /// </summary>
        private async Task RefreshAsync()
        {
            // The query runs on a thread pool thread so the UI stays responsive; the await resumes
            // on the UI thread, where ItemsSource may be assigned.
            var userList = await Task.Run(() => m_dataAccess.GetUserData("%"));

            this.gridView.ItemsSource = new DynamicGridViewItemCollection<UserItem>(null, null, userList.Cast<IDynamicGridViewItem>());
        }

        #region drag and drop
        private void OnDragInitialize(object sender, DragInitializeEventArgs e)
        {

            var itemList = new System.Collections.Generic.List<IResourceItem>();
            // Each selected row is cast to UserItem, and a Clone() of it goes into the payload
            // rather than the row object itself.
            foreach (ActionPanel.PluginBase.Items.UserItem selectedItem in this.gridView.SelectedItems)
            {
               itemList.Add(selectedItem.Clone());
            }

            var dp = DragDropPayloadManager.GeneratePayload(null);
            dp.SetData("DraggedItem", itemList);
            e.Data = dp;
            // The visual shows the whole dragged list through DraggedItemTemplate, and the offset
            // keeps it at the point where the drag began.
            e.DragVisual = new DragVisual() { Content = itemList, ContentTemplate = Resources["DraggedItemTemplate"] as DataTemplate };
            e.DragVisualOffset = e.RelativeStartPoint;
            e.AllowedEffects = DragDropEffects.All;

            DragDropHelper.DragStarted(itemList.Count);
        }

        private void OnGiveFeedback(object sender, GiveFeedbackEventArgs args)
        {
            // Hides the cursor while dragging; Handled stops the default feedback from setting it
            // again.
            args.SetCursor(System.Windows.Input.Cursors.None);
            args.Handled = true;
        }
        #endregion

        private void dataGrid_RowLoaded(object sender, RowLoadedEventArgs e)
        {
            var dataGridRow = e.Row;
            if (dataGridRow != null)
            {
                // Clicking an unselected row makes it the only selection, while clicking an
                // already selected row keeps a multi-selection intact so it can be dragged as a
                // group.
                dataGridRow.MouseDown += (o, args) =>
                {
                    if (!dataGridRow.IsSelected)
                    {
                        this.gridView.SelectedItems.Clear();
                        dataGridRow.IsSelected = true;
                    }
                };
            }
        }

        #region search as you type
        private void SearchAsYouTypeTextBox_OnLoaded(object sender, RoutedEventArgs e)
        {
            tbSearchAsYouType = sender as TextBox;

            // On the first load the thread waits 500 ms before focusing, and later loads focus at
            // once; Focus is marshalled through Dispatcher.Invoke because the TextBox belongs to
            // the UI thread.
            new Thread(() =>
                {
                    if (!m_searchAsYouTypeTextBox_FirstLoaded)
                    {
                        Thread.Sleep(500);
                    }

                    Dispatcher.Invoke(() => { this.tbSearchAsYouType.Focus(); });

                    m_searchAsYouTypeTextBox_FirstLoaded = true;
                }).Start();
        }
        #endregion
    }
}
