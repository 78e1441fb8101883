/*
 * A searchable picker panel built around a RadGridView: callers supply the rows through
 * ItemsSource or ReInitialize, and the user's choice comes back through the ItemAdded event, while
 * Escape or the close text raises Canceled. Enter or a row double-click reports the single
 * selected item, and the add button reports the selected items collection. The grid generates the
 * columns; a column is hidden when its unique name is listed in ColumnExclusions, and string
 * headers are translated through LanguageTranslate. LanguageTranslate has to be assigned before
 * Initialize is called, and the refresh button is shown only if ItemsRefreshed has a subscriber
 * when the grid loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ActionPanel.Model.LanguageManagement;
using ActionPanel.GUI.Views.DynamicGridView;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Application = System.Windows.Application;

namespace ActionPanel.GUI.Views.ContextTool
{
	/// <summary>
	/// Interaction logic for ContextToolControl.xaml
	/// </summary>
	public partial class ContextToolControl
	{
		#region Delegates

		public delegate void CancelEventHandler(object sender, EventArgs e);
		public delegate void GridViewLoadedHandler();
		public delegate void ItemAddedEventHandler(object sender, ItemAddedEventArgs e);
		public delegate void ItemsRefreshedEventHandler(object sender, EventArgs e);

		#endregion Delegates

		#region Events

		public event ItemAddedEventHandler ItemAdded;
		internal event ItemsRefreshedEventHandler ItemsRefreshed;
		public event CancelEventHandler Canceled;
		public event GridViewLoadedHandler GridViewLoaded;

		#endregion Events

		#region Data Members

		/// <summary>
		/// Restarted on each non-Escape key release in the search box, so its interval always
		/// counts from the most recent keystroke.
		/// </summary>
		private Timer m_searchTimer;

		#endregion Data Members

		#region Properties

		public LanguageTranslate LanguageTranslate { get; set; }
		public RadGridView GridView
		{
			get { return DynamicGridViewControl; }
		}
		public List<string> ColumnExclusions { get; set; }
		public string RefreshButtonText
		{
			get { return btnRefresh.ToolTip.ToString(); }
			set { btnRefresh.ToolTip = value; }
		}
		public string AddButtonText
		{
			get { return btnAdd.ToolTip.ToString(); }
			set { btnAdd.ToolTip = value; }
		}
		private bool m_showCloseButton = true;
		public bool ShowCloseButton
		{
			get { return m_showCloseButton; }
			set
			{
				m_showCloseButton = value;
				if (value)
				{
					btnClose.Visibility = Visibility.Visible;
				}
				else
				{
					// Hidden rather than Collapsed keeps the button's layout space, so surrounding
					// elements keep their positions.
					btnClose.Visibility = Visibility.Hidden;
				}
			}
		}
		public string Title
		{
			get { return tblTitle.Text; }
			set { tblTitle.Text = value; }
		}
		public System.Windows.Media.Brush AlternatingGridRowBackground
		{
			get { return DynamicGridViewControl.AlternateRowBackground; }
			set { DynamicGridViewControl.AlternateRowBackground = value; }
		}

		private object m_itemsSource;
		public object ItemsSource
		{
			get { return m_itemsSource; }
			set
			{
				// This is a reference comparison, so assigning the same object again does nothing
				// and the grid is not rebound.
				if (m_itemsSource != value)
				{
					m_itemsSource = value;
					DynamicGridViewControl.ItemsSource = m_itemsSource;
				}
			}
		}

		#endregion Properties

		#region Constructors

		public ContextToolControl()
		{
			InitializeComponent();
			this.ColumnExclusions = new List<string>();
			
		}

		/// <summary>
		/// Call this only after LanguageTranslate is set, because TranslateControls calls Translate
		/// on it directly.
		/// </summary>
		public void Initialize()
		{
			this.TranslateControls();
		}
		private void TranslateControls()
		{
			this.RefreshButtonText = this.LanguageTranslate.Translate("REFRESH", false);
			this.AddButtonText = this.LanguageTranslate.Translate("ADD", false);
		}
		public void ReInitialize(IEnumerable items)
		{
			// Clearing first makes the grid rebind even when items is the collection it already
			// shows. The ItemsSource property's backing field is left as it was.
			DynamicGridViewControl.ItemsSource = null;
			DynamicGridViewControl.ItemsSource = items;
		}

		#endregion Constructors

		#region Event Handling

		private void OnCancel()
		{
			if (Canceled != null)
			{
				this.Canceled(this, new EventArgs());
			}
		}

		private void OnItemAdded()
		{
			// Nothing is raised when no row is selected, so Enter or a double-click with an empty
			// selection is ignored.
			if (ItemAdded != null && DynamicGridViewControl.SelectedItem != null)
			{
				this.ItemAdded(this, new ItemAddedEventArgs(DynamicGridViewControl.SelectedItem));
			}
		}

		private void OnItemsAdded()
		{
			// This needs a current selected item, but the event carries the whole SelectedItems
			// collection, so a multi-row selection is reported in one event.
			if (ItemAdded != null && DynamicGridViewControl.SelectedItem != null)
			{
				this.ItemAdded(this, new ItemAddedEventArgs(DynamicGridViewControl.SelectedItems));
			}
		}

		private void gridView_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Enter:
					this.OnItemAdded();
					// Marking Enter handled stops the key from routing further once the item has
					// been reported.
					e.Handled = true;
					break;
				case Key.Escape:
					this.OnCancel();
					break;
				
			}
		}

		private void tbSearch_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				this.OnCancel();
				return;
			}
			// Stop then Start resets the countdown: typing "abc" quickly leaves one pending
			// interval, timed from the "c" key.
			m_searchTimer.Stop();
			m_searchTimer.Start();
		}

		private void BtnAdd_OnClick(object sender, RoutedEventArgs e)
		{
			this.OnItemsAdded();
		}
		private void BtnClose_OnMouseDown(object sender, MouseButtonEventArgs e)
		{
			this.OnCancel();
		}

		private void btnClose_MouseEnter(object sender, MouseEventArgs e)
		{
			var text = (sender as TextBlock);
			if(text == null)
				return;

			text.FontWeight = FontWeights.Bold;
		}

		private void btnClose_MouseLeave(object sender, MouseEventArgs e)
		{
			var text = (sender as TextBlock);
			if(text == null)
				return;

			text.FontWeight = FontWeights.Normal;
		}

		#endregion Event Handling

		private void gridView_Loaded(object sender, RoutedEventArgs e)
		{
			if (GridViewLoaded != null)
			{
				GridViewLoaded();
			}
			// This is checked when the grid loads, so a handler attached to ItemsRefreshed
			// afterwards does not reveal the button.
			if(ItemsRefreshed == null)
			{
				btnRefresh.Visibility = Visibility.Hidden;
			}
			else
			{
				btnRefresh.Visibility = Visibility.Visible;
			}
		}

		private void BtnRefresh_OnClick(object sender, RoutedEventArgs e)
		{
			if (this.ItemsRefreshed != null)
			{
				ItemsRefreshed(this, new EventArgs());
			}
		}

		private void GridView_OnAutoGeneratingColumn(object sender, GridViewAutoGeneratingColumnEventArgs e)
		{	
			// The lookup is case-sensitive, because List<string>.Contains uses the default string
			// comparer.
			if(this.ColumnExclusions.Contains(e.Column.UniqueName))
			{
				e.Column.IsVisible = false;
			}
			if (e.Column.Header is string && this.LanguageTranslate != null)
			{
				// The header text is upper-cased to form the key, so a "Name" column is looked up
				// as "NAME". Headers that are not strings, or a null LanguageTranslate, leave the
				// header as generated.
				e.Column.Header = this.LanguageTranslate.Translate(e.Column.Header.ToString().ToUpper(), false);
			}
		}
		
		private void tbSearch_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Tab)
			{
				// Tab in the search box preselects the first row, so the grid already has a
				// selection when focus moves on.
				DynamicGridViewControl.SelectedItem = DynamicGridViewControl.Items[0];
			}
		}

		private void GridView_OnRowLoaded(object sender, RowLoadedEventArgs e)
		{
			// RowLoaded can fire more than once for the same row object. Removing the handler
			// before adding it keeps a single subscription, so one double-click raises ItemAdded
			// once.
			e.Row.MouseDoubleClick -= Row_MouseDoubleClick;
			e.Row.MouseDoubleClick += Row_MouseDoubleClick;
		}

		private void Row_MouseDoubleClick(object sender, MouseButtonEventArgs args)
		{
			// A double-click on the column header row must not report the current selection.
			if (sender is GridViewHeaderRow)
			{
				return;
			}
			this.OnItemAdded();
		}		
	}
}
