using System.Windows;
using System.Windows.Controls;

namespace ActionPanel.AppConfigControl
{
	/// <summary>
	/// Lists settings with an editor for each type. The view model holds the settings; Xml, Dxml,
	/// Query and Json settings are edited in SyntaxEditorDialog.
	/// </summary>
	public partial class ConfigControl : UserControl
	{
		public ConfigControl()
		{
			this.ViewModel = new ConfigControlViewModel();
			this.InitializeComponent();
			base.DataContext = this.ViewModel;
		}

		public ConfigControlViewModel ViewModel { get; }

		private void EditText_OnClick(object sender, RoutedEventArgs e)
		{
			// The dialog writes the text back into the setting on OK only, which marks the change.
			if ((sender as FrameworkElement)?.DataContext is ConfigControlSetting<string> setting)
			{
				new SyntaxEditorDialog().ShowDialog(setting, this.ViewModel.IsReadOnly);
			}
		}
	}

	/// <summary>
	/// Picks the ConfigControl's editor template for a setting by its type.
	/// </summary>
	public class SettingTemplateSelector : DataTemplateSelector
	{
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			IControlSetting setting = item as IControlSetting;
			FrameworkElement element = container as FrameworkElement;
			if (setting == null || element == null)
			{
				return null;
			}
			string key;
			switch (setting.Type)
			{
			case ConfigControlEnums.ConfigControlType.Query:
			case ConfigControlEnums.ConfigControlType.Xml:
			case ConfigControlEnums.ConfigControlType.Dxml:
			case ConfigControlEnums.ConfigControlType.Json:
				key = "Text";
				break;
			case ConfigControlEnums.ConfigControlType.String:
				key = setting.ValueList != null && setting.ValueList.Count > 0 ? "StringList" : "String";
				break;
			default:
				key = setting.Type.ToString();
				break;
			}
			return element.TryFindResource(key) as DataTemplate;
		}
	}
}
