using System.Windows.Input;

namespace ActionPanel.AppConfigControl
{
	/// <summary>
	/// A setting with a command shown next to its value (Helper's password setting opens the
	/// encryptor with it).
	/// </summary>
	public class ConfigControlCommandSetting<T> : ConfigControlSetting<T>, IControlCommandSetting
	{
		private ICommand m_command;
		private object m_commandParameter;

		public ConfigControlCommandSetting(int id, string component, string name, T value, string description, ConfigControlEnums.ConfigControlType type)
			: base(id, component, name, value, description, type)
		{
		}

		public ICommand Command
		{
			get { return m_command; }
			set { m_command = value; OnPropertyChanged(); }
		}

		public object CommandParameter
		{
			get { return m_commandParameter; }
			set { m_commandParameter = value; OnPropertyChanged(); }
		}
	}
}
