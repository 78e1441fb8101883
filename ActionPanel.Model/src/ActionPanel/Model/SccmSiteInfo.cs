namespace ActionPanel.Model
{
    /// <summary>
    /// The SCCM site the web service works on, as GetSiteInfo delivers it.
    /// </summary>
    public class SccmSiteInfo
    {
        public string SiteName { get; set; }
        public string SiteCode { get; set; }
        public string SiteVersion { get; set; }
        public string SiteServerName { get; set; }
        public string SiteServerFQDN { get; set; }
        public string SCCMSiteStatus { get; set; }
        public string SCCMSiteType { get; set; }
        public string SiteBuildNumber { get; set; }
        public string SiteID { get; set; }
        public string SiteReportingSiteCode { get; set; }
        public string SiteInstallDir { get; set; }
    }
}
