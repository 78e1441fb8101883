namespace ActionPanel.PluginBase.SCCMWebService {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SCCMWebServiceSoap", Namespace="http://localhost/sccmwebservice")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationVariable[]))]
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SCCMSoapHeader sCCMSoapHeaderValueField;

        private System.Threading.SendOrPostCallback InsertClientCreatorQueueItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetApplicationVariablesOperationCompleted;

        private System.Threading.SendOrPostCallback GetApplicationVariables1OperationCompleted;

        private System.Threading.SendOrPostCallback GetApplicationVariables2OperationCompleted;

        private System.Threading.SendOrPostCallback GetApplicationVariableOperationCompleted;

        private System.Threading.SendOrPostCallback GetApplicationVariable1OperationCompleted;

        private System.Threading.SendOrPostCallback GetApplicationVariable2OperationCompleted;

        private System.Threading.SendOrPostCallback GetDatabaseConnectionsOperationCompleted;

        private System.Threading.SendOrPostCallback ReInitializeDatabaseConnectionsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDatabaseConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDatabaseConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback TestDatabaseConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDatabaseConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback StartMigrationOperationCompleted;

        private System.Threading.SendOrPostCallback StartMigration1OperationCompleted;

        private System.Threading.SendOrPostCallback SetApplicationVariableOperationCompleted;

        private System.Threading.SendOrPostCallback SetApplicationVariable1OperationCompleted;

        private System.Threading.SendOrPostCallback SetApplicationVariable2OperationCompleted;

        private System.Threading.SendOrPostCallback SetApplicationVariablesOperationCompleted;

        private System.Threading.SendOrPostCallback InsertApplicationVariablesOperationCompleted;

        private System.Threading.SendOrPostCallback CreateApplicationVariablesOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionListsOperationCompleted;

        private System.Threading.SendOrPostCallback ClearKafkaMessageServiceLogOperationCompleted;

        private System.Threading.SendOrPostCallback ClearSccmQueueServiceLogOperationCompleted;

        private System.Threading.SendOrPostCallback CreateCollectionListOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCollectionListOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveCollectionListItemOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveCollectionListItemsOperationCompleted;

        private System.Threading.SendOrPostCallback AddCollectionListItemsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCollectionListOperationCompleted;

        private System.Threading.SendOrPostCallback AddCollectionListItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionListItemsOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerListsDistinctOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerListItemsOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerListsOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerSearchColumnsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPluginVersionConfigOperationCompleted;

        private System.Threading.SendOrPostCallback GetPluginVersionConfig1OperationCompleted;

        private System.Threading.SendOrPostCallback GetResetComputerInstallFilterRegexOperationCompleted;

        private System.Threading.SendOrPostCallback GetRequiredDirectoryConfigOperationCompleted;

        private System.Threading.SendOrPostCallback GetSoftwareAllocationStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetSoftwareAllocationOperationCompleted;

        private System.Threading.SendOrPostCallback GetImageListOperationCompleted;

        private System.Threading.SendOrPostCallback GetStandardSoftwareOperationCompleted;

        private System.Threading.SendOrPostCallback CreateSoftwareAllocationTableOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIconKeywordsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateComputerListOperationCompleted;

        private System.Threading.SendOrPostCallback SaveComputerListOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePluginVersionConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRequiredDirectoryConfigOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteScriptOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteScript1OperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteScript2OperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteScript3OperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteScript4OperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteScript5OperationCompleted;

        private System.Threading.SendOrPostCallback GetScriptsOperationCompleted;

        private System.Threading.SendOrPostCallback ImportPowershellScriptsOperationCompleted;

        private System.Threading.SendOrPostCallback GetScriptExecutionStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetScriptOperationCompleted;

        private System.Threading.SendOrPostCallback GetScript1OperationCompleted;

        private System.Threading.SendOrPostCallback UpdateScriptApprovalStateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateScriptApprovalState1OperationCompleted;

        private System.Threading.SendOrPostCallback UpdateScriptApprovalState2OperationCompleted;

        private System.Threading.SendOrPostCallback CreateScriptOperationCompleted;

        private System.Threading.SendOrPostCallback DoMatchingOperationCompleted;

        private System.Threading.SendOrPostCallback AddMatchProductOperationCompleted;

        private System.Threading.SendOrPostCallback AddMatchProductRuleOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMatchProductRuleOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMatchProductOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMatchProductOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMatchProductsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMatchProductRuleOperationCompleted;

        private System.Threading.SendOrPostCallback GetMatchProductsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMatchProductRulesOperationCompleted;

        private System.Threading.SendOrPostCallback GetMatchProduct2ResultsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMatchProductResultsOperationCompleted;

        private System.Threading.SendOrPostCallback ImportMatchProductsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMatchProductsCompleteOperationCompleted;

        private System.Threading.SendOrPostCallback GetSQLClientPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback RerunPackagesOperationCompleted;

        private System.Threading.SendOrPostCallback RerunPackageExOperationCompleted;

        private System.Threading.SendOrPostCallback RerunPackageOperationCompleted;

        private System.Threading.SendOrPostCallback ResetPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback ResetPolicy1OperationCompleted;

        private System.Threading.SendOrPostCallback CreateADComputerAccountOperationCompleted;

        private System.Threading.SendOrPostCallback CreateADComputerAccount1OperationCompleted;

        private System.Threading.SendOrPostCallback ImportComputerOperationCompleted;

        private System.Threading.SendOrPostCallback ImportComputerWithSMBIOSGUIDOperationCompleted;

        private System.Threading.SendOrPostCallback ImportComputerListOperationCompleted;

        private System.Threading.SendOrPostCallback ImportComputerListExOperationCompleted;

        private System.Threading.SendOrPostCallback ImportComputerList2OperationCompleted;

        private System.Threading.SendOrPostCallback ImportMachineEntryOperationCompleted;

        private System.Threading.SendOrPostCallback ImportMachineEntry1OperationCompleted;

        private System.Threading.SendOrPostCallback ImportMachineEntryListOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateDataDiscoveryOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateDataDiscovery1OperationCompleted;

        private System.Threading.SendOrPostCallback InitiateHardwareInventoryOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateHardwareInventory1OperationCompleted;

        private System.Threading.SendOrPostCallback InitiateSoftwareInventoryOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateSoftwareInventory1OperationCompleted;

        private System.Threading.SendOrPostCallback InitiateWindowsInstallerSourceListUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateWindowsInstallerSourceListUpdate1OperationCompleted;

        private System.Threading.SendOrPostCallback IsInRoleOperationCompleted;

        private System.Threading.SendOrPostCallback IsInRole1OperationCompleted;

        private System.Threading.SendOrPostCallback CheckRolesOperationCompleted;

        private System.Threading.SendOrPostCallback CheckRoles1OperationCompleted;

        private System.Threading.SendOrPostCallback IsMsiInProgressOperationCompleted;

        private System.Threading.SendOrPostCallback KillTaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReadRemoteFileOperationCompleted;

        private System.Threading.SendOrPostCallback ReadRemoteFile1OperationCompleted;

        private System.Threading.SendOrPostCallback ReadLogFileOperationCompleted;

        private System.Threading.SendOrPostCallback ReadLogFile1OperationCompleted;

        private System.Threading.SendOrPostCallback RemoveComputerDuplicatesOperationCompleted;

        private System.Threading.SendOrPostCallback RestartComputerOperationCompleted;

        private System.Threading.SendOrPostCallback RestartComputer1OperationCompleted;

        private System.Threading.SendOrPostCallback RequestAndEvaluateMachinePolicyOperationCompleted;

        private System.Threading.SendOrPostCallback RequestAndEvaluateMachinePolicy1OperationCompleted;

        private System.Threading.SendOrPostCallback ResolveComputerOperationCompleted;

        private System.Threading.SendOrPostCallback ResetComputerOperationCompleted;

        private System.Threading.SendOrPostCallback RunCustomActionOperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptOperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScript1OperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptLocalOperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptLocal1OperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultSetOperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultSet1OperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultSet2OperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultSet3OperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultStringOperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultString1OperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultString2OperationCompleted;

        private System.Threading.SendOrPostCallback RunPowerShellScriptWithResultString3OperationCompleted;

        private System.Threading.SendOrPostCallback CreateClientOperationCompleted;

        private System.Threading.SendOrPostCallback StartOSDeploymentOperationCompleted;

        private System.Threading.SendOrPostCallback ServicePauseOperationCompleted;

        private System.Threading.SendOrPostCallback ServiceResumeOperationCompleted;

        private System.Threading.SendOrPostCallback ServiceStartOperationCompleted;

        private System.Threading.SendOrPostCallback ServiceStatusOperationCompleted;

        private System.Threading.SendOrPostCallback ServiceStopOperationCompleted;

        private System.Threading.SendOrPostCallback SetCacheDirectoryOperationCompleted;

        private System.Threading.SendOrPostCallback SetCacheSizeOperationCompleted;

        private System.Threading.SendOrPostCallback SetComputerVariablesOperationCompleted;

        private System.Threading.SendOrPostCallback SetComputerVariables1OperationCompleted;

        private System.Threading.SendOrPostCallback SetEventlogSizeOperationCompleted;

        private System.Threading.SendOrPostCallback SetHTTPPortOperationCompleted;

        private System.Threading.SendOrPostCallback ShutdownComputerOperationCompleted;

        private System.Threading.SendOrPostCallback ShutdownComputer1OperationCompleted;

        private System.Threading.SendOrPostCallback StartProcessOperationCompleted;

        private System.Threading.SendOrPostCallback StartSMSActiveDirectorySystemDiscoveryOperationCompleted;

        private System.Threading.SendOrPostCallback StartSMSActiveDirectorySystemGroupDiscoveryOperationCompleted;

        private System.Threading.SendOrPostCallback StartSMSActiveDirectoryUserDiscoveryOperationCompleted;

        private System.Threading.SendOrPostCallback TestWinRMOperationCompleted;

        private System.Threading.SendOrPostCallback UninstallMsiOperationCompleted;

        private System.Threading.SendOrPostCallback RepairMsiOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCustomInventoryOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCustomInventory1OperationCompleted;

        private System.Threading.SendOrPostCallback CheckSqlTableExistsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckSqlTableExists1OperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCustomInventoryTableOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCustomInventoryTable1OperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMembershipsOperationCompleted;

        private System.Threading.SendOrPostCallback VerifyNoCircularDependenciesOperationCompleted;

        private System.Threading.SendOrPostCallback WakeUpComputerOperationCompleted;

        private System.Threading.SendOrPostCallback PingOperationCompleted;

        private System.Threading.SendOrPostCallback ProduceKafkaMessageOperationCompleted;

        private System.Threading.SendOrPostCallback AddUserToCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback AddUsersToCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback AddClientToCollection2OperationCompleted;

        private System.Threading.SendOrPostCallback AddClientToCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback AddClientToCollection1OperationCompleted;

        private System.Threading.SendOrPostCallback AddClientsToCollectionListOperationCompleted;

        private System.Threading.SendOrPostCallback AddComputerListToCollectionListOperationCompleted;

        private System.Threading.SendOrPostCallback AddClientToCollection3OperationCompleted;

        private System.Threading.SendOrPostCallback AddClientToCollectionsOperationCompleted;

        private System.Threading.SendOrPostCallback AddClientsToCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback AddToStandardCollectionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionRuleDirectOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionRulesOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionMembershipsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollections1OperationCompleted;

        private System.Threading.SendOrPostCallback GetAllCollectionsByResourceIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllCollectionsByResourceID1OperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionFoldersOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionFolders1OperationCompleted;

        private System.Threading.SendOrPostCallback RemoveClientFromCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveClientsFromCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback SetUserRulesOperationCompleted;

        private System.Threading.SendOrPostCallback SetUserRules1OperationCompleted;

        private System.Threading.SendOrPostCallback SetCollectionRulesOperationCompleted;

        private System.Threading.SendOrPostCallback SetCollectionRules1OperationCompleted;

        private System.Threading.SendOrPostCallback StartComputerCacheUpdateCycleOperationCompleted;

        private System.Threading.SendOrPostCallback StopComputerCacheUpdateCycleOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerCacheUpdateCycleDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPrerequisitesOperationCompleted;

        private System.Threading.SendOrPostCallback CancelClientCreatorQueueItemOperationCompleted;

        private System.Threading.SendOrPostCallback SetQueueItemStatusOperationCompleted;

        private System.Threading.SendOrPostCallback InsertMigrationQueueItemOperationCompleted;

        private System.Threading.SendOrPostCallback InsertDeleteComputerQueueItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetQueueStatusCodesOperationCompleted;

        private System.Threading.SendOrPostCallback SetClientCreatorQueueCreatedOperationCompleted;

        private System.Threading.SendOrPostCallback GetSessionTimeoutMinutesOperationCompleted;

        private System.Threading.SendOrPostCallback GetSoapHeaderEnabledOperationCompleted;

        private System.Threading.SendOrPostCallback GetSessionTimeSecondsOperationCompleted;

        private System.Threading.SendOrPostCallback GetWebServiceRuntimeSecondsOperationCompleted;

        private System.Threading.SendOrPostCallback ReinitializeOperationCompleted;

        private System.Threading.SendOrPostCallback LogoutOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserGroupCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserGroupCache1OperationCompleted;

        private System.Threading.SendOrPostCallback ResetCacheOperationCompleted;

        private System.Threading.SendOrPostCallback ResetCache1OperationCompleted;

        private System.Threading.SendOrPostCallback ChangeEventLogOverflowActionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckFolderExistsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPermissionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckComputersOperationCompleted;

        private System.Threading.SendOrPostCallback CheckComputers1OperationCompleted;

        private System.Threading.SendOrPostCallback CheckComputerExistsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckComputerExists1OperationCompleted;

        private System.Threading.SendOrPostCallback CheckComputerExists2OperationCompleted;

        private System.Threading.SendOrPostCallback CheckComputerExists3OperationCompleted;

        private System.Threading.SendOrPostCallback CheckComputerExists4OperationCompleted;

        private System.Threading.SendOrPostCallback ClearEventlogOperationCompleted;

        private System.Threading.SendOrPostCallback ClearPXEBootStateOperationCompleted;

        private System.Threading.SendOrPostCallback CanClearPXEBootStateOperationCompleted;

        private System.Threading.SendOrPostCallback CreatePSExecProcessOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteComputerOperationCompleted;

        private System.Threading.SendOrPostCallback DisableComputerAccountOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteComputerFromADOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteComputerVariablesOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteComputerVariables1OperationCompleted;

        private System.Threading.SendOrPostCallback DeleteComputerVariables2OperationCompleted;

        private System.Threading.SendOrPostCallback GetClientOperationTypesOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateClientOperationOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateClientOperation1OperationCompleted;

        private System.Threading.SendOrPostCallback ApproveClientsOperationCompleted;

        private System.Threading.SendOrPostCallback ApproveClientOperationCompleted;

        private System.Threading.SendOrPostCallback UnapproveClientOperationCompleted;

        private System.Threading.SendOrPostCallback UnapproveClientsOperationCompleted;

        private System.Threading.SendOrPostCallback BlockClientOperationCompleted;

        private System.Threading.SendOrPostCallback BlockClient1OperationCompleted;

        private System.Threading.SendOrPostCallback BlockClientsOperationCompleted;

        private System.Threading.SendOrPostCallback UnblockClientOperationCompleted;

        private System.Threading.SendOrPostCallback UnblockClient1OperationCompleted;

        private System.Threading.SendOrPostCallback UnblockClientsOperationCompleted;

        private System.Threading.SendOrPostCallback InstallImmediatelyOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteImmediatelyOperationCompleted;

        private System.Threading.SendOrPostCallback ExecutePowerShellScriptOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteStoredPocedureOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteStoredPocedure1OperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteSQLCommandOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteSQLCommand1OperationCompleted;

        private System.Threading.SendOrPostCallback EvaluateMembershipOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdvertisementInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdvertisementInfo1OperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerDataByFilterOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerDataByFilterExCompressedOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerDataByFilterExOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerDataByFilterEx1OperationCompleted;

        private System.Threading.SendOrPostCallback GetUserDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerDefaultLanguageOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerVariableOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerVariablesOperationCompleted;

        private System.Threading.SendOrPostCallback GetComputerNameFromResourceIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomInventoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomInventory1OperationCompleted;

        private System.Threading.SendOrPostCallback GetResourceIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataSet1OperationCompleted;

        private System.Threading.SendOrPostCallback GetDataSet2OperationCompleted;

        private System.Threading.SendOrPostCallback GetJoinedDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataSet3OperationCompleted;

        private System.Threading.SendOrPostCallback GetDataSetCompressed7zipOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataSetCompressed7zip2OperationCompleted;

        private System.Threading.SendOrPostCallback GetEventLogEntriesOperationCompleted;

        private System.Threading.SendOrPostCallback GetEventLogEntries1OperationCompleted;

        private System.Threading.SendOrPostCallback GetEventLogEntries2OperationCompleted;

        private System.Threading.SendOrPostCallback GetEventLogEntries3OperationCompleted;

        private System.Threading.SendOrPostCallback GetEventLogOverflowActionOperationCompleted;

        private System.Threading.SendOrPostCallback GetLicenseInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetPackageISVDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetPackagesOperationCompleted;

        private System.Threading.SendOrPostCallback GetPackagesByFilterOperationCompleted;

        private System.Threading.SendOrPostCallback GetPowerShellScriptPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback GetPowerShellScriptProperties1OperationCompleted;

        private System.Threading.SendOrPostCallback GetPowerShellScriptFilesOperationCompleted;

        private System.Threading.SendOrPostCallback GetPowerShellScriptFiles1OperationCompleted;

        private System.Threading.SendOrPostCallback GetPowerShellScriptFilesExOperationCompleted;

        private System.Threading.SendOrPostCallback GetFileContentOperationCompleted;

        private System.Threading.SendOrPostCallback GetLogFileOperationCompleted;

        private System.Threading.SendOrPostCallback GetRegistryValuesOperationCompleted;

        private System.Threading.SendOrPostCallback GetRegistryValues1OperationCompleted;

        private System.Threading.SendOrPostCallback GetRemoteLogFilesOperationCompleted;

        private System.Threading.SendOrPostCallback GetRemoteLogFiles1OperationCompleted;

        private System.Threading.SendOrPostCallback GetReplacementStringsOperationCompleted;

        private System.Threading.SendOrPostCallback GetSCCMLogFilesOperationCompleted;

        private System.Threading.SendOrPostCallback GetSCCMLogFiles1OperationCompleted;

        private System.Threading.SendOrPostCallback GetResourcesFromCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetResourceIDFromComputernameOperationCompleted;

        private System.Threading.SendOrPostCallback GetClientPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback GetClientPropertiesExOperationCompleted;

        private System.Threading.SendOrPostCallback GetSCCMClientPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback GetSCCMClientProperties1OperationCompleted;

        private System.Threading.SendOrPostCallback GetReportServerOperationCompleted;

        private System.Threading.SendOrPostCallback GetRequestingUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetSiteCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetSiteServerOperationCompleted;

        private System.Threading.SendOrPostCallback GetSiteInformationOperationCompleted;

        private System.Threading.SendOrPostCallback GetSiteInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetSQLStringValueOperationCompleted;

        private System.Threading.SendOrPostCallback GetSQLStringValue1OperationCompleted;

        private System.Threading.SendOrPostCallback GetVersionOperationCompleted;

        private System.Threading.SendOrPostCallback GetWMIInstancesOperationCompleted;

        private System.Threading.SendOrPostCallback GetWMIInstances1OperationCompleted;

        private System.Threading.SendOrPostCallback GetWMIProcessListOperationCompleted;

        private System.Threading.SendOrPostCallback GetSessionIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetCollectionsByResourceIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetInstalledSoftwareOperationCompleted;

        private System.Threading.SendOrPostCallback GetInstalledSoftware1OperationCompleted;

        private System.Threading.SendOrPostCallback GetInstallCollectionsByResourceIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetOSDCollectionsOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public SCCMWebService() {
            this.Url = global::ActionPanel.PluginBase.Properties.Settings.Default.ActionPanel_PluginBase_SCCMWebService_SCCMWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public SCCMSoapHeader SCCMSoapHeaderValue {
            get {
                return this.sCCMSoapHeaderValueField;
            }
            set {
                this.sCCMSoapHeaderValueField = value;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((IsLocalFileSystemWebService(base.Url) == true 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
                            && (IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event InsertClientCreatorQueueItemCompletedEventHandler InsertClientCreatorQueueItemCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetApplicationVariablesCompletedEventHandler GetApplicationVariablesCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetApplicationVariables1CompletedEventHandler GetApplicationVariables1Completed;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetApplicationVariables2CompletedEventHandler GetApplicationVariables2Completed;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetApplicationVariableCompletedEventHandler GetApplicationVariableCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetApplicationVariable1CompletedEventHandler GetApplicationVariable1Completed;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetApplicationVariable2CompletedEventHandler GetApplicationVariable2Completed;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetDatabaseConnectionsCompletedEventHandler GetDatabaseConnectionsCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event ReInitializeDatabaseConnectionsCompletedEventHandler ReInitializeDatabaseConnectionsCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event DeleteDatabaseConnectionCompletedEventHandler DeleteDatabaseConnectionCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event UpdateDatabaseConnectionCompletedEventHandler UpdateDatabaseConnectionCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event TestDatabaseConnectionCompletedEventHandler TestDatabaseConnectionCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event CreateDatabaseConnectionCompletedEventHandler CreateDatabaseConnectionCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event StartMigrationCompletedEventHandler StartMigrationCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event StartMigration1CompletedEventHandler StartMigration1Completed;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event SetApplicationVariableCompletedEventHandler SetApplicationVariableCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event SetApplicationVariable1CompletedEventHandler SetApplicationVariable1Completed;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event SetApplicationVariable2CompletedEventHandler SetApplicationVariable2Completed;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event SetApplicationVariablesCompletedEventHandler SetApplicationVariablesCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event InsertApplicationVariablesCompletedEventHandler InsertApplicationVariablesCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event CreateApplicationVariablesCompletedEventHandler CreateApplicationVariablesCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event GetCollectionListsCompletedEventHandler GetCollectionListsCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event ClearKafkaMessageServiceLogCompletedEventHandler ClearKafkaMessageServiceLogCompleted;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
        public event ClearSccmQueueServiceLogCompletedEventHandler ClearSccmQueueServiceLogCompleted;
    }
}
