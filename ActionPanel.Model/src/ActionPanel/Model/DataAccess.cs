/*
 * Connects the model to the SCCM web service. It configures the service and logs in, then reads
 * site details and application variables, and loads computer and user inventories into grid item
 * collections. Login builds the service through the shared WebServiceManager, whose creation event
 * attaches a SOAP header carrying a token. Later calls reach the service through the WebService
 * property. Computer data is fetched once into a merged table keyed by ResourceID and then
 * filtered and cut down locally on each search, while user data is fetched again on every call.
 * Members that use site info or application variables need a successful Login first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

using ActionPanel.Common.Exceptions;
using ActionPanel.Model.PluginManagement;
using ActionPanel.PluginBase.Annotations;
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.Items;
using ActionPanel.PluginBase.SCCMWebService;
using FuncLib;
using SCCMWebService.Token;
using ActionPanel.Model.LanguageManagement;
using SqlDbType = ActionPanel.PluginBase.SCCMWebService.SqlDbType;
using ParameterDirection = ActionPanel.PluginBase.SCCMWebService.ParameterDirection;

namespace ActionPanel.Model
{
    using SCCMWebService = ActionPanel.PluginBase.SCCMWebService.SCCMWebService;

    /// <summary>
    /// Implements IDataAccess on top of one SCCMWebService reached through the WebServiceManager
    /// singleton; it holds per-session state (current user, site info, caches) in its fields.
    /// </summary>
    public class DataAccess : IDataAccess
    {
        public AppConfig AppConfig { get; }
        /// <summary>
        /// View over the merged computer table built by GetComputerData; it stays set between
        /// searches, so later searches filter locally instead of calling the service again, until a
        /// refresh is requested.
        /// </summary>
        private DataView m_computerDataView;
        private string m_adminGroup;
        /// <summary>
        /// Last successful computer result; GetComputerData returns it for the "!!CACHE!!" filter
        /// and replaces it with an empty collection when loading fails.
        /// </summary>
        private DynamicGridViewItemCollection<ComputerItem> m_cachedComputerItems;
        /// <summary>
        /// Last user list from GetUserData, sorted by name; it is returned for the "!!CACHE!!"
        /// filter and reset to an empty list on failure.
        /// </summary>
        private List<UserItem> m_cachedUserItems;
        /// <summary>
        /// Set in OnLoginSucceeded; every application-variable method below dereferences it, so
        /// those methods need a completed login.
        /// </summary>
        private ApplicationVariables m_applicationVariables;
        /// <summary>
        /// Created anew by each GetComputerData call; WriteElapsedSeconds reads it, so that helper
        /// is only usable while a computer load is running.
        /// </summary>
        private Stopwatch m_stopwatch;
        /// <summary>
        /// Points at the process-wide manager instance, so settings made here (timeout,
        /// credentials) are shared with anything else using that manager.
        /// </summary>
        public WebServiceManager<SCCMWebService> WebServiceManager = WebServiceManager<SCCMWebService>.Instance;

        /// <summary>
        /// True when the debug admin switch is on or the service confirms membership in the admin
        /// group given to the constructor; a null service counts as not admin because only an
        /// explicit true passes.
        /// </summary>
        public bool IsAdmin => AppConstants.Debug.AdminMode == true || WebService?.IsInRole(m_adminGroup) == true;

        public string CurrentUser { get; private set; }

        public string AppDataDirectory { get; }
        public AppDataFile AppDataFile { get; }
        public PluginVersionManager PluginVersionManager { get; set; }

        /// <summary>
        /// Library for functions available to Plugins
        /// </summary>
        public FLibProvider FLibProvider { get; set; }

        #region LOGGING

        public ILogging Logging { get; set; }

        #endregion LOGGING

        public IWebAccess WebAccess { get; set; }

        public IApplicationVariables ApplicationVariables { get; private set; }

        public bool UserCacheDisabled { get; set; } = false;

        /// <summary>
        /// Each access goes through the manager's CreateDefault(false), so calls before Login
        /// depend on whatever the manager currently holds.
        /// </summary>
        public SCCMWebService WebService => WebServiceManager<SCCMWebService>.Instance.CreateDefault(false);

        public string ReportServer { get; private set; }

        public string WebServiceVersion { get; private set; }

        /// <summary>
        /// Forwards to the shared manager, so the timeout applies to every service it creates, not
        /// just this instance's.
        /// </summary>
        public int WebServiceTimeoutSeconds
        {
            get => WebServiceManager.Timeout;

            set => WebServiceManager.Timeout = value;
        }

        public Exception Exception { get; private set; }

        #region DAta

        [CanBeNull]
        public DataSet ComputerData { get; private set; }

        public IDynamicColumns ComputerColumns { get; private set; }

        public IDynamicColumns UserColumns { get; private set; }

        /// <summary>
        /// Rows matching the last search before the MaxComputers cut, set by GetFilteredDataSet.
        /// </summary>
        public int FilteredComputerCount { get; private set; }

        /// <summary>
        /// Rows in the whole merged table, independent of the filter.
        /// </summary>
        public int TotalComputerCount { get; private set; }

        public SccmSiteInfo SccmSiteInfo { get; private set; }
        public string RequestingUser { get; private set; }
        /// <summary>
        /// Reads from SccmSiteInfo, which stays null until OnLoginSucceeded, so this and SiteCode
        /// are only usable after login.
        /// </summary>
        public string SiteServer => SccmSiteInfo.SiteServerFQDN;
        public string SiteCode => SccmSiteInfo.SiteCode;
        /// <summary>
        /// Set at login to the server session timeout minus ten seconds, or 0 when SOAP headers are
        /// off.
        /// </summary>
        public int IdleTimeoutSeconds { get; private set; }
        public bool SoapHeaderEnabled { get; private set; }

        #endregion DAta

        public DataAccess(ILogging logging, IWebAccess webAccess, AppDataFile appDataFile, string adminGroup, AppConfig appConfig)
        {
            AppConfig = appConfig;
            m_adminGroup = adminGroup;
            AppDataFile = appDataFile;
            AppDataDirectory = appDataFile.Directory;
            Logging = logging;
            WebAccess = webAccess;

            // The handler stays on the shared manager, so every DataAccess constructed adds its
            // own subscription.
            WebServiceManager.CreatingWebService += WebServiceManager_OnCreatingWebService;
        }

        /// <summary>
        /// Logs in with explicit credentials. The order matters: the service must exist before
        /// OnLogin calls it, and CurrentUser must be set first because ResetCache uses it. Failures
        /// are logged and rethrown to the caller.
        /// </summary>
        public void Login(string webServiceUrl, string domain, string user, SecureString password, bool clearCache)
        {
            try
            {
                CreateWebService(webServiceUrl, user, password, domain);
                CurrentUser = $"{domain}\\{user}";
                OnLogin(clearCache);
                OnLoginSucceeded();
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Logs in with the process's default Windows credentials; CurrentUser becomes the current
        /// Windows identity name, and the rest of the sequence matches the overload above.
        /// </summary>
        public void Login(string webServiceUrl, bool clearCache)
        {
            try
            {
                CreateWebService(webServiceUrl);
                CurrentUser = WindowsIdentity.GetCurrent().Name;
                OnLogin(clearCache);
                OnLoginSucceeded();
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Runs every time the manager creates a service, so each new instance, including ones made
        /// by ReinitializeWebService, gets a SOAP header whose token is built from that service's
        /// session ID and a fixed identifier string.
        /// </summary>
        private void WebServiceManager_OnCreatingWebService(object sender, WebServiceManager<SCCMWebService>.CreatingWebServiceEventArgs e)
        {
            string token = WebServiceToken.Create(e.WebService.GetSessionID(), "<WEBSERVICE_UUID>");

            e.WebService.SCCMSoapHeaderValue = new SCCMSoapHeader();
            e.WebService.SCCMSoapHeaderValue.Token = token;
        }

        /// <summary>
        /// When clearCache is set, the server-side cache for CurrentUser is reset before the
        /// version and report server are read.
        /// </summary>
        private void OnLogin(bool clearCache)
        {
            if (clearCache)
                WebService.ResetCache(CurrentUser);

            WebServiceVersion = WebService.GetVersion().Version;
            ReportServer = WebService.GetReportServer();
        }

        /// <summary>
        /// Loads application variables, then site info, user and idle timeout. It throws when the
        /// site query returns no table or no rows, which makes Login fail as a whole.
        /// </summary>
        private void OnLoginSucceeded()
        {
            m_applicationVariables = ActionPanel.Model.ApplicationVariables.Initialize(this);

            // Wraps the default component's variables for the empty instance ID; setter calls go
            // back through m_applicationVariables with isGlobal false.
            ApplicationVariables = new ApplicationVariablesImpl(Guid.Empty, null)
            {
                SetApplicationVariableFunction = (string key, string value) => m_applicationVariables.SetApplicationVariable(AppConstants.Default.DefaultComponent, Guid.Empty, key, value, false),
                Variables = m_applicationVariables.GetApplicationVariables(AppConstants.Default.DefaultComponent, Guid.Empty)
            };

            // Only the first row of the first table is read; each column name below must exist in
            // it, or the indexer throws and login fails.
            var rows = WebService.GetSiteInfo()?.Tables[0]?.Rows;
            if (rows == null || rows.Count == 0)
                throw new Exception("Could not get sccm site information. Please see webservice log for further details.");
            var row = rows[0];

            SccmSiteInfo = new SccmSiteInfo();
            SccmSiteInfo.SiteName = row["SiteName"].ToString();
            SccmSiteInfo.SiteCode = row["SiteCode"].ToString();
            SccmSiteInfo.SiteVersion = row["SiteVersion"].ToString();
            SccmSiteInfo.SiteServerName = row["SiteServerName"].ToString();
            SccmSiteInfo.SiteServerFQDN = row["SiteServerFQDN"].ToString();
            SccmSiteInfo.SCCMSiteStatus = row["SCCMSiteStatus"].ToString();
            SccmSiteInfo.SCCMSiteType = row["SCCMSiteType"].ToString();
            SccmSiteInfo.SiteBuildNumber = row["SiteBuildNumber"].ToString();
            SccmSiteInfo.SiteID = row["SiteID"].ToString();
            SccmSiteInfo.SiteReportingSiteCode = row["SiteReportingSiteCode"].ToString();
            SccmSiteInfo.SiteInstallDir = row["SiteInstallDir"].ToString();

            RequestingUser = WebService.GetRequestingUser();
            SoapHeaderEnabled = WebService.GetSoapHeaderEnabled();
            if (SoapHeaderEnabled)
            {
                int minutes = WebService.GetSessionTimeoutMinutes();
                // Ten seconds are taken off the server's timeout, e.g. 20 minutes gives 20 * 60 -
                // 10 = 1190 seconds.
                IdleTimeoutSeconds = minutes * 60 - 10;
            }
            else
            {
                IdleTimeoutSeconds = 0;
            }
        }

        /// <summary>
        /// Reinitializes the current service, then forces the manager to build a new default one,
        /// which raises the creation event again and gives it a fresh header; the version returned
        /// by the final call is not stored.
        /// </summary>
        public void ReinitializeWebService()
        {
            WebService.Reinitialize();
            WebServiceManager.CreateDefault(true);
            WebService.GetVersion();
        }

        /// <summary>
        /// Configures the shared manager and creates the "SCCM" service. Credential choice goes in
        /// order: debug user settings first, then an explicit non-blank user, otherwise default
        /// credentials.
        /// </summary>
        private void CreateWebService(string webServiceUrl, string user = null, SecureString password = null, string domain = "")
        {
            if (!webServiceUrl.ToUpper().EndsWith("DEFAULT.ASMX"))
                webServiceUrl += "Default.asmx";

            // Resetting before the credential settings clears any service left from an earlier
            // login, so the new settings are used.
            WebServiceManager.Reset();

            // The debug override replaces the URL after the suffix step, so it is used exactly as
            // configured.
            if (AppConstants.Debug.IsDebugMode && AppConstants.Debug.WebServiceUrlOverride != null)
                webServiceUrl = AppConstants.Debug.WebServiceUrlOverride;

            if (AppConstants.Debug.IsDebugMode && AppConstants.Debug.WebServiceUser != null)
            {
                WebServiceManager.UseDefaultCredentials = AppConstants.Debug.WebServiceUseDefaultCredentials.GetValueOrDefault();
                WebServiceManager.UserName = AppConstants.Debug.WebServiceUser;
                WebServiceManager.Domain = AppConstants.Debug.WebServiceDomain;
                WebServiceManager.SecurePW = FLibConverter.StringToSecureString(AppConstants.Debug.WebServicePassword);
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(user))
                {
                    WebServiceManager.UseDefaultCredentials = false;
                    WebServiceManager.Domain = domain;
                    WebServiceManager.UserName = user;
                    WebServiceManager.SecurePW = password;
                }
                else
                {
                    WebServiceManager.UseDefaultCredentials = true;
                }
            }

            WebServiceManager.CreateWebService("SCCM", true, webServiceUrl);
        }

        public bool Inititalize()
        {
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                Exception = exc;
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                return false;
            }
        }

        #region private helper

        /// <summary>
        /// Fill value for empty cells: string gives an empty string, value types their default (int
        /// 0, bool false, DateTime.MinValue), and other reference types null.
        /// </summary>
        private object GetDefaultValue(Type t)
        {
            if (t == typeof(string))
                return string.Empty;

            if (t.IsValueType)
                return Activator.CreateInstance(t);

            return null;
        }

        /// <summary>
        /// Logs the time on m_stopwatch in seconds, e.g. 1234 ms gives 1.234, formatted as "1.23".
        /// </summary>
        private void WriteElapsedSeconds(RuntimeMethodHandle methodHandle, string position)
        {
            var dblSec = m_stopwatch.ElapsedMilliseconds / 1000d;
            var strSec = ((decimal)dblSec).ToString("##.##");
            Logging.LogEvent(methodHandle, $"{strSec} seconds ellapsed at '{position}'", FLibErrorLevels.Information);
        }

        #endregion private helper

        /// <summary>
        /// Filters the view's table by a substring match over every string column, then copies at
        /// most maxItems rows into a new table in its own DataSet. Both steps log their errors and
        /// carry on, so a bad filter yields unfiltered rows rather than an exception. It also
        /// updates the filtered and total counts.
        /// </summary>
        public DataSet GetFilteredDataSet(DataView dataView, int maxItems, string filter)
        {
            RuntimeMethodHandle methodHandle = MethodBase.GetCurrentMethod().MethodHandle;
            // Starts as the whole table, which bypasses any RowFilter left on the shared view by
            // an earlier search; a blank filter or "%" therefore returns everything.
            DataTable filteredDataTable = dataView.Table;

            try
            {
                if (!String.IsNullOrWhiteSpace(filter) && filter != "%")
                {
                    // Single quotes are doubled for the DataView expression syntax. For "a'b" with
                    // string columns Name and OS the result is "Name LIKE '%a''b%' OR Name..."
                    // i.e. "Name LIKE '%a''b%' OR OS LIKE '%a''b%'".
                    string escapedFilter = filter.Replace("'", "''");
                    StringBuilder filterBuilder = new StringBuilder();
                    foreach (DataColumn column in filteredDataTable.Columns)
                    {
                        if (column.DataType == typeof(string))
                        {
                            filterBuilder.Append(column.ColumnName + " LIKE '%" + escapedFilter + "%' OR ");
                        }
                    }
                    string strFilter = filterBuilder.ToString();
                    // Drops the trailing " OR ". With no string column the builder is empty,
                    // Substring throws, and the catch keeps the unfiltered table.
                    strFilter = strFilter.Substring(0, strFilter.Length - 4);   //remove last OR
                    dataView.RowFilter = strFilter;

                    filteredDataTable = dataView.ToTable();
                }
            }
            catch (Exception exc)
            {
                Logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
            }

            // Clone copies only the schema; rows are added below.
            DataTable clonedDataTable = filteredDataTable.Clone();

            try
            {
                // maxItems of 0 or less gives an empty table with the full schema; otherwise it is
                // capped at the row count, e.g. 500 over 120 rows copies 120.
                if (maxItems > 0)
                {
                    if (filteredDataTable.Rows.Count < maxItems)
                        maxItems = filteredDataTable.Rows.Count;

                    for (int i = 0; i < maxItems; i++)
                    {
                        DataRow newRow = clonedDataTable.NewRow();
                        // Each row's values are copied into a new row, because a DataRow cannot be
                        // added to a second table.
                        newRow.ItemArray = (object[])filteredDataTable.Rows[i].ItemArray.Clone();
                        clonedDataTable.Rows.Add(newRow);
                    }
                }
            }
            catch (Exception exc)
            {
                Logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
            }

            DataSet newDataSet = new DataSet();
            newDataSet.Tables.Add(clonedDataTable);

            // Counted before the maxItems cut, so the caller can tell how many matches were left
            // out.
            FilteredComputerCount = filteredDataTable.Rows.Count;
            TotalComputerCount = dataView.Table.Rows.Count;

            return newDataSet;
        }

        /// <summary>
        /// Returns grid items for a search. "!!CACHE!!" returns the last result if there is one. A
        /// null view, "!!REFRESH!!" or refresh=true reloads from the service; otherwise the loaded
        /// table is filtered locally. Missing-column and missing-row exceptions are logged and
        /// rethrown; any other failure is logged and yields an empty list plus minimal column
        /// metadata.
        /// </summary>
        public IEnumerable<ComputerItem> GetComputerData(string filterString = "%", bool refresh = false)
        {
            RuntimeMethodHandle methodHandle = MethodBase.GetCurrentMethod().MethodHandle;

            // A blank filter means match everything, which GetFilteredDataSet treats as no filter.
            if (String.IsNullOrWhiteSpace(filterString))
                filterString = "%";

            try
            {
                m_stopwatch = new Stopwatch();
                m_stopwatch.Start();
                WriteElapsedSeconds(methodHandle, "New stopwatch: GetComputerData");

                if (filterString == "!!CACHE!!" && m_cachedComputerItems != null)
                    return m_cachedComputerItems;

                // load data
                if ((m_computerDataView == null || filterString == "!!REFRESH!!") || refresh)
                {
                    // Turns the refresh marker into the match-all pattern before it reaches the
                    // service and the local filter.
                    filterString = Regex.Replace(filterString, "!!REFRESH!!", "%");

                    // The service does the first filtering; UserCacheDisabled is passed along so
                    // it can skip its per-user cache.
                    DataSet rawDataSet = WebService.GetComputerDataByFilterEx(filterString, UserCacheDisabled);
                    {
                        WriteElapsedSeconds(methodHandle, "GetComputerDataByFilterEx");
                    }

                    if (rawDataSet == null)
                        throw new Exception("the computer search did not deliver any results");

                    if (rawDataSet.Tables.Count == 0)
                    {
                        // This is what will happen from a web service when the login request failed,
                        // meaning the web-service is missing proper configuration.
                        throw new NoColumnsException();
                    }

                    if (rawDataSet.Tables[0].Columns.Count == 0)
                    {
                        // This is what will happen from a web service when the login request failed,
                        // meaning the web-service is missing proper configuration.
                        throw new NoColumnsException();
                    }

                    // create Columns
                    Dictionary<string, Type> columnSchema = new Dictionary<string, Type>();
                    // Builds one column set across all returned tables; when a name repeats, the
                    // type from the first table that has it wins.
                    foreach (DataTable tbl in rawDataSet.Tables)
                    {
                        foreach (DataColumn col in tbl.Columns)
                        {
                            if (!columnSchema.ContainsKey(col.ColumnName))
                                columnSchema.Add(col.ColumnName, col.DataType);
                        }
                    }

                    var mergedTable = new DataTable();
                    foreach (var column in columnSchema)
                        mergedTable.Columns.Add(column.Key, column.Value);
                    // Keying on ResourceID lets Rows.Contains detect duplicates across tables; a
                    // computer present in several tables keeps only its first row.
                    mergedTable.PrimaryKey = new DataColumn[] { mergedTable.Columns["ResourceID"] };

                    // create rows
                    if (rawDataSet.Tables[0].Columns.Count > 0)
                    {
                        foreach (DataTable tbl in rawDataSet.Tables)
                        {
                            foreach (DataRow row in tbl.Rows)
                            {
                                if (!mergedTable.Rows.Contains(row["ResourceID"]))
                                {
                                    var dataRow = mergedTable.NewRow();
                                    foreach (DataColumn col in mergedTable.Columns)
                                    {
                                        // Columns absent from the source table, and cells whose
                                        // text is empty (including DBNull), get GetDefaultValue,
                                        // so every merged cell holds a typed value.
                                        if (row.Table.Columns.Contains(col.ColumnName))
                                        {
                                            if (String.IsNullOrEmpty(row[col.ColumnName].ToString()))
                                                dataRow[col] = GetDefaultValue(col.DataType);
                                            else
                                                dataRow[col] = row[col.ColumnName];
                                        }
                                        else
                                        {
                                            dataRow[col] = GetDefaultValue(col.DataType);
                                        }
                                    }
                                    mergedTable.Rows.Add(dataRow);
                                }
                            }
                        }
                    }

                    m_computerDataView = new DataView(mergedTable);
                }

                // Applies the search text and the configured MaxComputers limit to the merged
                // view, whether it was just loaded or reused.
                ComputerData = GetFilteredDataSet(m_computerDataView, AppConfig.MaxComputers, filterString);

                if (ComputerData?.Tables.Count == 0)
                {
                    throw new Exception("No data found.");
                }

                ILanguageTranslater translater = LanguageTranslationFactory.GetLanguageTranslater("ActionPanel");

                // Column headers are translated with the "ActionPanel" translations; the "Image"
                // column is then hidden, so the result must contain that column or the indexer
                // fails into the general catch.
                var itemCollection = new DynamicGridViewItemCollection<ComputerItem>(ComputerData.Tables[0], translater.Translations);
                itemCollection.DynamicColumns.Columns["Image"].IsBrowsable = false;

                m_cachedComputerItems = itemCollection;

                ComputerColumns = itemCollection.DynamicColumns;

                m_stopwatch.Stop();
                return itemCollection;
            }
            catch (NoColumnsException exc)
            {
                Logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                throw;
            }
            catch (NoRowsException exc)
            {
                Logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                throw;
            }
            catch (Exception exc)
            {
                // Leaves callers a single "Name" column and an empty cache, so a later "!!CACHE!!"
                // request returns no items.
                ComputerColumns = new DynamicColumns(new Dictionary<string, Type> { { "Name", typeof(string) } });
                m_cachedComputerItems = new DynamicGridViewItemCollection<ComputerItem>((IDictionary<string, string>)null, null, null);
                Logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);

                return new List<ComputerItem>();
            }
        }

        /// <summary>
        /// Fetches all users from the service on every call except a cached "!!CACHE!!" request,
        /// merges the columns of all returned tables, turns each row into a UserItem and sorts by
        /// name. The filter argument is only compared with the cache marker.
        /// </summary>
        public IEnumerable<IUserItem> GetUserData(string filterString = "%")
        {
            RuntimeMethodHandle methodHandle = MethodBase.GetCurrentMethod().MethodHandle;

            try
            {
                if (filterString == "!!CACHE!!" && m_cachedUserItems != null)
                    return m_cachedUserItems;

                DataSet rawDataSet = WebService.GetUserData();

                if (rawDataSet == null)
                    throw new Exception("the user search did not deliver any results");

                if (rawDataSet.Tables.Count == 0)
                    throw new Exception("No data returned for the user search");

                // create Columns
                Dictionary<string, Type> columnSchema = new Dictionary<string, Type>();
                foreach (DataTable tbl in rawDataSet.Tables)
                {
                    foreach (DataColumn col in tbl.Columns)
                    {
                        if (!columnSchema.ContainsKey(col.ColumnName))
                            columnSchema.Add(col.ColumnName, col.DataType);
                    }
                }

                // Column metadata is published before rows are built, because each UserItem is
                // constructed against it.
                UserColumns = new DynamicColumns(columnSchema);

                // create rows
                var userItems = new List<UserItem>();
                foreach (DataTable tbl in rawDataSet.Tables)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        // A row that fails (e.g. ResourceID not numeric) is logged and skipped, so
                        // one bad row does not drop the whole list.
                        try
                        {
                            var userItem = new UserItem(UserColumns);
                            userItem.ResourceID = Convert.ToInt32(row["ResourceID"]);
                            userItem.Name = row["Name"].ToString();

                            var userData = (IDictionary<string, object>)userItem.Data;
                            foreach (var keyVal in UserColumns.Columns)
                            {
                                // Only names present in the row's own table are copied. Columns
                                // that this table lacks stay unset on the item.
                                if (row.Table.Columns.Contains(keyVal.Key))
                                {
                                    if (String.IsNullOrEmpty(row[keyVal.Key].ToString()))
                                    {
                                        // Empty cells become an empty string for string columns
                                        // and a new default instance for other types, e.g. 0 for
                                        // an int column.
                                        if (keyVal.Value.DataType == typeof(string))
                                            userData[keyVal.Key] = String.Empty;
                                        else
                                            userData[keyVal.Key] = Activator.CreateInstance(keyVal.Value.DataType);
                                    }
                                    else
                                        userData[keyVal.Key] = row[keyVal.Key];
                                }
                            }

                            userItems.Add(userItem);
                        }
                        catch (Exception exc)
                        {
                            Logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                        }
                    }
                }

                // Sorted by Name with the default comparer before caching, so cached and fresh
                // results share the same order.
                userItems = userItems.OrderBy(item => item.Name).ToList();
                m_cachedUserItems = userItems;

                return userItems;
            }
            catch (Exception exc)
            {
                // On any failure callers get a single "Name" column and an empty list, and the
                // cache is cleared too.
                UserColumns = new DynamicColumns(new Dictionary<string, Type> { { "Name", typeof(string) } });
                m_cachedUserItems = new List<UserItem>();
                Logging.LogEvent(methodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);

                return new List<UserItem>();
            }
        }

        public void ResetWebService()
        {
            WebServiceManager.Reset();
        }

        /// <summary>
        /// These members forward to the variables object created at login and throw before then
        /// because the field is still null.
        /// </summary>
        public void RefreshApplicationVariables()
        {
            m_applicationVariables.GetApplicationVariables();
        }

        public Dictionary<Guid, Dictionary<string, ApplicationVariable>> GetApplicationVariables(string component)
        {
            return m_applicationVariables.GetApplicationVariables(component);
        }

        public Dictionary<string, ApplicationVariable> GetApplicationVariables(string component, Guid instanceID)
        {
            return m_applicationVariables.GetApplicationVariables(component, instanceID);
        }

        public bool SetApplicationVariable(string component, Guid instanceID, string name, string value, bool isGlobal = false)
        {
            return m_applicationVariables.SetApplicationVariable(component, instanceID, name, value, isGlobal);
        }

        public void ExportApplicationVariables(string path)
        {
            m_applicationVariables.ExportApplicationVariables(path);
        }

        /// <summary>
        /// Creates a variable instance for a component. With createNew, every variable of the
        /// component's empty-ID instance is copied under the given name, using the all-F GUID when
        /// global and Guid.Empty otherwise; the component and its empty-ID entry must exist or the
        /// lookup throws. Without createNew, the variables object creates the instance and returns
        /// its ID.
        /// </summary>
        public AppConfigInstance CreateApplicationVariableInstance(string component, string instanceName, bool isGlobal = false, bool createNew = false)
        {
            Guid instanceID;
            if (createNew)
            {
                // create a new set of variables for a new instance

                // create new instanceID
                if (isGlobal)
                    instanceID = Guid.Parse("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF");
                else
                    instanceID = Guid.Empty;

                // create records for new instance
                foreach (ApplicationVariable appVar in m_applicationVariables.Dictionary[component][Guid.Empty].Values)
                {
                    var newAppVar = new ApplicationVariable
                    {
                        Component = appVar.Component,
                        Name = appVar.Name,
                        Type = appVar.Type,
                        IsInternal = appVar.IsInternal,
                        Description = appVar.Description,
                        Value = appVar.Value,
                        IsGlobal = isGlobal,
                        InstanceName = instanceName,
                        InstanceID = instanceID
                    };

                    // Each copy takes the template's value, so a new instance starts from the
                    // current defaults.
                    m_applicationVariables.CreateApplicationVariable(newAppVar, true);
                }
            }
            else
            {
                // get new GUID for new instance
                instanceID = m_applicationVariables.CreateApplicationVariableInstance(component, instanceName, isGlobal);
            }

            return new AppConfigInstance
            {
                InstanceID = instanceID,
                InstanceName = instanceName,
                IsGlobal = isGlobal
            };
        }

        public DataSet GetPluginVersionConfig()
        {
            return WebService.GetPluginVersionConfig();
        }

        public bool DeleteApplicationVariableInstance(string component, Guid instanceID, bool isGlobal = false)
        {
            return m_applicationVariables.DeleteApplicationVariableInstance(component, instanceID, isGlobal);
        }

        /// <summary>
        /// Enables or disables a default grouping for the current Windows account. True only means
        /// the call did not throw; exceptions are logged and give false.
        /// </summary>
        public bool SetDefaultGrouping(int _id, bool enable)
        {
            try
            {
                // UserName is the local Windows identity, not CurrentUser, so after an
                // explicit-credential login the two can differ.
                SerializableSqlParameter[] parameters = new SerializableSqlParameter[]
                {
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "ID", SqlDbType = SqlDbType.NVarChar, Value = _id },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "UserName", SqlDbType = SqlDbType.VarChar , Value = WindowsIdentity.GetCurrent().Name },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "Enable", SqlDbType = SqlDbType.Bit, Value = enable },
                };

                ExecuteStoredPocedure(DatabaseConnections.ActionPanel, "sp_SetDefaultGrouping", parameters, out _);
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as SetDefaultGrouping, calling the filtering procedure instead.
        /// </summary>
        public bool SetDefaultFiltering(int _id, bool enable)
        {
            try
            {
                SerializableSqlParameter[] parameters = new SerializableSqlParameter[]
                {
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "ID", SqlDbType = SqlDbType.NVarChar, Value = _id },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "UserName", SqlDbType = SqlDbType.VarChar , Value = WindowsIdentity.GetCurrent().Name },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "Enable", SqlDbType = SqlDbType.Bit, Value = enable },
                };

                ExecuteStoredPocedure(DatabaseConnections.ActionPanel, "sp_SetDefaultFiltering", parameters, out _);
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                return false;
            }
        }

        /// <summary>
        /// Passes -1 as the ID, which is also what newId holds if the save fails.
        /// </summary>
        public bool CreateFilterItem(string name, string serializedFilters, out int newId)
        {
            return SaveFilterItem(-1, name, serializedFilters, out newId);
        }

        /// <summary>
        /// Saves a filter set through "sp_InsertFilteringItem" and returns the ID reported back.
        /// newId starts as the given id, so a failure leaves the caller with its input value and
        /// false.
        /// </summary>
        public bool SaveFilterItem(int id, string name, string serializedFilters, out int newId)
        {
            newId = id;
            try
            {
                SerializableSqlParameter[] parameters = new SerializableSqlParameter[]
                {
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "Name", SqlDbType = SqlDbType.NVarChar, Value = name },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "Filtering", SqlDbType = SqlDbType.NVarChar, Value = serializedFilters },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "UserName", SqlDbType = SqlDbType.VarChar, Value = WindowsIdentity.GetCurrent().Name},
                    new SerializableSqlParameter{ Direction = ParameterDirection.Output, Name = "ID", SqlDbType = SqlDbType.BigInt, Value = newId},
                };

                ExecuteStoredPocedure(DatabaseConnections.ActionPanel, "sp_InsertFilteringItem", parameters, out SerializableSqlParameter[] outParameters);
                //"ID"                        
                newId = Convert.ToInt32(outParameters[0].Value);
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                return false;
            }
        }

        public bool CreateGroupingItem(string name, string serializedGroups, out int newId)
        {
            return SaveGroupingItem(-1, name, serializedGroups, out newId);
        }

        /// <summary>
        /// Grouping version of SaveFilterItem, with the same ID handling and return rules.
        /// </summary>
        public bool SaveGroupingItem(int id, string name, string serializedGroups, out int newId)
        {
            newId = id;

            try
            {
                SerializableSqlParameter[] parameters = new SerializableSqlParameter[]
                {
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "Name", SqlDbType = SqlDbType.NVarChar, Value = name },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "Grouping", SqlDbType = SqlDbType.NVarChar, Value = serializedGroups },
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "UserName", SqlDbType = SqlDbType.VarChar, Value = WindowsIdentity.GetCurrent().Name},
                    new SerializableSqlParameter{ Direction = ParameterDirection.Output, Name = "ID", SqlDbType = SqlDbType.BigInt, Value = newId},
                };

                ExecuteStoredPocedure(DatabaseConnections.ActionPanel, "sp_InsertGroupingItem", parameters, out SerializableSqlParameter[] outParameters);
                //"ID"     
                newId = Convert.ToInt32(outParameters[0].Value);
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                return false;
            }
        }

        /// <summary>
        /// Deletes a saved grouping by ID; any exception is logged and gives false.
        /// </summary>
        public bool DeleteGroupingItem(int id)
        {
            try
            {
                SerializableSqlParameter[] parameters = new SerializableSqlParameter[]
                {
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "ID", SqlDbType = SqlDbType.BigInt, Value = id },
                };

                ExecuteStoredPocedure(DatabaseConnections.ActionPanel, "sp_DeleteGroupingItem", parameters, out _);
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                return false;
            }
        }

        /// <summary>
        /// Deletes a saved filter by ID under the same rules as DeleteGroupingItem.
        /// </summary>
        public bool DeleteFilteringItem(int id)
        {
            try
            {
                SerializableSqlParameter[] parameters = new SerializableSqlParameter[]
                {
                    new SerializableSqlParameter{ Direction = ParameterDirection.Input, Name = "ID", SqlDbType = SqlDbType.BigInt, Value = id },
                };

                ExecuteStoredPocedure(DatabaseConnections.ActionPanel, "sp_DeleteFilteringItem", parameters, out _);
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, exc.Message, exc.StackTrace, FLibErrorLevels.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns only rows stored for the current Windows account; quotes in the name are doubled
        /// for the SQL literal, e.g. "DOMAIN\a'b" becomes "DOMAIN\a''b".
        /// </summary>
        public DataSet GetFilteringItems()
        {
            return WebService.GetDataSet(DatabaseConnections.ActionPanel, "SELECT * FROM FilteringItem WHERE UserName = '" + WindowsIdentity.GetCurrent().Name.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Grouping counterpart of GetFilteringItems, scoped to the same Windows account.
        /// </summary>
        public DataSet GetGroupingItems()
        {
            return WebService.GetDataSet(DatabaseConnections.ActionPanel, "SELECT * FROM GroupingItem WHERE UserName = '" + WindowsIdentity.GetCurrent().Name.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Unlike IsAdmin, passes UserCacheDisabled so the service can bypass its per-user cache.
        /// </summary>
        public bool IsInRole(string requiredGroupMembership)
        {
            return WebService.IsInRole(requiredGroupMembership, UserCacheDisabled);
        }

        /// <summary>
        /// The service fills invalidComputers with the names it could not match.
        /// </summary>
        public DataSet CheckComputers(string[] computerList, out string[] invalidComputers)
        {
            return WebService.CheckComputers(computerList, out invalidComputers);
        }

        public DataSet GetComputerLists(string userName)
        {
            return WebService.GetComputerLists(userName);
        }

        /// <summary>
        /// Runs the query text exactly as given; callers build and quote it themselves, as the two
        /// methods above do.
        /// </summary>
        public DataSet GetDataSet(DatabaseConnections dbConnection, string query)
        {
            return WebService.GetDataSet(dbConnection, query);
        }

        /// <summary>
        /// Direct pass-through; the methods above ignore the returned bool and rely on exceptions
        /// to signal failure.
        /// </summary>
        public bool ExecuteStoredPocedure(DatabaseConnections dbConnection, string storedProcedure, SerializableSqlParameter[] parameters, out SerializableSqlParameter[] outParameters)
        {
            return WebService.ExecuteStoredPocedure(dbConnection, storedProcedure, parameters, out outParameters);
        }

        public LicenseInfo GetLicenseInfo()
        {
            return WebService.GetLicenseInfo();
        }

        /// <summary>
        /// Forwards the ping to the service and returns its integer result unchanged.
        /// </summary>
        public int Ping(string computerName)
        {
            return WebService.Ping(computerName);
        }
    }
}
