/*
 * Wraps a ContextToolControl in a Popup so that a grid of items can be shown at the mouse or next
 * to a given element, and then closed. Almost every public property and method forwards to the
 * inner control, its grid or its buttons. The constructor creates that control first, so values
 * set through an object initializer already reach it. The control's ItemAdded event is raised
 * again from this popup, with the popup as sender, after the popup has been closed if
 * ItemAddBehavior asks for that. The control's Canceled event closes the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ActionPanel.GUI.Views;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views.ContextTool
{
	public class ContextTool : Popup
	{
		#region propertyItemAdded
		/// <summary>
		/// Raised only from contextToolControl_ItemAdded, with this popup as sender rather than the
		/// inner control.
		/// </summary>
		public new event ContextToolControl.ItemAddedEventHandler ItemAdded;

		#endregion

		#region propertyItemsRefreshed
		/// <summary>
		/// Handlers are attached to the inner control directly, so the sender they receive is that
		/// control and not this popup.
		/// </summary>
		public event ContextToolControl.ItemsRefreshedEventHandler ItemsRefreshed
		{
			add { contextToolControl.ItemsRefreshed += value; }
			remove { contextToolControl.ItemsRefreshed -= value; }
		}
		#endregion

		/// <summary>
		/// Created once in the constructor and never replaced; every forwarding member dereferences
		/// it.
		/// </summary>
		private ContextToolControl contextToolControl = null;

		public RadGridView GridView
		{
			get { return contextToolControl.GridView; }
		}

		/// <summary>
		/// Element, auf dessen Position sich das Popup beziehen soll
		/// </summary>
		public UIElement Owner { get; set; }

		private bool m_allowRefresh = false;

		/// <summary>
		/// Refresh kann von außen eigeschaltet werden.
		/// </summary>
		public bool AllowRefresh
		{
			get { return m_allowRefresh; }
			set
			{
				m_allowRefresh = value;
                if(value)
                {
                    contextToolControl.btnRefresh.Visibility = Visibility.Visible;
                }
                else
                {
                    contextToolControl.btnRefresh.Visibility = Visibility.Collapsed;
                }
			}
		}

		public List<string> ColumnExclusions
		{
			get
			{
				return contextToolControl.ColumnExclusions;
			}
			set
			{
				contextToolControl.ColumnExclusions = value;
			}
		}

		/// <summary>
		/// Read each time the inner control reports an added item; with Close, the popup shuts
		/// before ItemAdded is raised.
		/// </summary>
		public ItemAddBehavior ItemAddBehavior { get; set; }

		public object ItemsSource
		{
			get
			{
				return contextToolControl.ItemsSource;
			}

			set
			{
				contextToolControl.ItemsSource = value;
			}
		}

		public IEnumerable SelectedItems
		{
			get { return contextToolControl.DynamicGridViewControl.SelectedItems; }
		}

		public object SelectedItem
		{
			get { return contextToolControl.DynamicGridViewControl.SelectedItem; }
			set { contextToolControl.DynamicGridViewControl.SelectedItem = value; }
		}

		public string Title
		{
			get { return contextToolControl.Title; }
			set { contextToolControl.Title = value; }
		}

		new public Brush Background
		{
			get { return contextToolControl.Background; }
			set { contextToolControl.Background = value; }
		}

		public Brush AlternatingGridRowBackground
		{
			get { return contextToolControl.AlternatingGridRowBackground; }
			set { contextToolControl.AlternatingGridRowBackground = value; }
		}

		public System.Windows.Controls.SelectionMode SelectionMode
		{
			get { return contextToolControl.DynamicGridViewControl.SelectionMode; }
			set { contextToolControl.DynamicGridViewControl.SelectionMode = value; }
		}

		public string ButtonRefreshText
		{
			// The tooltip serves as the button text; the getter returns null if the tooltip holds
			// something other than a string.
			get { return contextToolControl.btnRefresh.ToolTip as string; }
			set { contextToolControl.btnRefresh.ToolTip = value; }
		}

		public string ButtonAddText
		{
			get { return contextToolControl.btnAdd.ToolTip as string; }
			set { contextToolControl.btnAdd.ToolTip = value; }
		}

		private Brush m_foreground = null;
		/// <summary>
		/// Only the close button and the title text receive this brush; the getter returns the
		/// stored field, not a value read back from those elements.
		/// </summary>
		public Brush Foreground
		{
			get { return m_foreground; }
			set
			{
				m_foreground = value;
				contextToolControl.btnClose.Foreground = value;
				contextToolControl.tblTitle.Foreground = value;
			}
		}

		/// <summary>
		/// Sets a default size of 400 by 250, wires the inner control's events, makes the control
		/// the Child, and opens at the mouse by default. With StaysOpen false, a click outside the
		/// popup closes it. The optional items source is forwarded last, once the control exists.
		/// </summary>
		public ContextTool(object itemsSource = null)
		{
			this.Width = 400;
			this.Height = 250;

			contextToolControl = new ContextToolControl();
			contextToolControl.ItemAdded += new ContextToolControl.ItemAddedEventHandler(contextToolControl_ItemAdded);
			contextToolControl.Canceled += new ContextToolControl.CancelEventHandler(contextToolControl_Canceled);
			contextToolControl.GridViewLoaded += new ContextToolControl.GridViewLoadedHandler(contextToolControl_GridViewLoaded);
			this.Child = contextToolControl;
			this.Placement = PlacementMode.MousePoint;
			this.Focusable = true;
			this.StaysOpen = false;
			ItemsSource = itemsSource;
		}

		private void contextToolControl_GridViewLoaded()
		{
		}

		public void ReInitialize(IEnumerable items)
		{
			contextToolControl.ReInitialize(items);
		}

		public void InitializeIsolatedStorage()
		{
			contextToolControl.DynamicGridViewControl.InitializeIsolatedStorage();
		}

		public void Show()
		{
			// Placement is reset because the other Show overload may have left a different mode;
			// PlacementTarget keeps whatever was set before.
			this.Placement = PlacementMode.MousePoint;
			this.IsOpen = true;
		}

		public void Show(UIElement placementTarget, PlacementMode placementMode)
		{
			this.PlacementTarget = placementTarget;
			this.Placement = placementMode;
			this.IsOpen = true;
		}

		public void Hide()
		{
			this.IsOpen = false;
		}

		void contextToolControl_Canceled(object sender, EventArgs e)
		{
			this.IsOpen = false;
		}

		/// <summary>
		/// The popup is closed before subscribers are notified, so under ItemAddBehavior.Close a
		/// handler already sees IsOpen as false.
		/// </summary>
		void contextToolControl_ItemAdded(object sender, ItemAddedEventArgs e)
		{
			if (ItemAddBehavior == ItemAddBehavior.Close)
			{
				IsOpen = false;
			}

			if (ItemAdded != null)
			{
				ItemAdded(this, e);
			}
		}

		void contextToolControl_ItemsRefreshed(object sender, EventArgs eventArgs)
		{
		}
	}

	public class ItemAddedEventArgs : EventArgs
	{
		public IEnumerable<object> AddedItems { get; set; }

		/// <summary>
		/// Wraps the single item in a one-element array, so handlers can enumerate one added item
		/// and many added items the same way.
		/// </summary>
		public ItemAddedEventArgs(object addedItem)
		{
			AddedItems = new[] { addedItem };
		}

		public ItemAddedEventArgs(IEnumerable<object> addedItems)
		{
			AddedItems = addedItems;
		}
	}
}
