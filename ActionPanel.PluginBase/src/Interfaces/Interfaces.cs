using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Items;
using ActionPanel.PluginBase.SCCMWebService;
using ActionPanel.PluginBase.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Net;

namespace ActionPanel.PluginBase.Interfaces
{
    #region IActionPanel
    /// <summary>
    /// Services the host panel exposes to plugins.
    /// </summary>
    public interface IActionPanel
    {
        string ApplicationTitle { get; }

        IDataAccess DataAccess { get; }

        void RemoveComputer(string resourceID);
        void RefreshComputerList();
        void RefreshComputerView();
        void CloseCurrentTab();
        void StartAction(string name, string argument);
        /// <summary>
        /// This overload also asks the new action to run the named function with the given
        /// parameters.
        /// </summary>
        void StartAction(string name, string argument, string function, string[] functionParameters);
    }
    #endregion

    #region IAppConfig
    public interface IAppConfig
    {
        string AppConfigUri { get; }

        string[] GetOptions(string property);
        /// <summary>
        /// The handler is called for settings that cannot be found.
        /// </summary>
        void Initialize(Dictionary<string, string> settings, EventHandler<AppConfigBase.SettingNotFoundEventArgs> onSettingNotFound, ILogging logging = null);
    }
    #endregion
    #region IApplicationVariables
    public interface IApplicationVariables
    {
        Dictionary<string, ApplicationVariable> Variables { get; set; }
        IAppConfig AppConfig { get; }

        bool SetApplicationVariable(string key, string value);
    }
    /// <summary>
    /// Adds an InstanceID that identifies one set of variables.
    /// </summary>
    public interface IApplicationVariablesInstance : IApplicationVariables
    {
        Guid InstanceID { get; }
    }
    #endregion

    #region ICollectionItem
    public interface ICollectionItem
    {
        string Name { get; set; }
        string CollectionID { get; set; }
    }
    #endregion
    #region IComputerList
    /// <summary>
    /// The IsNew, IsDeleted and IsEdited flags record changes that are not yet saved. Undo and Save
    /// act on those changes.
    /// </summary>
    public interface IComputerList
    {
        int ID { get; set; }

        bool IsNew { get; set; }
        bool IsDeleted { get; set; }
        bool IsEdited { get; set; }
        bool IsSystemList { get; set; }

        string Name { get; set; }
        string UserName { get; set; }
        string Description { get; set; }

        bool ReadOnly { get; set; }
        DateTime LastUpdate { get; set; }

        IUserList ParentUserList { get; set; }

        IComputerList Clone();
        void Undo();
        /// <summary>
        /// saveItems set to false saves only the list itself, not its items.
        /// </summary>
        void Save(bool saveItems = true);

        IEnumerable GetItems();
    }
    #endregion
    #region IDataAccess
    /// <summary>
    /// Data access shared by all plugins.
    /// </summary>
    public interface IDataAccess
    {
        ILogging Logging { get; set; }
        IWebAccess WebAccess { get; set; }

        IDynamicColumns ComputerColumns { get; }
        IDynamicColumns UserColumns { get; }
        IApplicationVariables ApplicationVariables { get; }
        SCCMWebService.SCCMWebService WebService { get; }

        bool IsAdmin { get; }
        string AppDataDirectory { get; }
        string RequestingUser { get; }

        bool IsInRole(string requiredGroupMembership);
        /// <summary>
        /// Computers that could not be found are returned through invalidComputers.
        /// </summary>
        DataSet CheckComputers(string[] computerList, out string[] invalidComputers);
        DataSet GetComputerLists(string userName);
        /// <summary>
        /// The default filter "%" uses the SQL LIKE wildcard and matches every computer.
        /// </summary>
        IEnumerable<ComputerItem> GetComputerData(string filterString = "%", bool refresh = false);
        IEnumerable<IUserItem> GetUserData(string filterString = "%");

        DataSet GetDataSet(DatabaseConnections dbConnection, string query);

        /// <summary>
        /// The result is an int. PingErrorCodes gives names to the codes that are known.
        /// </summary>
        int Ping(string name);
    }
    #endregion
    #region ILanguageTranslater
    public interface ILanguageTranslater
    {
        IDictionary<string, string> Translations { get; }
        /// <summary>
        /// The default of false differs from the collection's private Translate, which defaults to
        /// ignoring missing keys.
        /// </summary>
        string Translate(string key, bool ignoreMissingTranslations = false);
    }
    #endregion
    #region ILogging
    public interface ILogging
    {
        void WriteLog(string message, string stackTrace, FLibErrorLevels errorLevel);

        void LogInfo(RuntimeMethodHandle methodHandle, object[] parameters, bool retValue);

        void LogEvent(RuntimeMethodHandle methodHandle, string message, FLibErrorLevels errorLevel);

        void LogEvent(string functionName, string message, string stackTrace, FLibErrorLevels errorLevel);

        void WriteLogFile(string message, string stackTrace, FLibErrorLevels errorLevel);

        void LogEvent(RuntimeMethodHandle methodHandle, string message, string stackTrace, FLibErrorLevels errorLevel);
    }
    #endregion
    #region IPluginContainer
    /// <summary>
    /// Host of a plugin's tab.
    /// </summary>
    public interface IPluginContainer
    {
        void SetStatusBar(string message, FLibErrorLevels errorLevel);

        /// <summary>
        /// A return of false means the tab should stay open.
        /// </summary>
        bool RequestClosing();

        event Action<EventArgs.RequestClosingEventArgs> Closing;
    }
    #endregion
    #region IPluginMainView
    public interface IPluginMainModel
    {
        IAppConfig AppConfig { get; }
        IActionPlugin Plugin { get; }

        void Initialize(IActionPlugin plugin);
    }

    public interface IPluginMainView
    {
        PluginViewModel ViewModel { get; }
    }
    #endregion
    #region IRequiredFile
    /// <summary>
    /// IsFile distinguishes a file from a folder entry, and Size is given in bytes.
    /// </summary>
    public interface IRequiredFile
    {
        bool IsFile { get; set; }
        string FullName { get; set; }
        long Size { get; set; }
    }
    #endregion
    #region IResourceItem
    public interface IResourceItem
    {
        string Name { get; set; }
        int ResourceID { get; set; }

        IResourceItem Clone();
    }
    #endregion
    #region IUserList
    public interface IUserList
    {
        string Name { get; set; }

        ObservableCollection<IComputerList> ComputerLists { get; }

        void Remove(IComputerList item);
    }
    #endregion
    #region IWebAccess
    /// <summary>
    /// Base URIs for web resources, together with a shared WebClient.
    /// </summary>
    public interface IWebAccess
    {
        ILogging Logging { get; set; }
        WebClient WebClient { get; }

        Uri ApplicationUri { get; }
        Uri ResourcePath { get; }
        Uri ImagePath { get; }
        Uri GeneralImagePath { get; }
        Uri ConfigPath { get; }
        Uri AssemblyPath { get; }
    }
    #endregion
}
