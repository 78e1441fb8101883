namespace ActionPanel.PluginBase.EventArgs
{
    /// <summary>
    /// A Closing handler sets Cancel to keep the tab open.
    /// </summary>
    public class RequestClosingEventArgs : System.EventArgs
    {
        public bool Cancel { get; set; }
    }
}
