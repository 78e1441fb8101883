using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ActionPanel.PluginBase.SCCMWebService;

namespace ActionPanel.AppConfigControl
{
	/// <summary>
	/// The settings shown by ConfigControl. Free of WPF types: the control's code-behind opens the
	/// dialogs. A change of a listed setting's value sets HasChanges and raises
	/// ControlSettingChanged with the setting as sender.
	/// </summary>
	public class ConfigControlViewModel : INotifyPropertyChanged
	{
		private bool m_hasChanges;
		private bool m_isReadOnly;

		public ConfigControlViewModel()
		{
			SettingList = new ObservableCollection<IControlSetting>();
			SettingList.CollectionChanged += SettingList_CollectionChanged;
		}

		public ObservableCollection<IControlSetting> SettingList { get; }

		public event EventHandler ControlSettingChanged;

		public event PropertyChangedEventHandler PropertyChanged;

		public bool HasChanges
		{
			get { return m_hasChanges; }
			set
			{
				m_hasChanges = value;
				OnPropertyChanged();
			}
		}

		public bool IsReadOnly
		{
			get { return m_isReadOnly; }
			private set
			{
				m_isReadOnly = value;
				OnPropertyChanged();
				OnPropertyChanged(nameof(IsEditable));
			}
		}

		public bool IsEditable
		{
			get { return !m_isReadOnly; }
		}

		/// <summary>
		/// Replaces the list with one setting per variable (in the dictionary's order); variables
		/// whose type has no setting are left out.
		/// </summary>
		public void Initialize(Dictionary<string, ApplicationVariable> applicationVariables, bool readOnly = false)
		{
			SettingList.Clear();
			foreach (ApplicationVariable variable in applicationVariables.Values)
			{
				IControlSetting setting = Helper.VariableToControlSetting(variable);
				if (setting != null)
				{
					SettingList.Add(setting);
				}
			}
			IsReadOnly = readOnly;
			HasChanges = false;
		}

		private void SettingList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems == null)
			{
				return;
			}
			foreach (IControlSetting setting in e.NewItems)
			{
				if (setting != null)
				{
					setting.PropertyChanged += Setting_PropertyChanged;
				}
			}
		}

		private void Setting_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Settings removed from the list (Clear gives no old items) keep the handler, so only
			// listed settings count.
			if (e.PropertyName != "Value" || !SettingList.Contains((IControlSetting)sender))
			{
				return;
			}
			HasChanges = true;
			ControlSettingChanged?.Invoke(sender, EventArgs.Empty);
		}

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
