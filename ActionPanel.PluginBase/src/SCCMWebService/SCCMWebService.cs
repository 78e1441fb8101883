/*
 * Wraps a remote SOAP web service in a typed client proxy built on SoapHttpClientProtocol. Each
 * operation has a blocking form that calls Invoke and casts the first returned object. It also has
 * an event-based form that calls InvokeAsync with a lazily created SendOrPostCallback, whose
 * handler wraps the InvokeCompletedEventArgs in the operation's own event-args type and raises its
 * Completed event. Both forms send the SOAP header held in the SCCMSoapHeaderValue member, so that
 * member must be set before any call. Callers subscribe to the declared events to learn the
 * result, error or cancellation of asynchronous calls.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Xml.Serialization;
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol{
        
        /// <summary>
        /// Handlers attached with += run one after another, in the order they were added, each time
        /// the event is raised. An exception thrown by one handler stops the later handlers in the
        /// list from running.
        /// </summary>
        public event CreateCollectionListCompletedEventHandler CreateCollectionListCompleted;
        
        /// <summary>
        /// Code outside this class can only add or remove handlers on these events. Only the class
        /// itself can raise them or test them for null, as the completion handlers at the end of
        /// the class do.
        /// </summary>
        public event DeleteCollectionListCompletedEventHandler DeleteCollectionListCompleted;
        
        /// <summary>
        /// Adding the same handler twice makes it run twice per completion. Removing a handler that
        /// was never added does nothing and does not throw.
        /// </summary>
        public event RemoveCollectionListItemCompletedEventHandler RemoveCollectionListItemCompleted;
        
        public event RemoveCollectionListItemsCompletedEventHandler RemoveCollectionListItemsCompleted;
        
        public event AddCollectionListItemsCompletedEventHandler AddCollectionListItemsCompleted;
        
        /// <summary>
        /// Each event has its own delegate type named after its operation. The compiler therefore
        /// rejects attaching a handler whose signature fits a different operation's args type.
        /// </summary>
        public event UpdateCollectionListCompletedEventHandler UpdateCollectionListCompleted;
        
        public event AddCollectionListItemCompletedEventHandler AddCollectionListItemCompleted;
        
        public event GetCollectionListItemsCompletedEventHandler GetCollectionListItemsCompleted;
        
        public event GetComputerListsDistinctCompletedEventHandler GetComputerListsDistinctCompleted;
        
        public event GetComputerListItemsCompletedEventHandler GetComputerListItemsCompleted;
        
        public event GetComputerListsCompletedEventHandler GetComputerListsCompleted;
        
        public event GetComputerSearchColumnsCompletedEventHandler GetComputerSearchColumnsCompleted;
        
        public event GetPluginVersionConfigCompletedEventHandler GetPluginVersionConfigCompleted;
        
        /// <summary>
        /// GetPluginVersionConfig1Completed is a separate event with its own delegate type and
        /// invocation list. A handler on GetPluginVersionConfigCompleted never sees what is
        /// delivered here, and the reverse holds too.
        /// </summary>
        public event GetPluginVersionConfig1CompletedEventHandler GetPluginVersionConfig1Completed;
        
        public event GetResetComputerInstallFilterRegexCompletedEventHandler GetResetComputerInstallFilterRegexCompleted;
        
        public event GetRequiredDirectoryConfigCompletedEventHandler GetRequiredDirectoryConfigCompleted;
        
        public event GetSoftwareAllocationStatusCompletedEventHandler GetSoftwareAllocationStatusCompleted;
        
        public event GetSoftwareAllocationCompletedEventHandler GetSoftwareAllocationCompleted;
        
        public event GetImageListCompletedEventHandler GetImageListCompleted;
        
        public event GetStandardSoftwareCompletedEventHandler GetStandardSoftwareCompleted;
        
        public event CreateSoftwareAllocationTableCompletedEventHandler CreateSoftwareAllocationTableCompleted;
        
        public event UpdateIconKeywordsCompletedEventHandler UpdateIconKeywordsCompleted;
        
        public event CreateComputerListCompletedEventHandler CreateComputerListCompleted;
        
        public event SaveComputerListCompletedEventHandler SaveComputerListCompleted;
        
        public event UpdatePluginVersionConfigCompletedEventHandler UpdatePluginVersionConfigCompleted;
        
        public event UpdateRequiredDirectoryConfigCompletedEventHandler UpdateRequiredDirectoryConfigCompleted;
        
        public event ExecuteScriptCompletedEventHandler ExecuteScriptCompleted;
        
        /// <summary>
        /// ExecuteScriptCompleted and ExecuteScript1Completed through ExecuteScript5Completed are
        /// six independent events. Code that waits for any of them must subscribe to each one it
        /// cares about.
        /// </summary>
        public event ExecuteScript1CompletedEventHandler ExecuteScript1Completed;
        
        public event ExecuteScript2CompletedEventHandler ExecuteScript2Completed;
        
        public event ExecuteScript3CompletedEventHandler ExecuteScript3Completed;
        
        public event ExecuteScript4CompletedEventHandler ExecuteScript4Completed;
        
        public event ExecuteScript5CompletedEventHandler ExecuteScript5Completed;
        
        public event GetScriptsCompletedEventHandler GetScriptsCompleted;
        
        public event ImportPowershellScriptsCompletedEventHandler ImportPowershellScriptsCompleted;
        
        public event GetScriptExecutionStatusCompletedEventHandler GetScriptExecutionStatusCompleted;
        
        public event GetScriptCompletedEventHandler GetScriptCompleted;
        
        public event GetScript1CompletedEventHandler GetScript1Completed;
        
        public event UpdateScriptApprovalStateCompletedEventHandler UpdateScriptApprovalStateCompleted;
        
        public event UpdateScriptApprovalState1CompletedEventHandler UpdateScriptApprovalState1Completed;
        
        public event UpdateScriptApprovalState2CompletedEventHandler UpdateScriptApprovalState2Completed;
        
        public event CreateScriptCompletedEventHandler CreateScriptCompleted;
        
        public event DoMatchingCompletedEventHandler DoMatchingCompleted;
        
        public event AddMatchProductCompletedEventHandler AddMatchProductCompleted;
        
        public event AddMatchProductRuleCompletedEventHandler AddMatchProductRuleCompleted;
        
        public event UpdateMatchProductRuleCompletedEventHandler UpdateMatchProductRuleCompleted;
        
        public event UpdateMatchProductCompletedEventHandler UpdateMatchProductCompleted;
        
        public event DeleteMatchProductCompletedEventHandler DeleteMatchProductCompleted;
        
        public event DeleteMatchProductsCompletedEventHandler DeleteMatchProductsCompleted;
        
        public event DeleteMatchProductRuleCompletedEventHandler DeleteMatchProductRuleCompleted;
        
        public event GetMatchProductsCompletedEventHandler GetMatchProductsCompleted;
        
        public event GetMatchProductRulesCompletedEventHandler GetMatchProductRulesCompleted;
        
        public event GetMatchProduct2ResultsCompletedEventHandler GetMatchProduct2ResultsCompleted;
        
        public event DeleteMatchProductResultsCompletedEventHandler DeleteMatchProductResultsCompleted;
        
        public event ImportMatchProductsCompletedEventHandler ImportMatchProductsCompleted;
        
        public event GetMatchProductsCompleteCompletedEventHandler GetMatchProductsCompleteCompleted;
        
        public event GetSQLClientPropertiesCompletedEventHandler GetSQLClientPropertiesCompleted;
        
        /// <summary>
        /// RerunPackagesCompleted, RerunPackageExCompleted and RerunPackageCompleted each keep
        /// their own handler list. Subscribing to one of them does not subscribe to the others.
        /// </summary>
        public event RerunPackagesCompletedEventHandler RerunPackagesCompleted;
        
        public event RerunPackageExCompletedEventHandler RerunPackageExCompleted;
        
        public event RerunPackageCompletedEventHandler RerunPackageCompleted;
        
        public event ResetPolicyCompletedEventHandler ResetPolicyCompleted;
        
        public event ResetPolicy1CompletedEventHandler ResetPolicy1Completed;
        
        public event CreateADComputerAccountCompletedEventHandler CreateADComputerAccountCompleted;
        
        public event CreateADComputerAccount1CompletedEventHandler CreateADComputerAccount1Completed;
        
        public event ImportComputerCompletedEventHandler ImportComputerCompleted;
        
        public event ImportComputerWithSMBIOSGUIDCompletedEventHandler ImportComputerWithSMBIOSGUIDCompleted;
        
        public event ImportComputerListCompletedEventHandler ImportComputerListCompleted;
        
        public event ImportComputerListExCompletedEventHandler ImportComputerListExCompleted;
        
        public event ImportComputerList2CompletedEventHandler ImportComputerList2Completed;
        
        public event ImportMachineEntryCompletedEventHandler ImportMachineEntryCompleted;
        
        public event ImportMachineEntry1CompletedEventHandler ImportMachineEntry1Completed;
        
        public event ImportMachineEntryListCompletedEventHandler ImportMachineEntryListCompleted;
        
        public event InitiateDataDiscoveryCompletedEventHandler InitiateDataDiscoveryCompleted;
        
        public event InitiateDataDiscovery1CompletedEventHandler InitiateDataDiscovery1Completed;
        
        public event InitiateHardwareInventoryCompletedEventHandler InitiateHardwareInventoryCompleted;
        
        public event InitiateHardwareInventory1CompletedEventHandler InitiateHardwareInventory1Completed;
        
        public event InitiateSoftwareInventoryCompletedEventHandler InitiateSoftwareInventoryCompleted;
        
        public event InitiateSoftwareInventory1CompletedEventHandler InitiateSoftwareInventory1Completed;
        
        public event InitiateWindowsInstallerSourceListUpdateCompletedEventHandler InitiateWindowsInstallerSourceListUpdateCompleted;
        
        public event InitiateWindowsInstallerSourceListUpdate1CompletedEventHandler InitiateWindowsInstallerSourceListUpdate1Completed;
        
        public event IsInRoleCompletedEventHandler IsInRoleCompleted;
        
        public event IsInRole1CompletedEventHandler IsInRole1Completed;
        
        public event CheckRolesCompletedEventHandler CheckRolesCompleted;
        
        public event CheckRoles1CompletedEventHandler CheckRoles1Completed;
        
        public event IsMsiInProgressCompletedEventHandler IsMsiInProgressCompleted;
        
        public event KillTaskCompletedEventHandler KillTaskCompleted;
        
        public event ReadRemoteFileCompletedEventHandler ReadRemoteFileCompleted;
        
        public event ReadRemoteFile1CompletedEventHandler ReadRemoteFile1Completed;
        
        public event ReadLogFileCompletedEventHandler ReadLogFileCompleted;
        
        public event ReadLogFile1CompletedEventHandler ReadLogFile1Completed;
        
        public event RemoveComputerDuplicatesCompletedEventHandler RemoveComputerDuplicatesCompleted;
        
        public event RestartComputerCompletedEventHandler RestartComputerCompleted;
        
        public event RestartComputer1CompletedEventHandler RestartComputer1Completed;
        
        public event RequestAndEvaluateMachinePolicyCompletedEventHandler RequestAndEvaluateMachinePolicyCompleted;
        
        public event RequestAndEvaluateMachinePolicy1CompletedEventHandler RequestAndEvaluateMachinePolicy1Completed;
        
        public event ResolveComputerCompletedEventHandler ResolveComputerCompleted;
        
        public event ResetComputerCompletedEventHandler ResetComputerCompleted;
        
        public event RunCustomActionCompletedEventHandler RunCustomActionCompleted;
        
        public event RunPowerShellScriptCompletedEventHandler RunPowerShellScriptCompleted;
        
        /// <summary>
        /// The numbered RunPowerShellScript events each use their own delegate type. A single
        /// handler method can only serve several of them if its signature fits every one of those
        /// types.
        /// </summary>
        public event RunPowerShellScript1CompletedEventHandler RunPowerShellScript1Completed;
        
        public event RunPowerShellScriptLocalCompletedEventHandler RunPowerShellScriptLocalCompleted;
        
        public event RunPowerShellScriptLocal1CompletedEventHandler RunPowerShellScriptLocal1Completed;
        
        public event RunPowerShellScriptWithResultSetCompletedEventHandler RunPowerShellScriptWithResultSetCompleted;
        
        public event RunPowerShellScriptWithResultSet1CompletedEventHandler RunPowerShellScriptWithResultSet1Completed;
        
        public event RunPowerShellScriptWithResultSet2CompletedEventHandler RunPowerShellScriptWithResultSet2Completed;
        
        public event RunPowerShellScriptWithResultSet3CompletedEventHandler RunPowerShellScriptWithResultSet3Completed;
        
        public event RunPowerShellScriptWithResultStringCompletedEventHandler RunPowerShellScriptWithResultStringCompleted;
        
        public event RunPowerShellScriptWithResultString1CompletedEventHandler RunPowerShellScriptWithResultString1Completed;
        
        public event RunPowerShellScriptWithResultString2CompletedEventHandler RunPowerShellScriptWithResultString2Completed;
        
        public event RunPowerShellScriptWithResultString3CompletedEventHandler RunPowerShellScriptWithResultString3Completed;
        
        public event CreateClientCompletedEventHandler CreateClientCompleted;
        
        public event StartOSDeploymentCompletedEventHandler StartOSDeploymentCompleted;
        
        public event ServicePauseCompletedEventHandler ServicePauseCompleted;
        
        public event ServiceResumeCompletedEventHandler ServiceResumeCompleted;
        
        public event ServiceStartCompletedEventHandler ServiceStartCompleted;
        
        public event ServiceStatusCompletedEventHandler ServiceStatusCompleted;
        
        public event ServiceStopCompletedEventHandler ServiceStopCompleted;
        
        public event SetCacheDirectoryCompletedEventHandler SetCacheDirectoryCompleted;
        
        public event SetCacheSizeCompletedEventHandler SetCacheSizeCompleted;
        
        public event SetComputerVariablesCompletedEventHandler SetComputerVariablesCompleted;
        
        public event SetComputerVariables1CompletedEventHandler SetComputerVariables1Completed;
        
        public event SetEventlogSizeCompletedEventHandler SetEventlogSizeCompleted;
        
        public event SetHTTPPortCompletedEventHandler SetHTTPPortCompleted;
        
        public event ShutdownComputerCompletedEventHandler ShutdownComputerCompleted;
        
        public event ShutdownComputer1CompletedEventHandler ShutdownComputer1Completed;
        
        public event StartProcessCompletedEventHandler StartProcessCompleted;
        
        public event StartSMSActiveDirectorySystemDiscoveryCompletedEventHandler StartSMSActiveDirectorySystemDiscoveryCompleted;
        
        public event StartSMSActiveDirectorySystemGroupDiscoveryCompletedEventHandler StartSMSActiveDirectorySystemGroupDiscoveryCompleted;
        
        public event StartSMSActiveDirectoryUserDiscoveryCompletedEventHandler StartSMSActiveDirectoryUserDiscoveryCompleted;
        
        public event TestWinRMCompletedEventHandler TestWinRMCompleted;
        
        public event UninstallMsiCompletedEventHandler UninstallMsiCompleted;
        
        public event RepairMsiCompletedEventHandler RepairMsiCompleted;
        
        public event UpdateCustomInventoryCompletedEventHandler UpdateCustomInventoryCompleted;
        
        public event UpdateCustomInventory1CompletedEventHandler UpdateCustomInventory1Completed;
        
        public event CheckSqlTableExistsCompletedEventHandler CheckSqlTableExistsCompleted;
        
        public event CheckSqlTableExists1CompletedEventHandler CheckSqlTableExists1Completed;
        
        public event UpdateCustomInventoryTableCompletedEventHandler UpdateCustomInventoryTableCompleted;
        
        public event UpdateCustomInventoryTable1CompletedEventHandler UpdateCustomInventoryTable1Completed;
        
        public event UpdateMembershipsCompletedEventHandler UpdateMembershipsCompleted;
        
        public event VerifyNoCircularDependenciesCompletedEventHandler VerifyNoCircularDependenciesCompleted;
        
        public event WakeUpComputerCompletedEventHandler WakeUpComputerCompleted;
        
        public event PingCompletedEventHandler PingCompleted;
        
        public event ProduceKafkaMessageCompletedEventHandler ProduceKafkaMessageCompleted;
        
        public event AddUserToCollectionCompletedEventHandler AddUserToCollectionCompleted;
        
        public event AddUsersToCollectionCompletedEventHandler AddUsersToCollectionCompleted;
        
        public event AddClientToCollection2CompletedEventHandler AddClientToCollection2Completed;
        
        public event AddClientToCollectionCompletedEventHandler AddClientToCollectionCompleted;
        
        public event AddClientToCollection1CompletedEventHandler AddClientToCollection1Completed;
        
        public event AddClientsToCollectionListCompletedEventHandler AddClientsToCollectionListCompleted;
        
        public event AddComputerListToCollectionListCompletedEventHandler AddComputerListToCollectionListCompleted;
        
        public event AddClientToCollection3CompletedEventHandler AddClientToCollection3Completed;
        
        public event AddClientToCollectionsCompletedEventHandler AddClientToCollectionsCompleted;
        
        public event AddClientsToCollectionCompletedEventHandler AddClientsToCollectionCompleted;
        
        public event AddToStandardCollectionsCompletedEventHandler AddToStandardCollectionsCompleted;
        
        public event GetCollectionRuleDirectCompletedEventHandler GetCollectionRuleDirectCompleted;
        
        public event GetCollectionRulesCompletedEventHandler GetCollectionRulesCompleted;
        
        public event GetCollectionMembershipsCompletedEventHandler GetCollectionMembershipsCompleted;
        
        public event GetCollectionsCompletedEventHandler GetCollectionsCompleted;
        
        public event GetCollections1CompletedEventHandler GetCollections1Completed;
        
        public event GetAllCollectionsByResourceIDCompletedEventHandler GetAllCollectionsByResourceIDCompleted;
        
        public event GetAllCollectionsByResourceID1CompletedEventHandler GetAllCollectionsByResourceID1Completed;
        
        public event GetCollectionFoldersCompletedEventHandler GetCollectionFoldersCompleted;
        
        public event GetCollectionFolders1CompletedEventHandler GetCollectionFolders1Completed;
        
        public event RemoveClientFromCollectionCompletedEventHandler RemoveClientFromCollectionCompleted;
        
        public event RemoveClientsFromCollectionCompletedEventHandler RemoveClientsFromCollectionCompleted;
        
        public event SetUserRulesCompletedEventHandler SetUserRulesCompleted;
        
        public event SetUserRules1CompletedEventHandler SetUserRules1Completed;
        
        public event SetCollectionRulesCompletedEventHandler SetCollectionRulesCompleted;
        
        public event SetCollectionRules1CompletedEventHandler SetCollectionRules1Completed;
        
        public event StartComputerCacheUpdateCycleCompletedEventHandler StartComputerCacheUpdateCycleCompleted;
        
        public event StopComputerCacheUpdateCycleCompletedEventHandler StopComputerCacheUpdateCycleCompleted;
        
        public event GetComputerCacheUpdateCycleDetailsCompletedEventHandler GetComputerCacheUpdateCycleDetailsCompleted;
        
        public event CheckPrerequisitesCompletedEventHandler CheckPrerequisitesCompleted;
        
        public event CancelClientCreatorQueueItemCompletedEventHandler CancelClientCreatorQueueItemCompleted;
        
        public event SetQueueItemStatusCompletedEventHandler SetQueueItemStatusCompleted;
        
        public event InsertMigrationQueueItemCompletedEventHandler InsertMigrationQueueItemCompleted;
        
        public event InsertDeleteComputerQueueItemCompletedEventHandler InsertDeleteComputerQueueItemCompleted;
        
        public event GetQueueStatusCodesCompletedEventHandler GetQueueStatusCodesCompleted;
        
        public event SetClientCreatorQueueCreatedCompletedEventHandler SetClientCreatorQueueCreatedCompleted;
        
        public event GetSessionTimeoutMinutesCompletedEventHandler GetSessionTimeoutMinutesCompleted;
        
        public event GetSoapHeaderEnabledCompletedEventHandler GetSoapHeaderEnabledCompleted;
        
        public event GetSessionTimeSecondsCompletedEventHandler GetSessionTimeSecondsCompleted;
        
        public event GetWebServiceRuntimeSecondsCompletedEventHandler GetWebServiceRuntimeSecondsCompleted;
        
        /// <summary>
        /// Each event field holds strong references to the objects whose methods are attached. A
        /// subscriber such as a window therefore stays reachable for as long as this proxy does,
        /// unless it detaches with -=.
        /// </summary>
        public event ReinitializeCompletedEventHandler ReinitializeCompleted;
        
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        public event GetUserGroupCacheCompletedEventHandler GetUserGroupCacheCompleted;
        
        public event GetUserGroupCache1CompletedEventHandler GetUserGroupCache1Completed;
        
        public event ResetCacheCompletedEventHandler ResetCacheCompleted;
        
        public event ResetCache1CompletedEventHandler ResetCache1Completed;
        
        public event ChangeEventLogOverflowActionCompletedEventHandler ChangeEventLogOverflowActionCompleted;
        
        public event CheckFolderExistsCompletedEventHandler CheckFolderExistsCompleted;
        
        public event CheckPermissionCompletedEventHandler CheckPermissionCompleted;
        
        public event CheckComputersCompletedEventHandler CheckComputersCompleted;
        
        public event CheckComputers1CompletedEventHandler CheckComputers1Completed;
        
        public event CheckComputerExistsCompletedEventHandler CheckComputerExistsCompleted;
        
        /// <summary>
        /// CheckComputerExists1Completed through CheckComputerExists4Completed are four distinct
        /// events. Each must be subscribed to separately, just like the unnumbered
        /// CheckComputerExistsCompleted.
        /// </summary>
        public event CheckComputerExists1CompletedEventHandler CheckComputerExists1Completed;
        
        public event CheckComputerExists2CompletedEventHandler CheckComputerExists2Completed;
        
        public event CheckComputerExists3CompletedEventHandler CheckComputerExists3Completed;
        
        public event CheckComputerExists4CompletedEventHandler CheckComputerExists4Completed;
        
        public event ClearEventlogCompletedEventHandler ClearEventlogCompleted;
        
        public event ClearPXEBootStateCompletedEventHandler ClearPXEBootStateCompleted;
        
        public event CanClearPXEBootStateCompletedEventHandler CanClearPXEBootStateCompleted;
        
        public event CreatePSExecProcessCompletedEventHandler CreatePSExecProcessCompleted;
        
        public event DeleteComputerCompletedEventHandler DeleteComputerCompleted;
        
        public event DisableComputerAccountCompletedEventHandler DisableComputerAccountCompleted;
        
        public event DeleteComputerFromADCompletedEventHandler DeleteComputerFromADCompleted;
        
        public event DeleteComputerVariablesCompletedEventHandler DeleteComputerVariablesCompleted;
        
        public event DeleteComputerVariables1CompletedEventHandler DeleteComputerVariables1Completed;
        
        public event DeleteComputerVariables2CompletedEventHandler DeleteComputerVariables2Completed;
        
        public event GetClientOperationTypesCompletedEventHandler GetClientOperationTypesCompleted;
        
        public event InitiateClientOperationCompletedEventHandler InitiateClientOperationCompleted;
        
        public event InitiateClientOperation1CompletedEventHandler InitiateClientOperation1Completed;
        
        public event ApproveClientsCompletedEventHandler ApproveClientsCompleted;
        
        public event ApproveClientCompletedEventHandler ApproveClientCompleted;
        
        public event UnapproveClientCompletedEventHandler UnapproveClientCompleted;
        
        public event UnapproveClientsCompletedEventHandler UnapproveClientsCompleted;
        
        public event BlockClientCompletedEventHandler BlockClientCompleted;
        
        public event BlockClient1CompletedEventHandler BlockClient1Completed;
        
        public event BlockClientsCompletedEventHandler BlockClientsCompleted;
        
        public event UnblockClientCompletedEventHandler UnblockClientCompleted;
        
        public event UnblockClient1CompletedEventHandler UnblockClient1Completed;
        
        public event UnblockClientsCompletedEventHandler UnblockClientsCompleted;
        
        public event InstallImmediatelyCompletedEventHandler InstallImmediatelyCompleted;
        
        public event ExecuteImmediatelyCompletedEventHandler ExecuteImmediatelyCompleted;
        
        public event ExecutePowerShellScriptCompletedEventHandler ExecutePowerShellScriptCompleted;
        
        public event ExecuteStoredPocedureCompletedEventHandler ExecuteStoredPocedureCompleted;
        
        public event ExecuteStoredPocedure1CompletedEventHandler ExecuteStoredPocedure1Completed;
        
        public event ExecuteSQLCommandCompletedEventHandler ExecuteSQLCommandCompleted;
        
        public event ExecuteSQLCommand1CompletedEventHandler ExecuteSQLCommand1Completed;
        
        public event EvaluateMembershipCompletedEventHandler EvaluateMembershipCompleted;
        
        public event GetAdvertisementInfoCompletedEventHandler GetAdvertisementInfoCompleted;
        
        public event GetAdvertisementInfo1CompletedEventHandler GetAdvertisementInfo1Completed;
        
        public event GetComputerDataByFilterCompletedEventHandler GetComputerDataByFilterCompleted;
        
        public event GetComputerDataByFilterExCompressedCompletedEventHandler GetComputerDataByFilterExCompressedCompleted;
        
        public event GetComputerDataByFilterExCompletedEventHandler GetComputerDataByFilterExCompleted;
        
        public event GetComputerDataByFilterEx1CompletedEventHandler GetComputerDataByFilterEx1Completed;
        
        public event GetUserDataCompletedEventHandler GetUserDataCompleted;
        
        public event GetComputerDefaultLanguageCompletedEventHandler GetComputerDefaultLanguageCompleted;
        
        public event GetComputerVariableCompletedEventHandler GetComputerVariableCompleted;
        
        public event GetComputerVariablesCompletedEventHandler GetComputerVariablesCompleted;
        
        public event GetComputerNameFromResourceIDCompletedEventHandler GetComputerNameFromResourceIDCompleted;
        
        public event GetCustomInventoryCompletedEventHandler GetCustomInventoryCompleted;
        
        public event GetCustomInventory1CompletedEventHandler GetCustomInventory1Completed;
        
        public event GetResourceIDCompletedEventHandler GetResourceIDCompleted;
        
        public event GetDataSetCompletedEventHandler GetDataSetCompleted;
        
        public event GetDataSet1CompletedEventHandler GetDataSet1Completed;
        
        public event GetDataSet2CompletedEventHandler GetDataSet2Completed;
        
        public event GetJoinedDataSetCompletedEventHandler GetJoinedDataSetCompleted;
        
        public event GetDataSet3CompletedEventHandler GetDataSet3Completed;
        
        public event GetDataSetCompressed7zipCompletedEventHandler GetDataSetCompressed7zipCompleted;
        
        public event GetDataSetCompressed7zip2CompletedEventHandler GetDataSetCompressed7zip2Completed;
        
        public event GetEventLogEntriesCompletedEventHandler GetEventLogEntriesCompleted;
        
        public event GetEventLogEntries1CompletedEventHandler GetEventLogEntries1Completed;
        
        public event GetEventLogEntries2CompletedEventHandler GetEventLogEntries2Completed;
        
        public event GetEventLogEntries3CompletedEventHandler GetEventLogEntries3Completed;
        
        public event GetEventLogOverflowActionCompletedEventHandler GetEventLogOverflowActionCompleted;
        
        public event GetLicenseInfoCompletedEventHandler GetLicenseInfoCompleted;
        
        public event GetPackageISVDataCompletedEventHandler GetPackageISVDataCompleted;
        
        public event GetPackagesCompletedEventHandler GetPackagesCompleted;
        
        public event GetPackagesByFilterCompletedEventHandler GetPackagesByFilterCompleted;
        
        public event GetPowerShellScriptPropertiesCompletedEventHandler GetPowerShellScriptPropertiesCompleted;
        
        public event GetPowerShellScriptProperties1CompletedEventHandler GetPowerShellScriptProperties1Completed;
        
        public event GetPowerShellScriptFilesCompletedEventHandler GetPowerShellScriptFilesCompleted;
        
        public event GetPowerShellScriptFiles1CompletedEventHandler GetPowerShellScriptFiles1Completed;
        
        public event GetPowerShellScriptFilesExCompletedEventHandler GetPowerShellScriptFilesExCompleted;
        
        public event GetFileContentCompletedEventHandler GetFileContentCompleted;
        
        public event GetLogFileCompletedEventHandler GetLogFileCompleted;
        
        public event GetRegistryValuesCompletedEventHandler GetRegistryValuesCompleted;
        
        public event GetRegistryValues1CompletedEventHandler GetRegistryValues1Completed;
        
        public event GetRemoteLogFilesCompletedEventHandler GetRemoteLogFilesCompleted;
        
        public event GetRemoteLogFiles1CompletedEventHandler GetRemoteLogFiles1Completed;
        
        public event GetReplacementStringsCompletedEventHandler GetReplacementStringsCompleted;
        
        public event GetSCCMLogFilesCompletedEventHandler GetSCCMLogFilesCompleted;
        
        public event GetSCCMLogFiles1CompletedEventHandler GetSCCMLogFiles1Completed;
        
        public event GetResourcesFromCollectionCompletedEventHandler GetResourcesFromCollectionCompleted;
        
        public event GetResourceIDFromComputernameCompletedEventHandler GetResourceIDFromComputernameCompleted;
        
        public event GetClientPropertiesCompletedEventHandler GetClientPropertiesCompleted;
        
        public event GetClientPropertiesExCompletedEventHandler GetClientPropertiesExCompleted;
        
        public event GetSCCMClientPropertiesCompletedEventHandler GetSCCMClientPropertiesCompleted;
        
        public event GetSCCMClientProperties1CompletedEventHandler GetSCCMClientProperties1Completed;
        
        public event GetReportServerCompletedEventHandler GetReportServerCompleted;
        
        public event GetRequestingUserCompletedEventHandler GetRequestingUserCompleted;
        
        public event GetSiteCodeCompletedEventHandler GetSiteCodeCompleted;
        
        public event GetSiteServerCompletedEventHandler GetSiteServerCompleted;
        
        public event GetSiteInformationCompletedEventHandler GetSiteInformationCompleted;
        
        public event GetSiteInfoCompletedEventHandler GetSiteInfoCompleted;
        
        public event GetSQLStringValueCompletedEventHandler GetSQLStringValueCompleted;
        
        public event GetSQLStringValue1CompletedEventHandler GetSQLStringValue1Completed;
        
        public event GetVersionCompletedEventHandler GetVersionCompleted;
        
        public event GetWMIInstancesCompletedEventHandler GetWMIInstancesCompleted;
        
        public event GetWMIInstances1CompletedEventHandler GetWMIInstances1Completed;
        
        public event GetWMIProcessListCompletedEventHandler GetWMIProcessListCompleted;
        
        public event GetSessionIDCompletedEventHandler GetSessionIDCompleted;
        
        public event GetCollectionsByResourceIDCompletedEventHandler GetCollectionsByResourceIDCompleted;
        
        public event GetInstalledSoftwareCompletedEventHandler GetInstalledSoftwareCompleted;
        
        public event GetInstalledSoftware1CompletedEventHandler GetInstalledSoftware1Completed;
        
        public event GetInstallCollectionsByResourceIDCompletedEventHandler GetInstallCollectionsByResourceIDCompleted;
        
        /// <summary>
        /// This is the last of the declared completion events. The operation methods follow, and
        /// each one pairs a blocking call with an Async starter and a private completion handler.
        /// </summary>
        public event GetOSDCollectionsCompletedEventHandler GetOSDCollectionsCompleted;
        
        /// <summary>
        /// Names the class member whose value is serialized into the SOAP header of this
        /// operation's request. The value is read when the call runs, so later changes affect only
        /// later calls. With the default direction the header is only sent, never read back from
        /// the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InsertClientCreatorQueueItem0", RequestElementName="InsertClientCreatorQueueItem0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InsertClientCreatorQueueItem0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InsertClientCreatorQueueItem0Result")]
        public WebServiceResultOfInt32 InsertClientCreatorQueueItem(QueueItem item) {
            // Invoke takes the name of this proxy method, not the wire name, and uses it to find
            // the attributes above by reflection. Renaming the method without updating this string
            // makes the call fail at run time. The array lists the arguments in parameter order.
            object[] results = this.Invoke("InsertClientCreatorQueueItem", new object[] {
                        item});
            // The results array holds the return value first, followed by any out or ref values.
            // This operation has neither, so index 0 is the only entry needed. The cast matches
            // the return type that the attributes above tell the deserializer to build.
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Calls started this way give their completion handlers a null
        /// UserState, so concurrent calls can't be told apart by that value.
        /// </summary>
        public void InsertClientCreatorQueueItemAsync(QueueItem item) {
            this.InsertClientCreatorQueueItemAsync(item, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. The outcome, including any failure, reaches
        /// callers only through the matching Completed event and is never thrown from here.
        /// userState comes back unchanged in the event args and is the key CancelAsync uses. The
        /// base protocol expects each non-null userState to be unique among calls still
        /// outstanding.
        /// </summary>
        public void InsertClientCreatorQueueItemAsync(QueueItem item, object userState) {
            // The callback delegate is created on the first asynchronous call and reused after
            // that. The null check keeps this setup one-time, however many calls follow.
            if ((this.InsertClientCreatorQueueItemOperationCompleted == null)) {
                this.InsertClientCreatorQueueItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertClientCreatorQueueItemOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context through AsyncOperation and
            // later posts the callback to it. When started from a UI thread, the completion
            // handler therefore runs on that UI thread.
            this.InvokeAsync("InsertClientCreatorQueueItem", new object[] {
                        item}, this.InsertClientCreatorQueueItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base protocol's completion data once the request finishes, fails or is
        /// cancelled. If no handler is attached, the outcome is dropped, with no exception and no
        /// other trace.
        /// </summary>
        private void OnInsertClientCreatorQueueItemOperationCompleted(object arg) {
            if ((this.InsertClientCreatorQueueItemCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs carrying the raw
                // results array plus Error, Cancelled and UserState. The cast recovers those
                // fields from the plain object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the whole results array and the Error, Cancelled and UserState values
                // into the operation's typed args. Error and Cancelled pass through unchanged, so
                // a handler must check them before relying on any result it reads.
                this.InsertClientCreatorQueueItemCompleted(this, new InsertClientCreatorQueueItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the queue-item call, this request carries the header held in the
        /// SCCMSoapHeaderValue member. That member must therefore hold the header values before
        /// this method or its Async form runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetApplicationVariables0", RequestElementName="GetApplicationVariables0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetApplicationVariables0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetApplicationVariables0Result")]
        public System.Data.DataSet GetApplicationVariables(string component) {
            // Uses the proxy method name to find this method's attributes, as the queue-item call
            // does. The wire name GetApplicationVariables0 comes only from the attribute above.
            object[] results = this.Invoke("GetApplicationVariables", new object[] {
                        component});
            // Entry 0 of the results is the deserialized DataSet, the only value this operation
            // returns.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload. Handlers then get a null UserState, which
        /// gives them no way to match a completion to one of several concurrent calls.
        /// </summary>
        public void GetApplicationVariablesAsync(string component) {
            this.GetApplicationVariablesAsync(component, null);
        }
        
        /// <summary>
        /// Returns before the service answers. The DataSet or any failure arrives later through the
        /// matching Completed event, and a distinct non-null userState lets CancelAsync target this
        /// call alone.
        /// </summary>
        public void GetApplicationVariablesAsync(string component, object userState) {
            // Creates the callback once per proxy instance and reuses it for every later
            // GetApplicationVariables call.
            if ((this.GetApplicationVariablesOperationCompleted == null)) {
                this.GetApplicationVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationVariablesOperationCompleted);
            }
            // Posts the completion through the synchronization context captured at this call, just
            // as the queue-item request does. The callback therefore runs on the starting thread's
            // context when one exists.
            this.InvokeAsync("GetApplicationVariables", new object[] {
                        component}, this.GetApplicationVariablesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base protocol's untyped completion into the operation's event. Without
        /// subscribers, the fetched DataSet, or any error, is discarded silently.
        /// </summary>
        private void OnGetApplicationVariablesOperationCompleted(object arg) {
            // The handler list is checked at completion time, not when the call starts. A handler
            // attached after the Async call starts but before the reply arrives is still raised.
            if ((this.GetApplicationVariablesCompleted != null)) {
                // Recovers the results array and status flags that InvokeAsync passes to its
                // callback as a plain object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender and the copied results, error,
                // cancellation flag and userState. Handlers run on the context captured when the
                // call started.
                this.GetApplicationVariablesCompleted(this, new GetApplicationVariablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
