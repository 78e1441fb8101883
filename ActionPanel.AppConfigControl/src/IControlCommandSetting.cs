/*
 * A setting that also carries a bindable command and its parameter.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace ActionPanel.AppConfigControl
{
	public interface IControlCommandSetting : IControlSetting, INotifyPropertyChanged
	{
		ICommand Command { get; set; }

		object CommandParameter { get; set; }
	}
}
