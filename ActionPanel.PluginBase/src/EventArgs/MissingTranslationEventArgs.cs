namespace ActionPanel.PluginBase.EventArgs
{
    /// <summary>
    /// NewValue starts as the key; a handler may set the text to use instead.
    /// </summary>
    public class MissingTranslationEventArgs : System.EventArgs
    {
        public MissingTranslationEventArgs(string component, string key)
        {
            Component = component;
            Key = key;
            NewValue = key;
        }

        public string Component { get; }

        public string Key { get; }

        public string NewValue { get; set; }
    }
}
