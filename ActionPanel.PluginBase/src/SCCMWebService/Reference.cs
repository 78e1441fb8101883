namespace ActionPanel.PluginBase.SCCMWebService
{
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientToCollection1CompletedEventHandler(object sender, AddClientToCollection1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientToCollection2CompletedEventHandler(object sender, AddClientToCollection2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InsertClientCreatorQueueItemCompletedEventHandler(object sender, InsertClientCreatorQueueItemCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertClientCreatorQueueItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertClientCreatorQueueItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetApplicationVariablesCompletedEventHandler(object sender, GetApplicationVariablesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetApplicationVariablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplicationVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetApplicationVariables1CompletedEventHandler(object sender, GetApplicationVariables1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetApplicationVariables1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplicationVariables1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ApplicationVariable[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicationVariable[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetApplicationVariables2CompletedEventHandler(object sender, GetApplicationVariables2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetApplicationVariables2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplicationVariables2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ApplicationVariable[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicationVariable[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetApplicationVariableCompletedEventHandler(object sender, GetApplicationVariableCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetApplicationVariableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplicationVariableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetApplicationVariable1CompletedEventHandler(object sender, GetApplicationVariable1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetApplicationVariable1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplicationVariable1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetApplicationVariable2CompletedEventHandler(object sender, GetApplicationVariable2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetApplicationVariable2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplicationVariable2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDatabaseConnectionsCompletedEventHandler(object sender, GetDatabaseConnectionsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDatabaseConnectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDatabaseConnectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DatabaseConnection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DatabaseConnection[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ReInitializeDatabaseConnectionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteDatabaseConnectionCompletedEventHandler(object sender, DeleteDatabaseConnectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteDatabaseConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteDatabaseConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateDatabaseConnectionCompletedEventHandler(object sender, UpdateDatabaseConnectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateDatabaseConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDatabaseConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void TestDatabaseConnectionCompletedEventHandler(object sender, TestDatabaseConnectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestDatabaseConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestDatabaseConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateDatabaseConnectionCompletedEventHandler(object sender, CreateDatabaseConnectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateDatabaseConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateDatabaseConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartMigrationCompletedEventHandler(object sender, StartMigrationCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartMigrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartMigrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MigrationTaskResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MigrationTaskResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartMigration1CompletedEventHandler(object sender, StartMigration1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartMigration1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartMigration1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MigrationTaskResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MigrationTaskResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetApplicationVariableCompletedEventHandler(object sender, SetApplicationVariableCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetApplicationVariableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetApplicationVariableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetApplicationVariable1CompletedEventHandler(object sender, SetApplicationVariable1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetApplicationVariable1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetApplicationVariable1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetApplicationVariable2CompletedEventHandler(object sender, SetApplicationVariable2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetApplicationVariable2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetApplicationVariable2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetApplicationVariablesCompletedEventHandler(object sender, SetApplicationVariablesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetApplicationVariablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetApplicationVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InsertApplicationVariablesCompletedEventHandler(object sender, InsertApplicationVariablesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertApplicationVariablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertApplicationVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateApplicationVariablesCompletedEventHandler(object sender, CreateApplicationVariablesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateApplicationVariablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateApplicationVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionListsCompletedEventHandler(object sender, GetCollectionListsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionListsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionListsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CollectionList[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CollectionList[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ClearKafkaMessageServiceLogCompletedEventHandler(object sender, ClearKafkaMessageServiceLogCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClearKafkaMessageServiceLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearKafkaMessageServiceLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ClearSccmQueueServiceLogCompletedEventHandler(object sender, ClearSccmQueueServiceLogCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClearSccmQueueServiceLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearSccmQueueServiceLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateCollectionListCompletedEventHandler(object sender, CreateCollectionListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateCollectionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateCollectionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteCollectionListCompletedEventHandler(object sender, DeleteCollectionListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteCollectionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteCollectionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RemoveCollectionListItemCompletedEventHandler(object sender, RemoveCollectionListItemCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RemoveCollectionListItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveCollectionListItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RemoveCollectionListItemsCompletedEventHandler(object sender, RemoveCollectionListItemsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RemoveCollectionListItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveCollectionListItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddCollectionListItemsCompletedEventHandler(object sender, AddCollectionListItemsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddCollectionListItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddCollectionListItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfCollectionListItem[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfCollectionListItem[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateCollectionListCompletedEventHandler(object sender, UpdateCollectionListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCollectionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCollectionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddCollectionListItemCompletedEventHandler(object sender, AddCollectionListItemCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddCollectionListItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddCollectionListItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfCollectionListItem Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfCollectionListItem)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionListItemsCompletedEventHandler(object sender, GetCollectionListItemsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionListItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionListItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CollectionListItem[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CollectionListItem[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerListsDistinctCompletedEventHandler(object sender, GetComputerListsDistinctCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerListsDistinctCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerListsDistinctCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfDataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfDataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerListItemsCompletedEventHandler(object sender, GetComputerListItemsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerListItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerListItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfDataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfDataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerListsCompletedEventHandler(object sender, GetComputerListsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerListsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerListsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerSearchColumnsCompletedEventHandler(object sender, GetComputerSearchColumnsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerSearchColumnsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerSearchColumnsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPluginVersionConfigCompletedEventHandler(object sender, GetPluginVersionConfigCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPluginVersionConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPluginVersionConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPluginVersionConfig1CompletedEventHandler(object sender, GetPluginVersionConfig1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPluginVersionConfig1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPluginVersionConfig1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PluginVersionConfigData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PluginVersionConfigData)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetResetComputerInstallFilterRegexCompletedEventHandler(object sender, GetResetComputerInstallFilterRegexCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetResetComputerInstallFilterRegexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetResetComputerInstallFilterRegexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetRequiredDirectoryConfigCompletedEventHandler(object sender, GetRequiredDirectoryConfigCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRequiredDirectoryConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRequiredDirectoryConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSoftwareAllocationStatusCompletedEventHandler(object sender, GetSoftwareAllocationStatusCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSoftwareAllocationStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareAllocationStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SoftwareAllocationStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SoftwareAllocationStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSoftwareAllocationCompletedEventHandler(object sender, GetSoftwareAllocationCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSoftwareAllocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareAllocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SoftwareAllocation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SoftwareAllocation[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetImageListCompletedEventHandler(object sender, GetImageListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetImageListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetImageListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public IconKeyword[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IconKeyword[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetStandardSoftwareCompletedEventHandler(object sender, GetStandardSoftwareCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStandardSoftwareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStandardSoftwareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateSoftwareAllocationTableCompletedEventHandler(object sender, CreateSoftwareAllocationTableCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateSoftwareAllocationTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateSoftwareAllocationTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateIconKeywordsCompletedEventHandler(object sender, UpdateIconKeywordsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateIconKeywordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateIconKeywordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateComputerListCompletedEventHandler(object sender, CreateComputerListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateComputerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateComputerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SaveComputerListCompletedEventHandler(object sender, SaveComputerListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveComputerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveComputerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdatePluginVersionConfigCompletedEventHandler(object sender, UpdatePluginVersionConfigCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdatePluginVersionConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdatePluginVersionConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateRequiredDirectoryConfigCompletedEventHandler(object sender, UpdateRequiredDirectoryConfigCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateRequiredDirectoryConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateRequiredDirectoryConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteScriptCompletedEventHandler(object sender, ExecuteScriptCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfScriptExecutionStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfScriptExecutionStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteScript1CompletedEventHandler(object sender, ExecuteScript1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteScript1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteScript1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfScriptExecutionStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfScriptExecutionStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteScript2CompletedEventHandler(object sender, ExecuteScript2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteScript2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteScript2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfScriptExecutionStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfScriptExecutionStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteScript3CompletedEventHandler(object sender, ExecuteScript3CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteScript3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteScript3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfScriptExecutionStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfScriptExecutionStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteScript4CompletedEventHandler(object sender, ExecuteScript4CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteScript4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteScript4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfScriptExecutionStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfScriptExecutionStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteScript5CompletedEventHandler(object sender, ExecuteScript5CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteScript5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteScript5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfScriptExecutionStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfScriptExecutionStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetScriptsCompletedEventHandler(object sender, GetScriptsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetScriptsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetScriptsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfSmsRunScript Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfSmsRunScript)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportPowershellScriptsCompletedEventHandler(object sender, ImportPowershellScriptsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportPowershellScriptsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportPowershellScriptsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfPowerShellScriptProperties Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfPowerShellScriptProperties)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetScriptExecutionStatusCompletedEventHandler(object sender, GetScriptExecutionStatusCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetScriptExecutionStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetScriptExecutionStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfScriptExecutionStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfScriptExecutionStatus)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetScriptCompletedEventHandler(object sender, GetScriptCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SmsRunScript Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SmsRunScript)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetScript1CompletedEventHandler(object sender, GetScript1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetScript1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetScript1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SmsRunScript Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SmsRunScript)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateScriptApprovalStateCompletedEventHandler(object sender, UpdateScriptApprovalStateCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateScriptApprovalStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateScriptApprovalStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateScriptApprovalState1CompletedEventHandler(object sender, UpdateScriptApprovalState1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateScriptApprovalState1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateScriptApprovalState1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateScriptApprovalState2CompletedEventHandler(object sender, UpdateScriptApprovalState2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateScriptApprovalState2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateScriptApprovalState2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateScriptCompletedEventHandler(object sender, CreateScriptCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfSmsScript Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfSmsScript)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DoMatchingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMatchProductCompletedEventHandler(object sender, AddMatchProductCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddMatchProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddMatchProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMatchProductRuleCompletedEventHandler(object sender, AddMatchProductRuleCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddMatchProductRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddMatchProductRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateMatchProductRuleCompletedEventHandler(object sender, UpdateMatchProductRuleCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMatchProductRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateMatchProductRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateMatchProductCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMatchProductCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMatchProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMatchProductRuleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMatchProductsCompletedEventHandler(object sender, GetMatchProductsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMatchProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMatchProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMatchProductRulesCompletedEventHandler(object sender, GetMatchProductRulesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMatchProductRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMatchProductRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMatchProduct2ResultsCompletedEventHandler(object sender, GetMatchProduct2ResultsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMatchProduct2ResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMatchProduct2ResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMatchProductResultsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportMatchProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMatchProductsCompleteCompletedEventHandler(object sender, GetMatchProductsCompleteCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMatchProductsCompleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMatchProductsCompleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MatchProduct[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MatchProduct[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSQLClientPropertiesCompletedEventHandler(object sender, GetSQLClientPropertiesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSQLClientPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSQLClientPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SQLClientProperties Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SQLClientProperties)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RerunPackagesCompletedEventHandler(object sender, RerunPackagesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RerunPackagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RerunPackagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RerunPackageExCompletedEventHandler(object sender, RerunPackageExCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RerunPackageExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RerunPackageExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RerunPackageCompletedEventHandler(object sender, RerunPackageCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RerunPackageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RerunPackageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ResetPolicyCompletedEventHandler(object sender, ResetPolicyCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResetPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ResetPolicy1CompletedEventHandler(object sender, ResetPolicy1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResetPolicy1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetPolicy1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateADComputerAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateADComputerAccount1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportComputerCompletedEventHandler(object sender, ImportComputerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public KeyValuePairOfStringInt32 outResourceID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KeyValuePairOfStringInt32)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string errorMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportComputerWithSMBIOSGUIDCompletedEventHandler(object sender, ImportComputerWithSMBIOSGUIDCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportComputerWithSMBIOSGUIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportComputerWithSMBIOSGUIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public KeyValuePairOfStringInt32 outResourceID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KeyValuePairOfStringInt32)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string errorMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportComputerListCompletedEventHandler(object sender, ImportComputerListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportComputerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportComputerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public KeyValuePairOfStringInt32[] resourceIDs {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KeyValuePairOfStringInt32[])(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportComputerListExCompletedEventHandler(object sender, ImportComputerListExCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportComputerListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportComputerListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfDataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfDataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public KeyValuePairOfStringInt32[] resourceIDs {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KeyValuePairOfStringInt32[])(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportComputerList2CompletedEventHandler(object sender, ImportComputerList2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportComputerList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportComputerList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public KeyValuePairOfStringInt32[] resourceIDs {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KeyValuePairOfStringInt32[])(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportMachineEntryCompletedEventHandler(object sender, ImportMachineEntryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportMachineEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportMachineEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportMachineEntry1CompletedEventHandler(object sender, ImportMachineEntry1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportMachineEntry1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportMachineEntry1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ImportMachineEntryListCompletedEventHandler(object sender, ImportMachineEntryListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportMachineEntryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ImportMachineEntryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateDataDiscoveryCompletedEventHandler(object sender, InitiateDataDiscoveryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateDataDiscoveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateDataDiscoveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateDataDiscovery1CompletedEventHandler(object sender, InitiateDataDiscovery1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateDataDiscovery1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateDataDiscovery1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateHardwareInventoryCompletedEventHandler(object sender, InitiateHardwareInventoryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateHardwareInventoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateHardwareInventoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateHardwareInventory1CompletedEventHandler(object sender, InitiateHardwareInventory1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateHardwareInventory1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateHardwareInventory1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateSoftwareInventoryCompletedEventHandler(object sender, InitiateSoftwareInventoryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateSoftwareInventoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateSoftwareInventoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateSoftwareInventory1CompletedEventHandler(object sender, InitiateSoftwareInventory1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateSoftwareInventory1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateSoftwareInventory1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateWindowsInstallerSourceListUpdateCompletedEventHandler(object sender, InitiateWindowsInstallerSourceListUpdateCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateWindowsInstallerSourceListUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateWindowsInstallerSourceListUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateWindowsInstallerSourceListUpdate1CompletedEventHandler(object sender, InitiateWindowsInstallerSourceListUpdate1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateWindowsInstallerSourceListUpdate1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateWindowsInstallerSourceListUpdate1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void IsInRoleCompletedEventHandler(object sender, IsInRoleCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsInRoleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsInRoleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void IsInRole1CompletedEventHandler(object sender, IsInRole1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsInRole1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsInRole1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckRolesCompletedEventHandler(object sender, CheckRolesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckRolesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RequiredGroupMembership[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequiredGroupMembership[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckRoles1CompletedEventHandler(object sender, CheckRoles1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckRoles1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckRoles1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RequiredGroupMembership[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequiredGroupMembership[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void IsMsiInProgressCompletedEventHandler(object sender, IsMsiInProgressCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsMsiInProgressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsMsiInProgressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void KillTaskCompletedEventHandler(object sender, KillTaskCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KillTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KillTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ReadRemoteFileCompletedEventHandler(object sender, ReadRemoteFileCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReadRemoteFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReadRemoteFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfLogEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfLogEntry)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ReadRemoteFile1CompletedEventHandler(object sender, ReadRemoteFile1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReadRemoteFile1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReadRemoteFile1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfLogEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfLogEntry)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ReadLogFileCompletedEventHandler(object sender, ReadLogFileCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReadLogFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReadLogFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfLogEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfLogEntry)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ReadLogFile1CompletedEventHandler(object sender, ReadLogFile1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReadLogFile1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReadLogFile1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfLogEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfLogEntry)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RemoveComputerDuplicatesCompletedEventHandler(object sender, RemoveComputerDuplicatesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RemoveComputerDuplicatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveComputerDuplicatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RestartComputerCompletedEventHandler(object sender, RestartComputerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RestartComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RestartComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RestartComputer1CompletedEventHandler(object sender, RestartComputer1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RestartComputer1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RestartComputer1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RequestAndEvaluateMachinePolicyCompletedEventHandler(object sender, RequestAndEvaluateMachinePolicyCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RequestAndEvaluateMachinePolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RequestAndEvaluateMachinePolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RequestAndEvaluateMachinePolicy1CompletedEventHandler(object sender, RequestAndEvaluateMachinePolicy1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RequestAndEvaluateMachinePolicy1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RequestAndEvaluateMachinePolicy1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ResolveComputerCompletedEventHandler(object sender, ResolveComputerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResolveComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResolveComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ResetComputerCompletedEventHandler(object sender, ResetComputerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResetComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunCustomActionCompletedEventHandler(object sender, RunCustomActionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunCustomActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunCustomActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CustomActionResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CustomActionResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptCompletedEventHandler(object sender, RunPowerShellScriptCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PowerShellResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PowerShellResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScript1CompletedEventHandler(object sender, RunPowerShellScript1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScript1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScript1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PowerShellResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PowerShellResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptLocalCompletedEventHandler(object sender, RunPowerShellScriptLocalCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptLocalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptLocalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PowerShellResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PowerShellResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptLocal1CompletedEventHandler(object sender, RunPowerShellScriptLocal1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptLocal1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptLocal1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PowerShellResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PowerShellResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultSetCompletedEventHandler(object sender, RunPowerShellScriptWithResultSetCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultSet1CompletedEventHandler(object sender, RunPowerShellScriptWithResultSet1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultSet1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultSet1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultSet2CompletedEventHandler(object sender, RunPowerShellScriptWithResultSet2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultSet3CompletedEventHandler(object sender, RunPowerShellScriptWithResultSet3CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultSet3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultSet3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultStringCompletedEventHandler(object sender, RunPowerShellScriptWithResultStringCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultString1CompletedEventHandler(object sender, RunPowerShellScriptWithResultString1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultString1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultString1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultString2CompletedEventHandler(object sender, RunPowerShellScriptWithResultString2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultString2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultString2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RunPowerShellScriptWithResultString3CompletedEventHandler(object sender, RunPowerShellScriptWithResultString3CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunPowerShellScriptWithResultString3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RunPowerShellScriptWithResultString3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreateClientCompletedEventHandler(object sender, CreateClientCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string errorMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartOSDeploymentCompletedEventHandler(object sender, StartOSDeploymentCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartOSDeploymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartOSDeploymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet importResultSet {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ServicePauseCompletedEventHandler(object sender, ServicePauseCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePauseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ServicePauseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ServiceResumeCompletedEventHandler(object sender, ServiceResumeCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceResumeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ServiceResumeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ServiceStartCompletedEventHandler(object sender, ServiceStartCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceStartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ServiceStartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ServiceStatusCompletedEventHandler(object sender, ServiceStatusCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ServiceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ServiceStopCompletedEventHandler(object sender, ServiceStopCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceStopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ServiceStopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetCacheDirectoryCompletedEventHandler(object sender, SetCacheDirectoryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCacheDirectoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCacheDirectoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetCacheSizeCompletedEventHandler(object sender, SetCacheSizeCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCacheSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCacheSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetComputerVariablesCompletedEventHandler(object sender, SetComputerVariablesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetComputerVariablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetComputerVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetComputerVariables1CompletedEventHandler(object sender, SetComputerVariables1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetComputerVariables1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetComputerVariables1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetEventlogSizeCompletedEventHandler(object sender, SetEventlogSizeCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetEventlogSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetEventlogSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetHTTPPortCompletedEventHandler(object sender, SetHTTPPortCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetHTTPPortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetHTTPPortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ShutdownComputerCompletedEventHandler(object sender, ShutdownComputerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ShutdownComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShutdownComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ShutdownComputer1CompletedEventHandler(object sender, ShutdownComputer1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ShutdownComputer1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShutdownComputer1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartProcessCompletedEventHandler(object sender, StartProcessCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartSMSActiveDirectorySystemDiscoveryCompletedEventHandler(object sender, StartSMSActiveDirectorySystemDiscoveryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartSMSActiveDirectorySystemDiscoveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartSMSActiveDirectorySystemDiscoveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartSMSActiveDirectorySystemGroupDiscoveryCompletedEventHandler(object sender, StartSMSActiveDirectorySystemGroupDiscoveryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartSMSActiveDirectorySystemGroupDiscoveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartSMSActiveDirectorySystemGroupDiscoveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartSMSActiveDirectoryUserDiscoveryCompletedEventHandler(object sender, StartSMSActiveDirectoryUserDiscoveryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartSMSActiveDirectoryUserDiscoveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartSMSActiveDirectoryUserDiscoveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void TestWinRMCompletedEventHandler(object sender, TestWinRMCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestWinRMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestWinRMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UninstallMsiCompletedEventHandler(object sender, UninstallMsiCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UninstallMsiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UninstallMsiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RepairMsiCompletedEventHandler(object sender, RepairMsiCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepairMsiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepairMsiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateCustomInventoryCompletedEventHandler(object sender, UpdateCustomInventoryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCustomInventoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCustomInventoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateCustomInventory1CompletedEventHandler(object sender, UpdateCustomInventory1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCustomInventory1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCustomInventory1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckSqlTableExistsCompletedEventHandler(object sender, CheckSqlTableExistsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckSqlTableExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSqlTableExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckSqlTableExists1CompletedEventHandler(object sender, CheckSqlTableExists1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckSqlTableExists1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSqlTableExists1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateCustomInventoryTableCompletedEventHandler(object sender, UpdateCustomInventoryTableCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCustomInventoryTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCustomInventoryTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateCustomInventoryTable1CompletedEventHandler(object sender, UpdateCustomInventoryTable1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCustomInventoryTable1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCustomInventoryTable1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateMembershipsCompletedEventHandler(object sender, UpdateMembershipsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMembershipsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateMembershipsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void VerifyNoCircularDependenciesCompletedEventHandler(object sender, VerifyNoCircularDependenciesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VerifyNoCircularDependenciesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerifyNoCircularDependenciesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void WakeUpComputerCompletedEventHandler(object sender, WakeUpComputerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WakeUpComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WakeUpComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ProduceKafkaMessageCompletedEventHandler(object sender, ProduceKafkaMessageCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProduceKafkaMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProduceKafkaMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddUserToCollectionCompletedEventHandler(object sender, AddUserToCollectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddUserToCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddUserToCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddUsersToCollectionCompletedEventHandler(object sender, AddUsersToCollectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddUsersToCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddUsersToCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddClientToCollection2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddClientToCollection2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientToCollectionCompletedEventHandler(object sender, AddClientToCollectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddClientToCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddClientToCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddClientToCollection1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddClientToCollection1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientsToCollectionListCompletedEventHandler(object sender, AddClientsToCollectionListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddClientsToCollectionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddClientsToCollectionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddComputerListToCollectionListCompletedEventHandler(object sender, AddComputerListToCollectionListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddComputerListToCollectionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddComputerListToCollectionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientToCollection3CompletedEventHandler(object sender, AddClientToCollection3CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddClientToCollection3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddClientToCollection3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientToCollectionsCompletedEventHandler(object sender, AddClientToCollectionsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddClientToCollectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddClientToCollectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientsToCollectionCompletedEventHandler(object sender, AddClientsToCollectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddClientsToCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddClientsToCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddToStandardCollectionsCompletedEventHandler(object sender, AddToStandardCollectionsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddToStandardCollectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddToStandardCollectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionRuleDirectCompletedEventHandler(object sender, GetCollectionRuleDirectCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionRuleDirectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionRuleDirectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionRulesCompletedEventHandler(object sender, GetCollectionRulesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionMembershipsCompletedEventHandler(object sender, GetCollectionMembershipsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionMembershipsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionMembershipsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionsCompletedEventHandler(object sender, GetCollectionsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollections1CompletedEventHandler(object sender, GetCollections1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollections1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollections1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllCollectionsByResourceIDCompletedEventHandler(object sender, GetAllCollectionsByResourceIDCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllCollectionsByResourceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllCollectionsByResourceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllCollectionsByResourceID1CompletedEventHandler(object sender, GetAllCollectionsByResourceID1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllCollectionsByResourceID1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllCollectionsByResourceID1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionFoldersCompletedEventHandler(object sender, GetCollectionFoldersCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionFoldersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionFoldersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionFolders1CompletedEventHandler(object sender, GetCollectionFolders1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionFolders1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionFolders1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RemoveClientFromCollectionCompletedEventHandler(object sender, RemoveClientFromCollectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RemoveClientFromCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveClientFromCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RemoveClientsFromCollectionCompletedEventHandler(object sender, RemoveClientsFromCollectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RemoveClientsFromCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveClientsFromCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetUserRulesCompletedEventHandler(object sender, SetUserRulesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetUserRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetUserRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceItemsResultOfCollectionRuleItem Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceItemsResultOfCollectionRuleItem)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetUserRules1CompletedEventHandler(object sender, SetUserRules1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetUserRules1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetUserRules1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetCollectionRulesCompletedEventHandler(object sender, SetCollectionRulesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCollectionRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCollectionRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceItemsResultOfCollectionRuleItem Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceItemsResultOfCollectionRuleItem)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetCollectionRules1CompletedEventHandler(object sender, SetCollectionRules1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCollectionRules1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCollectionRules1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StartComputerCacheUpdateCycleCompletedEventHandler(object sender, StartComputerCacheUpdateCycleCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartComputerCacheUpdateCycleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartComputerCacheUpdateCycleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfComputerCacheOverview Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfComputerCacheOverview)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StopComputerCacheUpdateCycleCompletedEventHandler(object sender, StopComputerCacheUpdateCycleCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StopComputerCacheUpdateCycleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StopComputerCacheUpdateCycleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfComputerCacheOverview Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfComputerCacheOverview)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerCacheUpdateCycleDetailsCompletedEventHandler(object sender, GetComputerCacheUpdateCycleDetailsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerCacheUpdateCycleDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerCacheUpdateCycleDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfComputerCacheOverview Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfComputerCacheOverview)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckPrerequisitesCompletedEventHandler(object sender, CheckPrerequisitesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckPrerequisitesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckPrerequisitesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfSerializableDictionaryOfPrerequisiteCheckPrerequisiteCheckResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfSerializableDictionaryOfPrerequisiteCheckPrerequisiteCheckResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CancelClientCreatorQueueItemCompletedEventHandler(object sender, CancelClientCreatorQueueItemCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelClientCreatorQueueItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CancelClientCreatorQueueItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetQueueItemStatusCompletedEventHandler(object sender, SetQueueItemStatusCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetQueueItemStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetQueueItemStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InsertMigrationQueueItemCompletedEventHandler(object sender, InsertMigrationQueueItemCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertMigrationQueueItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertMigrationQueueItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InsertDeleteComputerQueueItemCompletedEventHandler(object sender, InsertDeleteComputerQueueItemCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertDeleteComputerQueueItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertDeleteComputerQueueItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetQueueStatusCodesCompletedEventHandler(object sender, GetQueueStatusCodesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetQueueStatusCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQueueStatusCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetClientCreatorQueueCreatedCompletedEventHandler(object sender, SetClientCreatorQueueCreatedCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetClientCreatorQueueCreatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetClientCreatorQueueCreatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSessionTimeoutMinutesCompletedEventHandler(object sender, GetSessionTimeoutMinutesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSessionTimeoutMinutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSessionTimeoutMinutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSoapHeaderEnabledCompletedEventHandler(object sender, GetSoapHeaderEnabledCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSoapHeaderEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoapHeaderEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSessionTimeSecondsCompletedEventHandler(object sender, GetSessionTimeSecondsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSessionTimeSecondsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSessionTimeSecondsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetWebServiceRuntimeSecondsCompletedEventHandler(object sender, GetWebServiceRuntimeSecondsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWebServiceRuntimeSecondsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWebServiceRuntimeSecondsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ReinitializeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void LogoutCompletedEventHandler(object sender, LogoutCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LogoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetUserGroupCacheCompletedEventHandler(object sender, GetUserGroupCacheCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserGroupCacheCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserGroupCacheCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetUserGroupCache1CompletedEventHandler(object sender, GetUserGroupCache1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserGroupCache1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserGroupCache1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ResetCacheCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ResetCache1CompletedEventHandler(object sender, ResetCache1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResetCache1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetCache1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ChangeEventLogOverflowActionCompletedEventHandler(object sender, ChangeEventLogOverflowActionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeEventLogOverflowActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ChangeEventLogOverflowActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckFolderExistsCompletedEventHandler(object sender, CheckFolderExistsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckFolderExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckFolderExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckPermissionCompletedEventHandler(object sender, CheckPermissionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckComputersCompletedEventHandler(object sender, CheckComputersCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckComputersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckComputersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string[] invalidItems {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckComputers1CompletedEventHandler(object sender, CheckComputers1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckComputers1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckComputers1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string[] invalidItems {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckComputerExistsCompletedEventHandler(object sender, CheckComputerExistsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckComputerExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckComputerExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckComputerExists1CompletedEventHandler(object sender, CheckComputerExists1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckComputerExists1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckComputerExists1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckComputerExists2CompletedEventHandler(object sender, CheckComputerExists2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckComputerExists2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckComputerExists2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ComputerExistsResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ComputerExistsResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckComputerExists3CompletedEventHandler(object sender, CheckComputerExists3CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckComputerExists3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckComputerExists3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ComputerExistsResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ComputerExistsResult)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int resourceID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CheckComputerExists4CompletedEventHandler(object sender, CheckComputerExists4CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckComputerExists4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckComputerExists4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ComputerExistsWebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ComputerExistsWebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ClearEventlogCompletedEventHandler(object sender, ClearEventlogCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClearEventlogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearEventlogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ClearPXEBootStateCompletedEventHandler(object sender, ClearPXEBootStateCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClearPXEBootStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearPXEBootStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CanClearPXEBootStateCompletedEventHandler(object sender, CanClearPXEBootStateCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CanClearPXEBootStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CanClearPXEBootStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void CreatePSExecProcessCompletedEventHandler(object sender, CreatePSExecProcessCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreatePSExecProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreatePSExecProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteComputerCompletedEventHandler(object sender, DeleteComputerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exception {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DisableComputerAccountCompletedEventHandler(object sender, DisableComputerAccountCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DisableComputerAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DisableComputerAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteComputerFromADCompletedEventHandler(object sender, DeleteComputerFromADCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteComputerFromADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteComputerFromADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteComputerVariablesCompletedEventHandler(object sender, DeleteComputerVariablesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteComputerVariablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteComputerVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteComputerVariables1CompletedEventHandler(object sender, DeleteComputerVariables1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteComputerVariables1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteComputerVariables1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteComputerVariables2CompletedEventHandler(object sender, DeleteComputerVariables2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteComputerVariables2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteComputerVariables2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetClientOperationTypesCompletedEventHandler(object sender, GetClientOperationTypesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetClientOperationTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientOperationTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfClientOperationType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfClientOperationType)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateClientOperationCompletedEventHandler(object sender, InitiateClientOperationCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateClientOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateClientOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InitiateClientOperation1CompletedEventHandler(object sender, InitiateClientOperation1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateClientOperation1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitiateClientOperation1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ApproveClientsCompletedEventHandler(object sender, ApproveClientsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ApproveClientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApproveClientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ApproveClientCompletedEventHandler(object sender, ApproveClientCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ApproveClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApproveClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UnapproveClientCompletedEventHandler(object sender, UnapproveClientCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnapproveClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnapproveClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UnapproveClientsCompletedEventHandler(object sender, UnapproveClientsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnapproveClientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnapproveClientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void BlockClientCompletedEventHandler(object sender, BlockClientCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BlockClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BlockClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void BlockClient1CompletedEventHandler(object sender, BlockClient1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BlockClient1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BlockClient1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void BlockClientsCompletedEventHandler(object sender, BlockClientsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BlockClientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BlockClientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UnblockClientCompletedEventHandler(object sender, UnblockClientCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnblockClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnblockClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UnblockClient1CompletedEventHandler(object sender, UnblockClient1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnblockClient1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnblockClient1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UnblockClientsCompletedEventHandler(object sender, UnblockClientsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnblockClientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnblockClientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfInt32 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfInt32)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InstallImmediatelyCompletedEventHandler(object sender, InstallImmediatelyCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InstallImmediatelyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InstallImmediatelyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteImmediatelyCompletedEventHandler(object sender, ExecuteImmediatelyCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteImmediatelyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteImmediatelyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecutePowerShellScriptCompletedEventHandler(object sender, ExecutePowerShellScriptCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecutePowerShellScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecutePowerShellScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PowerShellResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PowerShellResult)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteStoredPocedureCompletedEventHandler(object sender, ExecuteStoredPocedureCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteStoredPocedureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteStoredPocedureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteStoredPocedure1CompletedEventHandler(object sender, ExecuteStoredPocedure1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteStoredPocedure1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteStoredPocedure1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public SerializableSqlParameter[] outParameters {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SerializableSqlParameter[])(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteSQLCommandCompletedEventHandler(object sender, ExecuteSQLCommandCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteSQLCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteSQLCommandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ExecuteSQLCommand1CompletedEventHandler(object sender, ExecuteSQLCommand1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteSQLCommand1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteSQLCommand1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EvaluateMembershipCompletedEventHandler(object sender, EvaluateMembershipCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EvaluateMembershipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EvaluateMembershipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAdvertisementInfoCompletedEventHandler(object sender, GetAdvertisementInfoCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAdvertisementInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAdvertisementInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAdvertisementInfo1CompletedEventHandler(object sender, GetAdvertisementInfo1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAdvertisementInfo1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAdvertisementInfo1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerDataByFilterCompletedEventHandler(object sender, GetComputerDataByFilterCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerDataByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerDataByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerDataByFilterExCompressedCompletedEventHandler(object sender, GetComputerDataByFilterExCompressedCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerDataByFilterExCompressedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerDataByFilterExCompressedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerDataByFilterExCompletedEventHandler(object sender, GetComputerDataByFilterExCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerDataByFilterExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerDataByFilterExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerDataByFilterEx1CompletedEventHandler(object sender, GetComputerDataByFilterEx1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerDataByFilterEx1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerDataByFilterEx1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetUserDataCompletedEventHandler(object sender, GetUserDataCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerDefaultLanguageCompletedEventHandler(object sender, GetComputerDefaultLanguageCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerDefaultLanguageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerDefaultLanguageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerVariableCompletedEventHandler(object sender, GetComputerVariableCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerVariableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerVariableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerVariablesCompletedEventHandler(object sender, GetComputerVariablesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerVariablesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerVariablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ComputerVariables[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ComputerVariables[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComputerNameFromResourceIDCompletedEventHandler(object sender, GetComputerNameFromResourceIDCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputerNameFromResourceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputerNameFromResourceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCustomInventoryCompletedEventHandler(object sender, GetCustomInventoryCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomInventoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomInventoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCustomInventory1CompletedEventHandler(object sender, GetCustomInventory1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomInventory1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomInventory1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetResourceIDCompletedEventHandler(object sender, GetResourceIDCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetResourceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetResourceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDataSetCompletedEventHandler(object sender, GetDataSetCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDataSet1CompletedEventHandler(object sender, GetDataSet1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataSet1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataSet1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDataSet2CompletedEventHandler(object sender, GetDataSet2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetJoinedDataSetCompletedEventHandler(object sender, GetJoinedDataSetCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetJoinedDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJoinedDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDataSet3CompletedEventHandler(object sender, GetDataSet3CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataSet3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataSet3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDataSetCompressed7zipCompletedEventHandler(object sender, GetDataSetCompressed7zipCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataSetCompressed7zipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataSetCompressed7zipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDataSetCompressed7zip2CompletedEventHandler(object sender, GetDataSetCompressed7zip2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataSetCompressed7zip2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataSetCompressed7zip2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetEventLogEntriesCompletedEventHandler(object sender, GetEventLogEntriesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEventLogEntriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEventLogEntriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetEventLogEntries1CompletedEventHandler(object sender, GetEventLogEntries1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEventLogEntries1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEventLogEntries1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetEventLogEntries2CompletedEventHandler(object sender, GetEventLogEntries2CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEventLogEntries2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEventLogEntries2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetEventLogEntries3CompletedEventHandler(object sender, GetEventLogEntries3CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEventLogEntries3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEventLogEntries3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetEventLogOverflowActionCompletedEventHandler(object sender, GetEventLogOverflowActionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEventLogOverflowActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEventLogOverflowActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public EventLogOverflowAction Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EventLogOverflowAction)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetLicenseInfoCompletedEventHandler(object sender, GetLicenseInfoCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLicenseInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLicenseInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public LicenseInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LicenseInfo)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPackageISVDataCompletedEventHandler(object sender, GetPackageISVDataCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPackageISVDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPackageISVDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PackageISVData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PackageISVData)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPackagesCompletedEventHandler(object sender, GetPackagesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPackagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPackagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPackagesByFilterCompletedEventHandler(object sender, GetPackagesByFilterCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPackagesByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPackagesByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPowerShellScriptPropertiesCompletedEventHandler(object sender, GetPowerShellScriptPropertiesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPowerShellScriptPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPowerShellScriptPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PowerShellScriptProperties Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PowerShellScriptProperties)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPowerShellScriptProperties1CompletedEventHandler(object sender, GetPowerShellScriptProperties1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPowerShellScriptProperties1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPowerShellScriptProperties1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PowerShellScriptProperties Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PowerShellScriptProperties)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPowerShellScriptFilesCompletedEventHandler(object sender, GetPowerShellScriptFilesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPowerShellScriptFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPowerShellScriptFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPowerShellScriptFiles1CompletedEventHandler(object sender, GetPowerShellScriptFiles1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPowerShellScriptFiles1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPowerShellScriptFiles1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPowerShellScriptFilesExCompletedEventHandler(object sender, GetPowerShellScriptFilesExCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPowerShellScriptFilesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPowerShellScriptFilesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ScriptFile[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScriptFile[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetFileContentCompletedEventHandler(object sender, GetFileContentCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFileContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFileContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfString Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfString)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetLogFileCompletedEventHandler(object sender, GetLogFileCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLogFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLogFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetRegistryValuesCompletedEventHandler(object sender, GetRegistryValuesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegistryValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegistryValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetRegistryValues1CompletedEventHandler(object sender, GetRegistryValues1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegistryValues1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegistryValues1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetRemoteLogFilesCompletedEventHandler(object sender, GetRemoteLogFilesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRemoteLogFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRemoteLogFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfString Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfString)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetRemoteLogFiles1CompletedEventHandler(object sender, GetRemoteLogFiles1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRemoteLogFiles1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRemoteLogFiles1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfString Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfString)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetReplacementStringsCompletedEventHandler(object sender, GetReplacementStringsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReplacementStringsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReplacementStringsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public KeyValuePairOfStringString[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KeyValuePairOfStringString[])(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSCCMLogFilesCompletedEventHandler(object sender, GetSCCMLogFilesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSCCMLogFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSCCMLogFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WebServiceResultOfArrayOfString Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResultOfArrayOfString)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSCCMLogFiles1CompletedEventHandler(object sender, GetSCCMLogFiles1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSCCMLogFiles1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSCCMLogFiles1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetResourcesFromCollectionCompletedEventHandler(object sender, GetResourcesFromCollectionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetResourcesFromCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetResourcesFromCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetResourceIDFromComputernameCompletedEventHandler(object sender, GetResourceIDFromComputernameCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetResourceIDFromComputernameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetResourceIDFromComputernameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetClientPropertiesCompletedEventHandler(object sender, GetClientPropertiesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetClientPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetClientPropertiesExCompletedEventHandler(object sender, GetClientPropertiesExCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetClientPropertiesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientPropertiesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSCCMClientPropertiesCompletedEventHandler(object sender, GetSCCMClientPropertiesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSCCMClientPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSCCMClientPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSCCMClientProperties1CompletedEventHandler(object sender, GetSCCMClientProperties1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSCCMClientProperties1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSCCMClientProperties1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetReportServerCompletedEventHandler(object sender, GetReportServerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReportServerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReportServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetRequestingUserCompletedEventHandler(object sender, GetRequestingUserCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRequestingUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRequestingUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSiteCodeCompletedEventHandler(object sender, GetSiteCodeCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSiteCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSiteCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSiteServerCompletedEventHandler(object sender, GetSiteServerCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSiteServerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSiteServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSiteInformationCompletedEventHandler(object sender, GetSiteInformationCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSiteInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSiteInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSiteInfoCompletedEventHandler(object sender, GetSiteInfoCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSiteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSiteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSQLStringValueCompletedEventHandler(object sender, GetSQLStringValueCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSQLStringValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSQLStringValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSQLStringValue1CompletedEventHandler(object sender, GetSQLStringValue1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSQLStringValue1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSQLStringValue1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ServiceVersion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceVersion)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetWMIInstancesCompletedEventHandler(object sender, GetWMIInstancesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWMIInstancesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWMIInstancesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetWMIInstances1CompletedEventHandler(object sender, GetWMIInstances1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWMIInstances1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWMIInstances1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetWMIProcessListCompletedEventHandler(object sender, GetWMIProcessListCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWMIProcessListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWMIProcessListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ActionPanel.PluginBase.SCCMWebService.WebServiceResultOfDataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ActionPanel.PluginBase.SCCMWebService.WebServiceResultOfDataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSessionIDCompletedEventHandler(object sender, GetSessionIDCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSessionIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSessionIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCollectionsByResourceIDCompletedEventHandler(object sender, GetCollectionsByResourceIDCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCollectionsByResourceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectionsByResourceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetInstalledSoftwareCompletedEventHandler(object sender, GetInstalledSoftwareCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstalledSoftwareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInstalledSoftwareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetInstalledSoftware1CompletedEventHandler(object sender, GetInstalledSoftware1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstalledSoftware1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInstalledSoftware1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string exceptionMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetInstallCollectionsByResourceIDCompletedEventHandler(object sender, GetInstallCollectionsByResourceIDCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstallCollectionsByResourceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInstallCollectionsByResourceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetOSDCollectionsCompletedEventHandler(object sender, GetOSDCollectionsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetOSDCollectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOSDCollectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
