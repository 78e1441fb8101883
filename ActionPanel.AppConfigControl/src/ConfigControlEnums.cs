namespace ActionPanel.AppConfigControl
{
	public static class ConfigControlEnums
	{
		/// <summary>
		/// The kind of editor a setting gets. The names are the stored Type strings of settings
		/// and application variables; String comes first, so it is the default.
		/// </summary>
		public enum ConfigControlType
		{
			String,
			Regex,
			Integer,
			Boolean,
			Time,
			DateTime,
			Query,
			Xml,
			Dxml,
			Json
		}
	}
}
