/*
 * Carries a new language assignment (component, key name and a value per language) to ItemAdded
 * subscribers, and lets them set Cancel to reject it.
 */
using System;
using System.Collections.Generic;

namespace ActionPanel.GUI.Views.ControlPanelConfig
{
	public class ItemAddedEventArgs : EventArgs
	{
		public string Component { get; private set; }
		public string KeyName { get; private set; }
		public IEnumerable<Language> Languages { get; private set; }

        public bool Cancel { get; set; }

		public ItemAddedEventArgs(string component, string keyName, IEnumerable<Language> languages)
		{
			Component = component;
			KeyName = keyName;
			Languages = languages;
		}
	}
}
