/*
 * Models a tree of action configurations. Each node holds display settings, an Items list of
 * children and a Parent link, and raises PropertyChanged from its setters so bound views refresh.
 * The move methods reorder a node within its parent's Items and read its position back through
 * Index. Clone copies a node and its whole subtree through OnClone, then inserts the copy at the
 * top of its parent's list.
 */
using ActionPanel.Model.Annotations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media.Imaging;

namespace ActionPanel.Model.ActionManagement
{
	public abstract class ActionConfigBase : INotifyPropertyChanged
	{

		private ActionConfigBase m_parent;
		private string m_iconPath;
		private string m_name;
		private string m_caption;
		private BitmapImage m_icon;
		private bool m_isEnabled;
		private string m_requiredGroupMembership;
		private bool m_isInEditMode;
		private bool m_debug;
		private bool m_isLoading;


		public bool IsLoading
		{
			get => m_isLoading;
			set
			{
				m_isLoading = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Derived from Caption, so the Caption setter raises this too. A caption that is only
		/// whitespace counts as unset.
		/// </summary>
		public bool IsCaptionSet => !string.IsNullOrWhiteSpace(Caption);

		public bool IsInEditMode
		{
			get => m_isInEditMode;
			set
			{
				if (value == m_isInEditMode) return;
				m_isInEditMode = value;
				OnPropertyChanged();
			}
		}

		public bool Debug
		{
			get => true;
		}

		/// <summary>
		/// Gives -1 when there is no Parent or when this node is not in the parent's Items.
		/// </summary>
		public virtual int Index => Parent?.Items.IndexOf(this) ?? -1;

		public IActionManager ActionManager { get; protected set; }

	
		public ActionConfigBase Parent
		{
			get => m_parent;
			protected set
			{
				if (Equals(value, m_parent)) return;
				m_parent = value;
				OnPropertyChanged();
				// Index depends on Parent, so bindings to it are told to refresh as well.
				OnPropertyChanged(nameof(Index));
			}
		}

		public string IconPath
		{
			get => m_iconPath;
			set
			{
				if (value == m_iconPath) return;
				m_iconPath = value;
				OnPropertyChanged();
			}
		}

		public string Name
		{
			get => m_name;
			set
			{
				if (value == m_name) return;
				m_name = value;
				OnPropertyChanged();
			}
		}

		public string Caption
		{
			get => m_caption;
			set
			{
				if (value == m_caption) return;
				m_caption = value;
				OnPropertyChanged();
				OnPropertyChanged(nameof(IsCaptionSet));
			}
		}

		public BitmapImage Icon
		{
			get => m_icon;
			set
			{
				if (Equals(value, m_icon)) return;
				m_icon = value;
				OnPropertyChanged();
			}
		}

		public bool IsEnabled
		{
			get => m_isEnabled;
			set
			{
				if (value == m_isEnabled) return;
				m_isEnabled = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Clones get a fresh collection here, so a copy never shares its children list with the
		/// original.
		/// </summary>
		public ObservableCollection<ActionConfigBase> Items
		{
			get;
			protected set;
		}

		public string RequiredGroupMembership
		{
			get => m_requiredGroupMembership;
			set
			{
				if (value == m_requiredGroupMembership) return;
				m_requiredGroupMembership = value;
				OnPropertyChanged();
			}
		}

		protected ActionConfigBase()
		{
			Items = new ObservableCollection<ActionConfigBase>();
		}

		public virtual void MoveFirst()
		{
			if (Index!=0)
			{
				Parent.Items.Remove(this);
				Parent.Items.Insert(0, this);
			}		
		}

		protected ActionConfigBase OnClone()
		{
			// MemberwiseClone copies fields shallowly. The clone therefore shares Parent,
			// ActionManager and Icon with the original until they are reassigned.
			var clone=(ActionConfigBase)MemberwiseClone();
			clone.IsInEditMode = false;
			clone.Items = new ObservableCollection<ActionConfigBase>();
		foreach (var item in Items)
		{
      // Each child is cloned recursively and pointed at the new copy as its parent.
      var c = item.OnClone();
      c.Parent=clone;
			clone.Items.Add(c);
		}
      return clone;
		}

		public virtual ActionConfigBase Clone()
        {
         var clone=OnClone();
         clone.Name = clone.Name + " (Clone)";
         clone.Caption =clone.Caption+ " (Clone)";
		 // Needs a Parent. The copy becomes the first sibling of the original.
		 Parent.Items.Insert(0, clone);
        return clone;
		}

		public virtual void MoveLast()
		{
			if (Index != Parent.Items.Count - 1)
			{
				Parent.Items.Remove(this);
				// After the removal, Count is one past the last item, so this insert appends.
				Parent.Items.Insert(Parent.Items.Count, this);
			}		
		}

		public virtual void MoveUp()
		{
			var index = Index;
			if (index > 0)
			{
				Parent.Items.Remove(this);
				// Example: B at index 1 in [A,B,C] is removed and reinserted at 0, giving [B,A,C].
				Parent.Items.Insert(index - 1, this);
			}			
		}

		public virtual void MoveDown()
		{
			var index = Index;
			// Does nothing when the node has no Parent (-1) or is already last.
			if (index > -1 && index < Parent.Items.Count - 1)
			{
				Parent.Items.Remove(this);
				Parent.Items.Insert(index + 1, this);
			}	
		}

		public void MoveTo(FunctionGroup functionGroup)
		{
			// The removal must use the old Parent, so Parent is reassigned only after the node has
			// joined the new group.
			Parent.Items.Remove(this);
			functionGroup.Items.Add(this);
			Parent = functionGroup;
		}

		public virtual void Delete()
		{
			Parent.Items.Remove(this);
			// After removing the node, closes the panel's current tab through the action manager.
			ActionManager.ActionPanel.CloseCurrentTab();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

}
