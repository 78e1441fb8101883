/*
 * Wraps one Telerik RadTreeViewItem so bindings learn when the wrapped item is replaced. Assigning
 * the same item again raises nothing.
 */
using System.ComponentModel;
using Telerik.Windows.Controls;
using ActionPanel.Model.Annotations;

namespace ActionPanel.Model.ComputerListEditor
{
	public class TreeViewNode : INotifyPropertyChanged
	{
		private RadTreeViewItem m_treeViewItem;
		public RadTreeViewItem TreeViewItem
		{
			get => m_treeViewItem;
			set
			{
				if (Equals(value, m_treeViewItem)) return;
				m_treeViewItem = value;
				OnPropertyChanged(nameof(TreeViewItem));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copying the handler to a local means the null check and the invoke use the same
			// delegate.
			PropertyChangedEventHandler handler = PropertyChanged;
			handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
