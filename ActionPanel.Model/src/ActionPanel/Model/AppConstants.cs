namespace ActionPanel.Model
{
    /// <summary>
    /// Program-wide values: the exit notification, the debug overrides the start may set, and
    /// defaults.
    /// </summary>
    public static class AppConstants
    {
        /// <summary>
        /// Raised once when the program ends, so open plugins and views can save their state.
        /// </summary>
        public static event System.Action ApplicationExit;

        public static void OnApplicationExit()
        {
            ApplicationExit?.Invoke();
        }

        /// <summary>
        /// Overrides for debugging; the web-service values count only while IsDebugMode is set.
        /// Null means "not overridden".
        /// </summary>
        public static class Debug
        {
            public static bool IsDebugMode { get; set; }
            public static bool? AdminMode { get; set; }
            public static bool? IgnorePluginVersionConfig { get; set; }
            public static string LanguageOverride { get; set; }
            public static string WebServiceUrlOverride { get; set; }
            public static string WebServiceUser { get; set; }
            public static string WebServiceDomain { get; set; }
            public static string WebServicePassword { get; set; }
            public static bool? WebServiceUseDefaultCredentials { get; set; }
        }

        public static class Default
        {
            /// <summary>
            /// The component whose application variables (ControlPanelConfig among them) belong
            /// to the ActionPanel program itself.
            /// </summary>
            public const string DefaultComponent = "ActionPanel";
        }
    }
}
