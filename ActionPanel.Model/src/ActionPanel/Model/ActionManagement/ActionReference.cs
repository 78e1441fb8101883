using System.Xml;

namespace ActionPanel.Model.ActionManagement
{
    /// <summary>
    /// One plugin call of an action: the plugin assembly, the OS version range it fits and what it
    /// is given. Read from and written as the Reference element of an Action.
    /// </summary>
    public class ActionReference : ActionConfigBase
    {
        /// <summary>
        /// How many computers the action takes; the names are written to the XML as they are.
        /// </summary>
        public enum eSelectedComputer
        {
            None,
            Single,
            SingleWithPing,
            Multiple,
            UserDefined
        }

        private string m_assembly;
        private string m_minVersion = "unknown";
        private string m_maxVersion = "unknown";
        private string m_parameter;
        private string m_argument;
        private string m_function;
        private string m_requiredDirectory;

        public string Assembly
        {
            get => m_assembly;
            set
            {
                if (value == m_assembly) return;
                m_assembly = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// "unknown" leaves the lower bound open.
        /// </summary>
        public string MinVersion
        {
            get => m_minVersion;
            set
            {
                if (value == m_minVersion) return;
                m_minVersion = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// "unknown" leaves the upper bound open.
        /// </summary>
        public string MaxVersion
        {
            get => m_maxVersion;
            set
            {
                if (value == m_maxVersion) return;
                m_maxVersion = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The plugin's parameters, with placeholders such as {COMPUTERNAME}; the XML attribute is
        /// FunctionParameter.
        /// </summary>
        public string Parameter
        {
            get => m_parameter;
            set
            {
                if (value == m_parameter) return;
                m_parameter = value;
                OnPropertyChanged();
            }
        }

        public string Argument
        {
            get => m_argument;
            set
            {
                if (value == m_argument) return;
                m_argument = value;
                OnPropertyChanged();
            }
        }

        public string Function
        {
            get => m_function;
            set
            {
                if (value == m_function) return;
                m_function = value;
                OnPropertyChanged();
            }
        }

        public string RequiredDirectory
        {
            get => m_requiredDirectory;
            set
            {
                if (value == m_requiredDirectory) return;
                m_requiredDirectory = value;
                OnPropertyChanged();
            }
        }

        public ActionReference(Action action)
        {
            Parent = action;
            ActionManager = action.ActionManager;
        }

        /// <summary>
        /// Reads the attributes ActionManager.GetReferenceXmlAttributes writes; a missing one keeps
        /// the default.
        /// </summary>
        internal ActionReference(Action action, XmlNode node) : this(action)
        {
            Argument = node.Attributes["Argument"]?.Value;
            Function = node.Attributes["Function"]?.Value;
            Parameter = node.Attributes["FunctionParameter"]?.Value;
            Assembly = node.Attributes["Assembly"]?.Value;
            RequiredDirectory = node.Attributes["RequiredDirectory"]?.Value;
            MinVersion = node.Attributes["MinVersion"]?.Value ?? MinVersion;
            MaxVersion = node.Attributes["MaxVersion"]?.Value ?? MaxVersion;
        }
    }
}
