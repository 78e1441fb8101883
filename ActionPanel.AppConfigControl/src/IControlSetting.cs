/*
 * Common contract for one named, typed configuration value grouped by component, read through
 * GetValue and set through TrySetValue, which returns a bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ActionPanel.AppConfigControl
{
	public interface IControlSetting : INotifyPropertyChanged
	{
		int Id { get; set; }

		string Component { get; set; }

		string Name { get; set; }

		string Description { get; set; }

		List<object> ValueList { get; set; }

		object GetValue();

		bool TrySetValue(object value);

		ConfigControlEnums.ConfigControlType Type { get; set; }
	}
}
