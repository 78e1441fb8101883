using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ActionPanel.AppConfigControl
{
	/// <summary>
	/// One setting holding a value of type T (string, int, bool or DateTime). Every change of a
	/// property raises PropertyChanged, which the ConfigControl's view model turns into
	/// ControlSettingChanged.
	/// </summary>
	public class ConfigControlSetting<T> : IControlSetting
	{
		private int m_id;
		private string m_component;
		private string m_name;
		private string m_description;
		private List<object> m_valueList = new List<object>();
		private T m_value;
		private ConfigControlEnums.ConfigControlType m_type;

		public ConfigControlSetting(int id, string component, string name, T value, string description, ConfigControlEnums.ConfigControlType type)
		{
			m_id = id;
			m_component = component;
			m_name = name;
			m_value = value;
			m_description = description;
			m_type = type;
		}

		public int Id
		{
			get { return m_id; }
			set { m_id = value; OnPropertyChanged(); }
		}

		public string Component
		{
			get { return m_component; }
			set { m_component = value; OnPropertyChanged(); }
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; OnPropertyChanged(); }
		}

		public string Description
		{
			get { return m_description; }
			set { m_description = value; OnPropertyChanged(); }
		}

		public List<object> ValueList
		{
			get { return m_valueList; }
			set { m_valueList = value; OnPropertyChanged(); }
		}

		public T Value
		{
			get { return m_value; }
			set
			{
				if (Equals(m_value, value))
				{
					return;
				}
				m_value = value;
				OnPropertyChanged();
			}
		}

		public ConfigControlEnums.ConfigControlType Type
		{
			get { return m_type; }
			set { m_type = value; OnPropertyChanged(); }
		}

		public object GetValue()
		{
			return Value;
		}

		/// <summary>
		/// Converts the value to T the way Helper reads stored values (Convert, current culture)
		/// and keeps it. A value that does not convert leaves the setting unchanged and returns
		/// false.
		/// </summary>
		public bool TrySetValue(object value)
		{
			try
			{
				if (value is T typed)
				{
					Value = typed;
				}
				else if (value == null)
				{
					if (default(T) != null)
					{
						return false;
					}
					Value = default(T);
				}
				else
				{
					Value = (T)Convert.ChangeType(value, typeof(T));
				}
				return true;
			}
			catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
			{
				return false;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
