// Stand-in for the suite's SCCM web service, written for this project: the operations the programs
// call, answered from the database. Each method has the name of the client's MessageName (or
// method name) and its parameter types; SoapEndpoint checks that they match.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using ActionPanel.PluginBase.SCCMWebService;

namespace SccmWebServiceStandIn
{
    internal class Operations
    {
        private readonly Database m_database;

        public Operations(Database database)
        {
            m_database = database;
        }

        /// <summary>The caller: the stand-in runs on the caller's machine, as the caller's account.</summary>
        private static string RequestingUser => WindowsIdentity.GetCurrent().Name;

        private string Setting(string name) => (string)m_database.Scalar("SELECT Value FROM ServiceSettings WHERE Name = @Name", "Name", name);

        private static DataSet Named(DataTable table, string name)
        {
            table.TableName = name;
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }

        #region Service

        public string GetSessionID() => Guid.NewGuid().ToString();

        public ServiceVersion GetVersion()
        {
            var version = Version.Parse(Setting("Version"));
            return new ServiceVersion
            {
                MajorVersion = version.Major,
                MinorVersion = version.Minor,
                MajorRevision = version.Build,
                MinorRevision = version.Revision,
                Version = version.ToString()
            };
        }

        public string GetReportServer() => Setting("ReportServer");

        public DataSet GetSiteInfo() => Named(m_database.QueryTable("SELECT * FROM SiteInfo"), "SiteInfo");

        public string GetRequestingUser() => RequestingUser;

        public bool GetSoapHeaderEnabled() => bool.Parse(Setting("SoapHeaderEnabled"));

        public int GetSessionTimeoutMinutes() => int.Parse(Setting("SessionTimeoutMinutes"), CultureInfo.InvariantCulture);

        /// <summary>The stand-in keeps no cache (each answer reads the database), so there is nothing to reload.</summary>
        public void Reinitialize()
        {
        }

        /// <summary>As Reinitialize: role and user answers are read from the database each time.</summary>
        public void ResetCache(string userName)
        {
        }

        /// <summary>Always unlicensed.</summary>
        public LicenseInfo GetLicenseInfo()
        {
            return new LicenseInfo
            {
                Customer = "Unlicensed",
                Server = Environment.MachineName,
                NumberOfNodes = 0,
                IsTrial = false,
                ExpirationDateEnabled = true,
                ExpirationDate = DateTime.MinValue,
                EndOfSupportEnabled = true,
                EndOfSupport = DateTime.MinValue,
                SiteCodes = new string[0],
                Domains = new string[0]
            };
        }

        #endregion

        #region Roles

        private bool IsGranted(string role)
        {
            return Convert.ToInt32(m_database.Scalar("SELECT COUNT(*) FROM RoleMembers WHERE Role = @Role AND (UserName = @UserName OR UserName = '*')",
                "Role", role, "UserName", RequestingUser)) > 0;
        }

        public bool IsInRole(string role) => IsGranted(role);

        public bool IsInRole1(string role, bool updateCache) => IsGranted(role);

        public RequiredGroupMembership[] CheckRoles(string[] roles, bool updateCache)
        {
            return (roles ?? new string[0]).Select(role => new RequiredGroupMembership { Username = RequestingUser, Group = role, IsGranted = IsGranted(role) }).ToArray();
        }

        #endregion

        #region Computers, users and computer lists

        public DataSet GetComputerDataByFilterEx(string computerOrUserName, bool updateRoleCache)
        {
            return Named(m_database.QueryTable("SELECT * FROM Computers WHERE Name LIKE @Filter OR UserName LIKE @Filter ORDER BY Name", "Filter", computerOrUserName ?? "%"), "Computers");
        }

        public DataSet GetUserData() => Named(m_database.QueryTable("SELECT * FROM Users ORDER BY Name"), "Users");

        /// <summary>The rows of the known computers; the names without a row come back as invalid.</summary>
        public DataSet CheckComputers1(string[] computerNames, out string[] invalidItems)
        {
            computerNames = computerNames ?? new string[0];
            var nameValuePairs = new List<object>();
            for (int i = 0; i < computerNames.Length; i++)
                nameValuePairs.AddRange(new object[] { "Name" + i, computerNames[i] });
            string names = string.Join(", ", computerNames.Select((_, i) => "@Name" + i));

            DataTable table = m_database.QueryTable($"SELECT * FROM Computers WHERE Name IN ({(names.Length > 0 ? names : "NULL")}) ORDER BY Name", nameValuePairs.ToArray());
            var found = new HashSet<string>(table.Rows.Cast<DataRow>().Select(row => row["Name"].ToString()), StringComparer.OrdinalIgnoreCase);
            invalidItems = computerNames.Where(name => !found.Contains(name)).ToArray();
            return Named(table, "Computers");
        }

        /// <summary>From the computer's row: 0 (success) when reachable, 11010 (timed out) when not, 11050 (general failure) when unknown.</summary>
        public int Ping(string computerName)
        {
            object reachable = m_database.Scalar("SELECT Reachable FROM Computers WHERE Name = @Name", "Name", computerName);
            if (reachable == null)
                return 11050;
            return Convert.ToBoolean(reachable) ? 0 : 11010;
        }

        /// <summary>Two tables: ComputerLists (the user's lists and the system lists) and ComputerListItems (their computers).</summary>
        public DataSet GetComputerLists(string userName)
        {
            DataSet dataSet = m_database.Query(
                "SELECT ID, Name, UserName, Description, IsSystemList, LastUpdate FROM ComputerList WHERE UserName = @UserName OR IsSystemList = 1 ORDER BY Name;" +
                "SELECT i.ItemID, i.ListID, i.ResourceID, i.Name FROM ComputerListItem i JOIN ComputerList l ON l.ID = i.ListID " +
                "WHERE l.UserName = @UserName OR l.IsSystemList = 1 ORDER BY i.ListID, i.Name", "UserName", userName);
            dataSet.Tables[0].TableName = "ComputerLists";
            dataSet.Tables[1].TableName = "ComputerListItems";
            return dataSet;
        }

        public int CreateComputerList(string name, string userName, string description)
        {
            lock (m_database.Sync)
            {
                m_database.Execute("INSERT INTO ComputerList (Name, UserName, Description) VALUES (@Name, @UserName, @Description)",
                    "Name", name, "UserName", userName, "Description", description);
                return Convert.ToInt32(m_database.Scalar("SELECT last_insert_rowid()"));
            }
        }

        /// <summary>Saves name and description and the changes (Action ADD or DELETE per row); returns the list's items.</summary>
        public DataSet SaveComputerList(int id, string name, string description, DataSet computers)
        {
            lock (m_database.Sync)
            {
                if (m_database.Execute("UPDATE ComputerList SET Name = @Name, Description = @Description, LastUpdate = CURRENT_TIMESTAMP WHERE ID = @ID",
                        "ID", id, "Name", name, "Description", description) == 0)
                    throw new Exception($"Computer list {id} does not exist.");

                foreach (DataRow row in computers?.Tables.Count > 0 ? computers.Tables[0].Rows.Cast<DataRow>() : Enumerable.Empty<DataRow>())
                {
                    if (string.Equals(row["Action"].ToString(), "ADD", StringComparison.OrdinalIgnoreCase))
                        m_database.Execute("INSERT INTO ComputerListItem (ListID, ResourceID, Name) VALUES (@ID, @ResourceID, @Name)",
                            "ID", id, "ResourceID", row["ResourceID"], "Name", row["Name"]);
                    else if (string.Equals(row["Action"].ToString(), "DELETE", StringComparison.OrdinalIgnoreCase))
                        m_database.Execute("DELETE FROM ComputerListItem WHERE ListID = @ID AND ItemID = @ItemID", "ID", id, "ItemID", row["ItemID"]);
                }

                return Named(m_database.QueryTable("SELECT ItemID, ResourceID, Name FROM ComputerListItem WHERE ListID = @ID ORDER BY Name", "ID", id), "ComputerListItems");
            }
        }

        /// <summary>Every folder below the container node (the name is only the tree's label).</summary>
        public DataSet GetCollectionFolders(int rootContainerNodeID, string rootContainerName)
        {
            return Named(m_database.QueryTable(
                "WITH RECURSIVE Below AS (SELECT * FROM CollectionFolders WHERE ParentContainerNodeID = @Root " +
                "UNION ALL SELECT f.* FROM CollectionFolders f JOIN Below b ON f.ParentContainerNodeID = b.ContainerNodeID) " +
                "SELECT * FROM Below ORDER BY Name", "Root", rootContainerNodeID), "CollectionFolders");
        }

        /// <summary>The images of the folder rootPath (relative to the server URL) with their keywords, by name.</summary>
        public IconKeyword[] GetImageList(string rootPath)
        {
            return m_database.QueryTable("SELECT Name, Keywords FROM IconKeywords WHERE Path = @Path ORDER BY Name", "Path", rootPath).Rows.Cast<DataRow>()
                .Select(row => new IconKeyword { Name = row["Name"].ToString(), Keywords = row["Keywords"].ToString() }).ToArray();
        }

        #endregion

        #region SQL

        // Every DatabaseConnections value reaches the one database.

        public DataSet GetDataSet2(DatabaseConnections databaseConnection, string sqlQuery) => m_database.Query(sqlQuery);

        public DataSet GetDataSet3(DatabaseConnections databaseConnection, DataSetProperties[] dataSetProperties)
        {
            var dataSet = new DataSet();
            foreach (DataSetProperties properties in dataSetProperties ?? new DataSetProperties[0])
            {
                DataTable table = m_database.QueryTable(properties.SQLQuery);
                table.TableName = properties.SQLTableName;
                dataSet.Tables.Add(table);
            }
            return dataSet;
        }

        /// <summary>The first column of the first row as text; empty when there is none.</summary>
        public string GetSQLStringValue(DatabaseConnections databaseConnection, string sqlQuery)
        {
            object value = m_database.Scalar(sqlQuery);
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Runs the procedure of procedures.sql; the output parameters come back with the values it selects last.</summary>
        public bool ExecuteStoredPocedure1(DatabaseConnections databaseConnection, string storedProcedure, SerializableSqlParameter[] parameters, out SerializableSqlParameter[] outParameters)
        {
            parameters = parameters ?? new SerializableSqlParameter[0];
            DataRow result = m_database.RunProcedure(storedProcedure, parameters.ToDictionary(p => p.Name.TrimStart('@'), p => p.Value));

            outParameters = parameters.Where(p => p.Direction != ActionPanel.PluginBase.SCCMWebService.ParameterDirection.Input).ToArray();
            foreach (SerializableSqlParameter parameter in outParameters)
            {
                string column = parameter.Name.TrimStart('@');
                if (result != null && result.Table.Columns.Contains(column))
                    parameter.Value = result[column];
            }
            return true;
        }

        #endregion

        #region Plugins and application variables

        public DataSet GetPluginVersionConfig() => Named(m_database.QueryTable("SELECT * FROM PluginVersionConfig ORDER BY Name"), "PluginVersionConfig");

        /// <summary>Functions are kept ';'-separated in the table; null for an unknown plugin.</summary>
        public PluginVersionConfigData GetPluginVersionConfig1(string name)
        {
            DataTable table = m_database.QueryTable("SELECT * FROM PluginVersionConfig WHERE Name = @Name", "Name", name);
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            return new PluginVersionConfigData
            {
                Functions = row["Functions"].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries),
                Description = row["Description"].ToString(),
                HelpLink = row["HelpLink"].ToString()
            };
        }

        public DataSet GetRequiredDirectoryConfig() => Named(m_database.QueryTable("SELECT Name FROM RequiredDirectoryConfig ORDER BY Name"), "RequiredDirectoryConfig");

        public DataSet GetApplicationVariables(string component)
        {
            return Named(m_database.QueryTable("SELECT * FROM ApplicationVariables WHERE Component = @Component ORDER BY InstanceName, Name", "Component", component), "ApplicationVariables");
        }

        public ApplicationVariable[] GetApplicationVariables1()
        {
            return m_database.QueryTable("SELECT * FROM ApplicationVariables ORDER BY Component, InstanceName, Name").Rows.Cast<DataRow>()
                .Select(row => new ApplicationVariable
                {
                    ID = (int)row["_id"],
                    Component = row["Component"].ToString(),
                    Name = row["Name"].ToString(),
                    Type = row["Type"].ToString(),
                    Value = row["Value"].ToString(),
                    ValueList = row["ValueList"] is DBNull ? null : row["ValueList"].ToString().Split(';').Cast<object>().ToArray(),
                    Description = row["Description"].ToString(),
                    InstanceID = new Guid(row["InstanceID"].ToString()),
                    InstanceName = row["InstanceName"].ToString(),
                    IsInternal = (bool)row["IsInternal"],
                    IsGlobal = (bool)row["IsGlobal"]
                }).ToArray();
        }

        /// <summary>Sets the value of an existing variable; false when the instance has no such variable.</summary>
        public bool SetApplicationVariable1(string component, Guid instanceID, string name, object value)
        {
            return m_database.Execute("UPDATE ApplicationVariables SET Value = @Value, LastUpdate = CURRENT_TIMESTAMP WHERE Component = @Component AND Name = @Name AND lower(InstanceID) = @InstanceID",
                "Value", Convert.ToString(value, CultureInfo.InvariantCulture), "Component", component, "Name", name, "InstanceID", instanceID.ToString()) > 0;
        }

        public bool CreateApplicationVariables(string component, ApplicationVariable[] applicationVariables)
        {
            lock (m_database.Sync)
            {
                foreach (ApplicationVariable variable in applicationVariables ?? new ApplicationVariable[0])
                {
                    m_database.Execute("INSERT INTO ApplicationVariables (Component, Name, Type, Value, ValueList, Description, InstanceID, InstanceName, IsInternal, IsGlobal) " +
                                       "VALUES (@Component, @Name, @Type, @Value, @ValueList, @Description, @InstanceID, @InstanceName, @IsInternal, @IsGlobal)",
                        "Component", component, "Name", variable.Name, "Type", variable.Type, "Value", Convert.ToString(variable.Value, CultureInfo.InvariantCulture),
                        "ValueList", variable.ValueList == null ? null : string.Join(";", variable.ValueList), "Description", variable.Description,
                        "InstanceID", variable.InstanceID.ToString(), "InstanceName", variable.InstanceName, "IsInternal", variable.IsInternal, "IsGlobal", variable.IsGlobal);
                }
            }
            return true;
        }

        #endregion
    }
}
