-- Stand-in for the suite's SCCM web service, written for this project: the tables the programs
-- query. The database is built in memory at each start from this file, seed.sql and procedures.sql.
-- INTEGER columns reach the clients as Int32 (as SQL Server int), BIGINT ones as Int64.

-- The service's own settings (version, report server, session timeout, SOAP header switch).
CREATE TABLE ServiceSettings (Name TEXT PRIMARY KEY, Value TEXT);

-- GetSiteInfo: one row per SCCM site; the first row is the site the programs use.
CREATE TABLE SiteInfo (SiteName TEXT, SiteCode TEXT, SiteVersion TEXT, SiteServerName TEXT, SiteServerFQDN TEXT,
    SCCMSiteStatus TEXT, SCCMSiteType TEXT, SiteBuildNumber TEXT, SiteID TEXT, SiteReportingSiteCode TEXT, SiteInstallDir TEXT);

-- Settings of the programs and plugins, one set per component and instance (InstanceID a GUID;
-- ValueList the choices of a list setting, separated by ";").
CREATE TABLE ApplicationVariables (_id INTEGER PRIMARY KEY AUTOINCREMENT, Component TEXT NOT NULL, Name TEXT NOT NULL,
    Type TEXT, Value TEXT, ValueList TEXT, Description TEXT, InstanceID TEXT NOT NULL, InstanceName TEXT,
    IsInternal BIT NOT NULL DEFAULT 0, IsGlobal BIT NOT NULL DEFAULT 0, LastUpdate DATETIME DEFAULT CURRENT_TIMESTAMP);

-- Translations: one column per language of TwoLetterISOLanguage; LastUpdate stays the last column.
CREATE TABLE TwoLetterISOLanguage (Name TEXT PRIMARY KEY);
CREATE TABLE LanguageAssignment (_id INTEGER PRIMARY KEY AUTOINCREMENT, Component TEXT NOT NULL, KeyName TEXT NOT NULL,
    en TEXT, de TEXT, LastUpdate DATETIME DEFAULT CURRENT_TIMESTAMP);

-- Saved filters and groupings of the computer grid, per Windows user.
CREATE TABLE FilteringItem (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Filtering TEXT, UserName TEXT,
    IsDefault BIT NOT NULL DEFAULT 0);
CREATE TABLE GroupingItem (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Grouping TEXT, UserName TEXT,
    IsDefault BIT NOT NULL DEFAULT 0);

-- The SCCM clients and users. Reachable answers Ping (0 success, else timed out).
CREATE TABLE Computers (ResourceID INTEGER PRIMARY KEY, Name TEXT NOT NULL COLLATE NOCASE, Image TEXT, Domain TEXT,
    UserName TEXT, OperatingSystem TEXT, IPAddress TEXT, MACAddress TEXT, LastLogon DATETIME, Reachable BIT NOT NULL DEFAULT 1);
CREATE TABLE Users (ResourceID INTEGER PRIMARY KEY, Name TEXT NOT NULL COLLATE NOCASE, FullName TEXT, Domain TEXT,
    Mail TEXT, Department TEXT);

-- Computer lists of the users (IsSystemList: shown to everyone, read only).
CREATE TABLE ComputerList (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL, UserName TEXT, Description TEXT,
    IsSystemList BIT NOT NULL DEFAULT 0, LastUpdate DATETIME DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE ComputerListItem (ItemID INTEGER PRIMARY KEY AUTOINCREMENT, ListID INTEGER NOT NULL, ResourceID INTEGER NOT NULL,
    Name TEXT);

-- SCCM console folders of collections (ObjectType 5000 device, 5001 user collections).
CREATE TABLE CollectionFolders (ContainerNodeID INTEGER PRIMARY KEY, ParentContainerNodeID INTEGER NOT NULL, Name TEXT NOT NULL,
    ObjectType INTEGER NOT NULL);

-- Role membership (UserName '*' stands for every user).
CREATE TABLE RoleMembers (Role TEXT NOT NULL COLLATE NOCASE, UserName TEXT NOT NULL COLLATE NOCASE);

-- Plugins on the server (their assemblies lie in files/Assemblies) and the directories actions may require.
CREATE TABLE PluginVersionConfig (Name TEXT PRIMARY KEY, Version TEXT, LastUpdate DATETIME, Functions TEXT,
    Description TEXT, HelpLink TEXT);
CREATE TABLE RequiredDirectoryConfig (Name TEXT PRIMARY KEY);

-- GetImageList: the images of a folder below the server URL (Path, e.g. 'Resources/Images/') and their
-- search keywords (comma-separated).
CREATE TABLE IconKeywords (Path TEXT NOT NULL, Name TEXT NOT NULL, Keywords TEXT, PRIMARY KEY (Path, Name));
