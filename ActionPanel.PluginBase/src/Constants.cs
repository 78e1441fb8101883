namespace ActionPanel.PluginBase
{
    public static class Constants
    {
        /// <summary>
        /// Special filter value. Its meaning depends on the code that receives it.
        /// </summary>
        public const string CacheFilter = "!!CACHE!!";
        public const string RefreshFilter = "!!REFRESH!!";

        public static class Argument
        {
            /// <summary>
            /// Placeholder tokens in plugin arguments. The braces and upper case must match exactly
            /// wherever they are replaced.
            /// </summary>
            public const string SiteServer = "{SITESERVER}";
            public const string ReportServer = "{REPORTSERVER}";
            public const string SiteCode = "{SITECODE}";
            public const string ComputerName = "{COMPUTERNAME}";
            public const string ResourceID = "{RESOURCEID}";
            public const string ResourceIDComputerName = "{RESOURCEID_COMPUTERNAME}";
        }
    }
}
