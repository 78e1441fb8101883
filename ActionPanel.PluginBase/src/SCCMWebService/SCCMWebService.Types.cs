namespace ActionPanel.PluginBase.SCCMWebService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class ApplicationVariable {
        
        private int iDField;
        
        private string componentField;
        
        private string nameField;
        
        private string typeField;
        
        private object valueField;
        
        private object[] valueListField;
        
        private string descriptionField;
        
        private System.Guid instanceIDField;
        
        private string instanceNameField;
        
        private bool isInternalField;
        
        private bool isGlobalField;
        
        /// <remarks/>
        public int ID {
            get => this.iDField;
            set => this.iDField = value;
        }
        
        /// <remarks/>
        public string Component {
            get => this.componentField;
            set => this.componentField = value;
        }
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        public string Type {
            get => this.typeField;
            set => this.typeField = value;
        }
        
        /// <remarks/>
        public object Value {
            get => this.valueField;
            set => this.valueField = value;
        }
        
        /// <remarks/>
        public object[] ValueList {
            get => this.valueListField;
            set => this.valueListField = value;
        }
        
        /// <remarks/>
        public string Description {
            get => this.descriptionField;
            set => this.descriptionField = value;
        }
        
        /// <remarks/>
        public System.Guid InstanceID {
            get => this.instanceIDField;
            set => this.instanceIDField = value;
        }
        
        /// <remarks/>
        public string InstanceName {
            get => this.instanceNameField;
            set => this.instanceNameField = value;
        }
        
        /// <remarks/>
        public bool IsInternal {
            get => this.isInternalField;
            set => this.isInternalField = value;
        }
        
        /// <remarks/>
        public bool IsGlobal {
            get => this.isGlobalField;
            set => this.isGlobalField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class PluginVersionConfigData {
        
        private string[] functionsField;
        
        private string descriptionField;
        
        private string helpLinkField;
        
        /// <remarks/>
        public string[] Functions {
            get => this.functionsField;
            set => this.functionsField = value;
        }
        
        /// <remarks/>
        public string Description {
            get => this.descriptionField;
            set => this.descriptionField = value;
        }
        
        /// <remarks/>
        public string HelpLink {
            get => this.helpLinkField;
            set => this.helpLinkField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class SoftwareAllocation {
        
        private string softwareNameField;
        
        private string targetIDField;
        
        private string targetNameField;
        
        private SoftwareAllocationStatus statusField;
        
        private bool isEnabledField;
        
        private bool isObsoleteField;
        
        private bool isStandardField;
        
        /// <remarks/>
        public string SoftwareName {
            get => this.softwareNameField;
            set => this.softwareNameField = value;
        }
        
        /// <remarks/>
        public string TargetID {
            get => this.targetIDField;
            set => this.targetIDField = value;
        }
        
        /// <remarks/>
        public string TargetName {
            get => this.targetNameField;
            set => this.targetNameField = value;
        }
        
        /// <remarks/>
        public SoftwareAllocationStatus Status {
            get => this.statusField;
            set => this.statusField = value;
        }
        
        /// <remarks/>
        public bool IsEnabled {
            get => this.isEnabledField;
            set => this.isEnabledField = value;
        }
        
        /// <remarks/>
        public bool IsObsolete {
            get => this.isObsoleteField;
            set => this.isObsoleteField = value;
        }
        
        /// <remarks/>
        public bool IsStandard {
            get => this.isStandardField;
            set => this.isStandardField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class DatabaseConnection {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class MigrationTask {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class MigrationTaskResult {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class CollectionList {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class CollectionListItem {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class CollectionRuleItem {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class QueueItem {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class KeyValuePairOfStringObject {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class IconKeyword {
        
        private string nameField;
        
        private string keywordsField;
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        public string Keywords {
            get => this.keywordsField;
            set => this.keywordsField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class MatchProduct {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class SmsRunScript {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class PowerShellResult {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class PowerShellScriptProperties {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class CustomActionResult {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class ComputerExistsResult {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class ComputerExistsWebServiceResult {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResult {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfInt32 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfString {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfDataSet {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfArrayOfString {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfArrayOfLogEntry {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfArrayOfClientOperationType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfArrayOfPowerShellScriptProperties {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfArrayOfScriptExecutionStatus {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfScriptExecutionStatus {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfArrayOfSmsRunScript {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfSmsScript {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfCollectionListItem {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfComputerCacheOverview {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceResultOfSerializableDictionaryOfPrerequisiteCheckPrerequisiteCheckResult {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class WebServiceItemsResultOfCollectionRuleItem {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum DatabaseConnections {
        
        /// <remarks/>
        ActionPanel,
        
        /// <remarks/>
        ActionPanelDB,
        
        /// <remarks/>
        AppConfig,
        
        /// <remarks/>
        ApplicationCategory,
        
        /// <remarks/>
        DefaultConnection,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum SqlDbType {
        
        /// <remarks/>
        BigInt,
        
        /// <remarks/>
        Bit,
        
        /// <remarks/>
        Int,
        
        /// <remarks/>
        NVarChar,
        
        /// <remarks/>
        VarChar,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum ParameterDirection {
        
        /// <remarks/>
        Input,
        
        /// <remarks/>
        Output,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum SoftwareAllocationStatus {
        
        /// <remarks/>
        e_OK,
        
        /// <remarks/>
        e_Error,
        
        /// <remarks/>
        e_NoEntry,
        
        /// <remarks/>
        e_Standard,
        
        /// <remarks/>
        e_Obsolete,
        
        /// <remarks/>
        e_Disabled,
        
        /// <remarks/>
        e_NoAssignement,
        
        /// <remarks/>
        e_NotApproved,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum ScriptTypes {
        
        /// <remarks/>
        PowerShell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum ScriptApprovalStates {
        
        /// <remarks/>
        Approved,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum RegistryHive {
        
        /// <remarks/>
        LocalMachine,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public enum ProcessPriority {
        
        /// <remarks/>
        Normal,
    }
}
