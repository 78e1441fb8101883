-- Stand-in for the suite's SCCM web service, written for this project: the data it starts with.

INSERT INTO ServiceSettings (Name, Value) VALUES
    ('Version', '5.2.0.0'),
    ('ReportServer', 'http://127.0.0.1/ReportServer'),
    ('SoapHeaderEnabled', 'True'),
    ('SessionTimeoutMinutes', '20');

INSERT INTO SiteInfo VALUES ('Stand-in site', 'STI', '5.00.9106.1000', 'SCCM01', 'sccm01.standin.local', '1', '2',
    '9106', '{4D8D1B2E-6F4A-4C55-9C2B-7C1E5E0A1F01}', '', 'C:\Program Files\Microsoft Configuration Manager');

-- The ActionPanel's action tree: the XML that ActionManager.GenerateXMLConfigFile writes.
INSERT INTO ApplicationVariables (Component, Name, Type, Value, Description, InstanceID, InstanceName, IsInternal, IsGlobal) VALUES
    ('ActionPanel', 'ControlPanelConfig', 'Xml',
'<ControlPanelConfig EnableSecurity="True">
  <FunctionGroups>
    <FunctionGroup IsContextGroup="False" IsEnabled="True" Name="Client" Caption="CLIENT" Icon="Client.png" RequiredGroupMembership="ActionPanelUsers">
      <Actions>
        <Action ApplicationVariablesInstanceID="00000000-0000-0000-0000-000000000000" IsEnabled="True" Description="Restarts the selected computers" Name="RESTART_COMPUTER" Caption="RESTART_COMPUTER" Icon="Restart.png" RequiredGroupMembership="ActionPanelUsers" IsSingleton="False" SelectedComputer="Multiple">
          <Reference Argument="" Function="Restart" FunctionParameter="{COMPUTERNAME}" Assembly="ClientActionsPlugin" RequiredDirectory="" MinVersion="1.0.0.0" MaxVersion="" />
        </Action>
        <Action ApplicationVariablesInstanceID="00000000-0000-0000-0000-000000000000" IsEnabled="True" Description="Shows the computer''s services" Name="SERVICES" Caption="SERVICES" Icon="Services.png" RequiredGroupMembership="ActionPanelUsers" IsSingleton="True" SelectedComputer="SingleWithPing">
          <Reference Argument="" Function="Services" FunctionParameter="{RESOURCEID_COMPUTERNAME}" Assembly="ClientActionsPlugin" RequiredDirectory="" MinVersion="1.0.0.0" MaxVersion="" />
        </Action>
      </Actions>
    </FunctionGroup>
    <FunctionGroup IsContextGroup="False" IsEnabled="True" Name="Administration" Caption="ADMINISTRATION" Icon="Admin.png" RequiredGroupMembership="ActionPanelAdmins">
      <Actions />
    </FunctionGroup>
    <FunctionGroup IsContextGroup="True" IsEnabled="True" Name="Context" Caption="CONTEXT" Icon="" RequiredGroupMembership="ActionPanelUsers">
      <Actions />
    </FunctionGroup>
  </FunctionGroups>
</ControlPanelConfig>',
     'Action tree of the ActionPanel', '00000000-0000-0000-0000-000000000000', 'DEFAULT', 1, 0),
    ('ClientActionsPlugin', 'RestartTimeoutSeconds', 'Integer', '60', 'Seconds before a restart', '00000000-0000-0000-0000-000000000000', 'DEFAULT', 0, 0),
    ('ClientActionsPlugin', 'ForceRestart', 'Boolean', 'False', 'Closes applications without asking', '00000000-0000-0000-0000-000000000000', 'DEFAULT', 0, 0),
    ('ClientActionsPlugin', 'RestartTimeoutSeconds', 'Integer', '600', 'Seconds before a restart', '3f2b8c9e-1d4a-4e6b-9a7c-5b0d2e8f4a61', 'SERVERS', 0, 0),
    ('ClientActionsPlugin', 'ForceRestart', 'Boolean', 'True', 'Closes applications without asking', '3f2b8c9e-1d4a-4e6b-9a7c-5b0d2e8f4a61', 'SERVERS', 0, 0);

INSERT INTO TwoLetterISOLanguage (Name) VALUES ('en'), ('de');

INSERT INTO LanguageAssignment (Component, KeyName, en, de) VALUES
    ('Global', 'OK', 'OK', 'OK'),
    ('Global', 'CANCEL', 'Cancel', 'Abbrechen'),
    ('Global', 'HELP', 'Help', NULL),
    ('ActionPanel', 'CLIENT', 'Client', 'Client'),
    ('ActionPanel', 'ADMINISTRATION', 'Administration', 'Verwaltung'),
    ('ActionPanel', 'CONTEXT', 'Context', 'Kontext'),
    ('ActionPanel', 'RESTART_COMPUTER', 'Restart computer', 'Computer neu starten'),
    ('ActionPanel', 'SERVICES', 'Services', 'Dienste'),
    ('ActionPanel', 'COMPUTER_LISTS', 'Computer lists', 'Computerlisten'),
    ('ActionPanel', 'PLUGIN_NOT_FOUND', 'The plugin was not found on the server.', 'Das Plugin wurde auf dem Server nicht gefunden.'),
    ('ActionPanel', 'Ping_Failed_Message', 'Ping of {0} failed.', NULL),
    ('ActionPanel', 'PING_SUCCEEDED_MESSAGE', 'Ping of {0} succeeded.', 'Ping von {0} erfolgreich.'),
    ('ActionPanel', 'PING_REQUEST', 'Ping', 'Ping'),
    ('ActionPanel', 'COMPUTER_NOT_REACHABLE', 'The computer is not reachable:', 'Der Computer ist nicht erreichbar:'),
    ('ActionPanel', 'COMPUTERS', 'Computers', 'Computer'),
    ('ActionPanel', 'USERS', 'Users', 'Benutzer'),
    ('ActionPanel', 'CLOSE', 'Close', 'Schließen'),
    ('ActionPanel', 'CLOSE_ALL', 'Close all', 'Alle schließen'),
    ('ActionPanel', 'CLOSE_ALL_BUT_THIS', 'Close all but this', 'Alle anderen schließen'),
    ('ActionPanel', 'DETACH', 'Detach', 'Abdocken'),
    ('ActionPanel', 'MULTIPLE_COMPUTERS', 'Multiple computers', 'Mehrere Computer'),
    ('ActionPanel', 'SELECT_ONE_COMPUTER', 'Select one computer.', 'Wählen Sie einen Computer.'),
    ('ActionPanel', 'SELECT_ONLY_ONE_COMPUTER', 'Select only one computer.', 'Wählen Sie nur einen Computer.'),
    ('ActionPanel', 'SELECT_AT_LEAST_ONE_COMPUTER', 'Select at least one computer.', 'Wählen Sie mindestens einen Computer.'),
    ('ActionPanel', 'ACTION_NOT_FOUND', 'Action not found', 'Aktion nicht gefunden'),
    ('ActionPanel', 'Logged in user:', 'Logged in user:', 'Angemeldeter Benutzer:'),
    ('ActionPanel', 'Web service version:', 'Web service version:', 'Webdienst-Version:'),
    ('ActionPanel', 'Application version:', 'Application version:', 'Anwendungsversion:'),
    ('ActionPanel', 'Application version on server:', 'Application version on server:', 'Anwendungsversion auf dem Server:'),
    ('ActionPanel', 'License:', 'License:', 'Lizenz:'),
    ('ActionPanel', 'Expiration date:', 'Expiration date:', 'Ablaufdatum:'),
    ('ActionPanel', 'Domains:', 'Domains:', 'Domänen:'),
    ('ActionPanel', 'Site codes:', 'Site codes:', 'Standortcodes:'),
    ('ActionPanel', 'EDIT', 'Edit', 'Bearbeiten'),
    ('ActionPanel', 'ADMIN_TITLE', 'ActionPanel administration', 'ActionPanel-Verwaltung'),
    ('ActionPanel', 'Q_DELETE_ACTION', 'Delete this entry?', 'Diesen Eintrag löschen?'),
    ('ActionPanel', 'Q_DELETE_APPCONFIG', 'Delete this configuration?', 'Diese Konfiguration löschen?'),
    ('ActionPanel', 'ERROR_APPCONFIG_EXISTS', 'This configuration already exists.', 'Diese Konfiguration gibt es schon.'),
    ('ActionPanel', 'LOADING_IMAGES', 'Loading images ...', 'Bilder werden geladen ...'),
    ('ActionPanel', 'LOADING_IMAGE_KEYWORDS', 'Loading image keywords ...', 'Bildschlagwörter werden geladen ...'),
    ('ActionPanel', 'DEVICE_COLLECTIONS', 'Device collections', 'Gerätesammlungen'),
    ('ActionPanel', 'CONFIGURATION', 'Configuration', 'Konfiguration'),
    ('ActionPanel', 'READONLY', '(read only)', '(schreibgeschützt)'),
    ('ActionPanel', 'NEXT', 'Next', 'Weiter'),
    ('ActionPanel', 'PREVIOUS', 'Previous', 'Zurück'),
    ('ActionPanel', 'ERROR', 'Error', 'Fehler'),
    ('ActionPanel', 'ADD', 'Add', 'Hinzufügen'),
    ('ActionPanel', 'REFRESH', 'Refresh', 'Aktualisieren'),
    ('ActionPanel', 'TAB_SEPARATED', 'Tab separated', 'Tabulatorgetrennt'),
    ('ActionPanel', 'CHARACTER_SEPARATED', 'Character separated', 'Zeichengetrennt'),
    ('ClientActionsPlugin', 'RESTART_QUESTION', 'Restart the selected computers?', 'Die gewählten Computer neu starten?');

INSERT INTO Computers (ResourceID, Name, Image, Domain, UserName, OperatingSystem, IPAddress, MACAddress, LastLogon, Reachable) VALUES
    (16777217, 'PC0001', 'Computer.png', 'STANDIN', 'STANDIN\anna', 'Windows 10 Enterprise', '10.0.0.11', '00:15:5D:00:00:11', '2024-03-04 08:12:00', 1),
    (16777218, 'PC0002', 'Computer.png', 'STANDIN', 'STANDIN\ben', 'Windows 11 Enterprise', '10.0.0.12', '00:15:5D:00:00:12', '2024-03-04 09:40:00', 0),
    (16777219, 'NB0003', 'Notebook.png', 'STANDIN', 'STANDIN\carla', 'Windows 11 Enterprise', '10.0.0.13', '00:15:5D:00:00:13', '2024-03-01 17:05:00', 1),
    (16777220, 'SRV0004', 'Server.png', 'STANDIN', '', 'Windows Server 2022', '10.0.1.4', '00:15:5D:00:01:04', '2024-02-28 06:00:00', 1);

INSERT INTO Users (ResourceID, Name, FullName, Domain, Mail, Department) VALUES
    (2063597569, 'anna', 'Anna Berger', 'STANDIN', 'anna@standin.local', 'Finance'),
    (2063597570, 'ben', 'Ben Cohen', 'STANDIN', 'ben@standin.local', 'IT'),
    (2063597571, 'carla', 'Carla Diaz', 'STANDIN', 'carla@standin.local', 'Sales');

INSERT INTO ComputerList (ID, Name, UserName, Description, IsSystemList) VALUES (1, 'Servers', 'SYSTEM', 'All servers', 1);
INSERT INTO ComputerListItem (ListID, ResourceID, Name) VALUES (1, 16777220, 'SRV0004');

INSERT INTO CollectionFolders (ContainerNodeID, ParentContainerNodeID, Name, ObjectType) VALUES
    (16777217, 0, 'Software', 5000),
    (16777218, 16777217, 'Office', 5000),
    (16777219, 16777217, 'Browsers', 5000),
    (16777220, 0, 'Operating systems', 5000);

INSERT INTO RoleMembers (Role, UserName) VALUES ('ActionPanelUsers', '*'), ('ActionPanelAdmins', '*');

INSERT INTO PluginVersionConfig (Name, Version, LastUpdate, Functions, Description, HelpLink) VALUES
    ('ClientActionsPlugin', '1.0.0.0', '2024-03-01 12:00:00', 'Restart;Services', 'Client actions', 'http://127.0.0.1/help/ClientActionsPlugin');

INSERT INTO RequiredDirectoryConfig (Name) VALUES ('Scripts'), ('Logs');

INSERT INTO IconKeywords (Path, Name, Keywords) VALUES
    ('Resources/Images/', 'Admin.png', 'administration,settings'),
    ('Resources/Images/', 'Client.png', 'client,computer'),
    ('Resources/Images/', 'List.png', 'list,computer list'),
    ('Resources/Images/', 'Ping.png', 'ping,network'),
    ('Resources/Images/', 'Restart.png', 'restart,reboot'),
    ('Resources/Images/', 'Services.png', 'services,windows');
