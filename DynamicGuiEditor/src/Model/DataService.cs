/*
 * Reads and writes ApplicationVariables rows in SQL Server, using the connection string and query
 * texts from Settings. GetComponents runs the instance query and folds its rows into components
 * and their instances. GetControls fetches one stored XML definition and hands it to
 * ControlDesigner to build controls. SaveDb writes a value back through a parameterised UPDATE.
 */
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using ActionPanel.PluginBase;
using DevLib.Controls;

namespace DynamicGuiEditor.Model;

public class DataService(Settings settings)
{
    private readonly Settings m_settings = settings;

    private IEnumerable<IDxmlControl> ParseXmlDefinition(string xmlDefinition)
    {
        return new List<IDxmlControl>();
    }

    public async Task<IEnumerable<Component>> GetComponents()
    {
        var table = await GetDataTable(m_settings.InstanceQuery);

        var components = new Dictionary<string, Component>();

        // Each row must have Name, Component and InstanceName columns; a DBNull cell becomes an
        // empty string, grouping such rows under an empty name.
        foreach (DataRow row in table.Rows)
        {
            string settingName = row["Name"].ToString();
            string componentName = row["Component"].ToString();
            string instanceName = row["InstanceName"].ToString();

            // A component is created the first time its name appears, and TryAdd stores it once;
            // later rows reuse it.
            if (!components.TryGetValue(componentName, out var component))
            {
                component = new Component(componentName);
            }

            components.TryAdd(componentName, component);
            components[componentName].AddSetting(instanceName, settingName);
        }

        return components.Values;
    }

    public async Task<IEnumerable<IDxmlControl>> GetControls(string component, string settingName, string instanceName)
    {
        var xmlDefinition = await GetXmlDefinition(component, settingName, instanceName);

        var xmlDocument = new XmlDocument();
        // LoadXml throws an XmlException if the stored value is not well-formed XML.
        xmlDocument.LoadXml(xmlDefinition);

        var controlDesigner = new ControlDesigner(new Logging());
        // GenerateXMLControls fills the designer's Controls collection, which is returned as is.
        controlDesigner.GenerateXMLControls(xmlDocument);

        return controlDesigner.Controls;
    }

    private async Task<string> GetXmlDefinition(string component, string settingName, string instanceName)
    {
        var query = m_settings.XmlDefinitionQuery;
        // Single quotes are doubled because the placeholders sit inside quoted literals, so a'b
        // becomes a''b. A null argument makes Replace remove the placeholder, leaving an empty
        // literal.
        query = query.Replace("{COMPONENT}", component?.Replace("'", "''"));
        query = query.Replace("{NAME}", settingName?.Replace("'", "''"));
        query = query.Replace("{INSTANCE}", instanceName?.Replace("'", "''"));

        var table = await GetDataTable(query);
        // Only the first cell of the first row is used; when the query returns no rows, this
        // indexer throws IndexOutOfRangeException.
        return table.Rows[0][0].ToString();
    }

    /// <summary>
    /// Opens the connection and fills the table synchronously; the connection is disposed when the
    /// method returns.
    /// </summary>
    private async Task<DataTable> GetDataTable(string query)
    {
        // Connect to SQL database
        await using var connection = new SqlConnection(m_settings.SqlConnectionString);
        var command = new SqlCommand(query, connection);
        command.Connection.Open();

        // Execute query and dispose
        var table = new DataTable();
        var sqlAdapter = new SqlDataAdapter(command);
        sqlAdapter.Fill(table);

        return table;
    }

    public async Task SaveDb(string component, string instanceName, string settingName, string value)
    {
        string query = "UPDATE [ApplicationVariables] SET [Value] = @value WHERE [Component] = @component AND [InstanceName] = @instanceName AND [Name] = @settingName";

        await using var connection = new SqlConnection(m_settings.SqlConnectionString);
        var command = new SqlCommand(query, connection);
        // Null arguments are sent as empty strings rather than DBNull, so a null key matches only
        // rows whose column holds an empty string.
        command.Parameters.AddWithValue("@value", value ?? string.Empty);
        command.Parameters.AddWithValue("@component", component ?? string.Empty);
        command.Parameters.AddWithValue("@instanceName", instanceName ?? string.Empty);
        command.Parameters.AddWithValue("@settingName", settingName ?? string.Empty);
        command.Connection.Open();

        // Execute query and dispose
        await command.ExecuteNonQueryAsync();
    }
}
