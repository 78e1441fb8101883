/*
 * Edits the application variables of one component through a web service. On load, the page gets a
 * session token, reads the component and an optional instance name from the command line, and maps
 * the component's instance names to GUIDs. Assigning SelectedInstance reloads that instance's
 * variables into the config control. Apply writes each setting back one call at a time, using the
 * instance id that LoadAsync recorded.
 */
using System.Data;
using System.Runtime.CompilerServices;
using SCCMSoapHeader = ActionPanel.PluginBase.SCCMWebService.SCCMSoapHeader;
using System.Linq;
using ActionPanel.AppConfigControl;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.SCCMWebService;
using FuncLib;
using SCCMWebService.Token;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows;

namespace AppConfigEditor;

/// <summary>
///     Interaction logic for PluginConfig.xaml
/// </summary>
public partial class PluginConfig : INotifyPropertyChanged
{
    /// <summary>
    /// WebServiceToken.Create combines this with the session id to build the header token.
    /// </summary>
    private const  string                                    Token                    = "YOUR-WEBSERVICE-TOKEN";
    private const  string                                    DefaultInstanceName      = "DEFAULT";
    /// <summary>
    /// This id is used when no instance is named, or when the requested name is not found.
    /// </summary>
    private const  string                                    DefaultInstanceId        = "{00000000-0000-0000-0000-000000000000}";
    private readonly ActionPanel.PluginBase.SCCMWebService.SCCMWebService m_webService;
    private          string                                  m_component;
    private          string                                  m_instanceId;
    /// <summary>
    /// Keys are instance names exactly as the query returns them. Add throws on a duplicate name,
    /// which happens if one name appears with two InstanceIDs.
    /// </summary>
    private readonly Dictionary<string, Guid>                m_instancesDictionary;
    private          ObservableCollection<string> m_instances;
    /// <summary>
    /// Set both by the SelectedInstance setter and directly by LoadAsync from the returned data.
    /// </summary>
    private          string                       m_selectedInstanceName;

    public PluginConfig()
    {
        this.InitializeComponent();
        this.DataContext = this;

        m_instancesDictionary = new Dictionary<string, Guid>();

        m_webService            = new ActionPanel.PluginBase.SCCMWebService.SCCMWebService();
        // The cookie container keeps cookies from one call and sends them with later calls.
        m_webService.CookieContainer = new CookieContainer();
        m_webService.Url             = Properties.Settings.Default.WebServiceUrl;
        m_webService.UseDefaultCredentials = true;
        // The header object is created here so that PluginConfig_OnLoaded can set its Token.
        m_webService.SCCMSoapHeaderValue   = new SCCMSoapHeader();
    }

    public ObservableCollection<string> Instances
    {
        get => m_instances;
        set
        {
            if (value == m_instances)
            {
                return;
            }

            m_instances = value;
            this.OnPropertyChanged();
        }
    }

    public string SelectedInstance
    {
        get => m_selectedInstanceName;
        set
        {
            // An unchanged value returns early and does not start another reload.
            if (value == m_selectedInstanceName)
            {
                return;
            }

            m_selectedInstanceName = value;
            this.OnPropertyChanged();

            // Starts the reload without waiting for it to finish.
            this.Load();
        }
    }

    /// <summary>
    /// The session id is fetched first, so the token is in the header before the instance query and
    /// the data loads run.
    /// </summary>
    private async void PluginConfig_OnLoaded(object sender, RoutedEventArgs e)
    {
        string sessionId = await Task.Run(() => m_webService.GetSessionID());
        m_webService.SCCMSoapHeaderValue.Token = WebServiceToken.Create(sessionId, Token);
        m_webService.UseDefaultCredentials     = true;

        string[] args = Environment.GetCommandLineArgs();

        if (!FLibCMD.CheckForCommandLineKey(args, "component", true))
        {
            MessageBox.Show("Missing parameter: component");
            // Without a component there is nothing to load, so the process exits with code 1.
            Environment.Exit(1);
        }

        m_component = FLibCMD.GetCommandLineValue(args, "component");

        string instanceName = DefaultInstanceName;
        m_instanceId = DefaultInstanceId;

        if (FLibCMD.CheckForCommandLineKey(args, "instance", true))
        {
            instanceName = FLibCMD.GetCommandLineValue(args, "instance");
        }

        StringBuilder sqlQuery = new StringBuilder();
        sqlQuery.Append("SELECT DISTINCT InstanceID, InstanceName ");
        sqlQuery.Append("FROM ");
        sqlQuery.Append("ApplicationVariables ");
        sqlQuery.Append("WHERE ");
        // Single quotes are doubled so the value stays inside the SQL string literal. For example,
        // O'Brien becomes 'O''Brien'.
        sqlQuery.Append("Component = '" + (m_component ?? string.Empty).Replace("'", "''") + "' ");

        DataTable dataTable = m_webService.GetDataSet(DatabaseConnections.DefaultConnection, sqlQuery.ToString()).Tables[0];

        foreach (DataRow dataRow in dataTable.Rows)
        {
            m_instancesDictionary.Add(dataRow["InstanceName"].ToString(), new Guid(dataRow["InstanceId"].ToString()));
        }

        // The check is not case-sensitive toward the default name: "default" also keeps the
        // default id. Any other name is looked up in the map.
        if (instanceName.ToUpper() != DefaultInstanceName)
        {
            if (m_instancesDictionary.ContainsKey(instanceName, true))
            {
                m_instanceId = m_instancesDictionary.GetValue(instanceName, true).ToString();
            }
            else
            {
                MessageBox.Show($"Instance with name '{instanceName}' not found. Instance set to 'DEFAULT'.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                m_instanceId = DefaultInstanceId;
                instanceName = DefaultInstanceName;
            }
        }

        // The list shows upper-cased names, and the selection is upper-cased too so it matches an
        // entry. On first run the stored selection is null, so this assignment always differs and
        // triggers Load.
        this.Instances            = new ObservableCollection<string>(m_instancesDictionary.Keys.Select(key => key.ToUpper()));
        this.SelectedInstance = instanceName.ToUpper();
    }

    private Guid GetInstanceId(string instanceName)
    {
        // The match ignores case by upper-casing both sides. When no name matches, this returns
        // the default Guid value.
        return m_instancesDictionary.FirstOrDefault(pair => pair.Key.ToUpper().Equals(instanceName.ToUpper())).Value;
    }

    private async void Load()
    {
        // An async void wrapper, so the property setter can start the load.
        await this.LoadAsync();
    }

    private async Task LoadAsync()
    {
        BusyIndicator.IsBusy = true;

        // Fetches all variables of the component, then filters them locally by instance.
        DataView settingsView = (await Task.Run(() => m_webService.GetApplicationVariables(m_component))).Tables[0].AsDataView();
        // RowFilter comparisons follow DataTable.CaseSensitive, which is false by default, so the
        // upper-cased selected name still matches names stored in mixed case.
        settingsView.RowFilter = $"InstanceName = '{m_selectedInstanceName}'";

        List<ApplicationVariable> settingList = new List<ApplicationVariable>();

        foreach (DataRowView drv in settingsView)
        {
            ApplicationVariable newVariable = new ApplicationVariable
            {
                ID = Convert.ToInt32(drv["_id"].ToString()),
                InstanceID = new Guid(drv["InstanceID"].ToString()),
                InstanceName = drv["InstanceName"].ToString(),
                Component = drv["Component"].ToString(),
                Name = drv["Name"].ToString(),
                Type = drv["Type"].ToString(),
                Value = drv["Value"].ToString(),
                Description = drv["Description"].ToString(),
                IsInternal = Convert.ToBoolean(drv["IsInternal"].ToString())
            };

            settingList.Add(newVariable);
        }

        // ToDictionary throws if two variables in the instance share a Name.
        var settingsDict = settingList.ToDictionary(variable => variable.Name, variable => variable);

        if (settingsDict.Count == 0)
        {
            MessageBox.Show($"No settings found for component '{m_component}'.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            // Exiting here means the FirstOrDefault below always receives a row.
            Environment.Exit(1);
        }

        var instanceVar = settingList.FirstOrDefault();
        m_component    = instanceVar.Component;
        m_instanceId   = instanceVar.InstanceID.ToString();
        // Set through the field, not the property, so the stored casing replaces the upper-cased
        // selection without raising PropertyChanged or starting another reload.
        m_selectedInstanceName = instanceVar.InstanceName;

        Application.Current.MainWindow.Title = $"Plugin Config for {m_component} ({m_selectedInstanceName})";

        ConfigControl.ViewModel.Initialize(settingsDict);

        BusyIndicator.IsBusy = false;
    }

    private async void Apply_OnClick(object sender, RoutedEventArgs e)
    {
        try
        {
            // HasChanges is cleared before the writes and set again in the catch if any write
            // fails.
            ConfigControl.ViewModel.HasChanges = false;

            foreach (var setting in ConfigControl.ViewModel.SettingList)
            {
                // Writes run one after another. If one throws, the loop stops there, and the
                // settings already written stay written.
                await Task.Run(() => m_webService.SetApplicationVariable(setting.Component, new Guid(m_instanceId), setting.Name, setting.GetValue()));
            }

            BusyIndicator.IsBusy = false;
        }
        catch (Exception exception)
        {
            ConfigControl.ViewModel.HasChanges = true;
            BusyIndicator.IsBusy               = false;
            MessageBox.Show(exception.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    private void Close_OnClick(object sender, RoutedEventArgs e)
    {
        // Exits without checking HasChanges.
        Environment.Exit(0);
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
