/*
 * Holds the SQL connection string and the two query texts, stored as JSON. Load prefers the shared
 * file under CommonApplicationData. Without it, Load seeds the values from a Settings.json in the
 * working directory, or from the defaults, and writes that shared file so later loads find it.
 */
using Newtonsoft.Json;

namespace DynamicGuiEditor.Model;

public class Settings
{
    public static Settings Load()
    {
        try
        {
            string saveFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"weldeDor\DynamicGuiEditor");
            string saveFilePath = Path.Combine(saveFolderPath, "Settings.json");

            Settings result;

            if (File.Exists(saveFilePath))
            {
                // A shared file that exists is only read, never rewritten here.
                result = JsonConvert.DeserializeObject<Settings>(File.ReadAllText(saveFilePath));
            }
            else
            {
                if (File.Exists("Settings.json"))
                {
                    result = JsonConvert.DeserializeObject<Settings>(File.ReadAllText("Settings.json"));
                }
                else
                {
                    result = new Settings();
                }

                if (!Directory.Exists(saveFolderPath))
                {
                    Directory.CreateDirectory(saveFolderPath);
                }

                string settingsJson = JsonConvert.SerializeObject(result, Formatting.Indented);
                File.WriteAllText(saveFilePath, settingsJson);
            }

            // Deserializing a file that holds only null, or nothing, yields null, which is turned
            // into an exception.
            return result ?? throw new Exception("Deserialization of Settings.json failed.");
        }
        catch (Exception)
        {
            throw;
        }
    }

    public string SqlConnectionString { get; set; } = @"Server=localhost\SQLEXPRESS;Database=SccmManager;Trusted_Connection=True;TrustServerCertificate=True;";

    /// <summary>
    /// GetComponents reads the Component, Name and InstanceName columns, so an edited query must
    /// still return them.
    /// </summary>
    public string InstanceQuery { get; set; } = "SELECT DISTINCT Component, Name, InstanceName FROM ApplicationVariables WHERE Type = 'Dxml'";

    /// <summary>
    /// GetXmlDefinition fills {COMPONENT}, {NAME} and {INSTANCE} with quote-escaped values and
    /// reads the first column of the first row.
    /// </summary>
    public string XmlDefinitionQuery { get; set; } = "SELECT Value FROM ApplicationVariables WHERE Component = '{COMPONENT}' AND Name = '{NAME}' AND InstanceName = '{INSTANCE}'";
}
