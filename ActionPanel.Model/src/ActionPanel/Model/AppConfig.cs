namespace ActionPanel.Model
{
    /// <summary>
    /// Settings of the ActionPanel program; the start fills Instance.
    /// </summary>
    public class AppConfig
    {
        public static AppConfig Instance { get; } = new AppConfig();

        /// <summary>
        /// The most computers the grid shows for one search.
        /// </summary>
        public int MaxComputers { get; set; } = 500;

        /// <summary>
        /// The most computers pinged at once.
        /// </summary>
        public int MaxPingThreads { get; set; } = 10;

        /// <summary>
        /// Only a primary installation may edit global application-variable sets.
        /// </summary>
        public bool IsPrimary { get; set; }
    }
}
