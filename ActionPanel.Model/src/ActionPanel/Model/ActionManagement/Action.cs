using System;
using System.Linq;
using System.Xml;

namespace ActionPanel.Model.ActionManagement
{
    /// <summary>
    /// An entry of a function group that runs a plugin on the selected computers. Its Items are
    /// the ActionReferences; the first one is the default.
    /// </summary>
    public class Action : ActionConfigBase
    {
        /// <summary>
        /// Prefix of the Name attribute that marks a separator in the XML.
        /// </summary>
        internal const string SeparatorPrefix = "##SEP_";

        private ActionReference.eSelectedComputer m_selectedComputer;
        private bool? m_canDrop;
        private bool m_isSingleton;
        private Guid m_applicationVariablesInstanceID;
        private string m_description;

        public ActionReference.eSelectedComputer SelectedComputer
        {
            get => m_selectedComputer;
            set
            {
                if (value == m_selectedComputer) return;
                m_selectedComputer = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Null while no computers are dragged; otherwise whether the dragged ones may be dropped
        /// here.
        /// </summary>
        public bool? CanDrop
        {
            get => m_canDrop;
            set
            {
                if (value == m_canDrop) return;
                m_canDrop = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A singleton action reuses its open plugin instead of starting another.
        /// </summary>
        public bool IsSingleton
        {
            get => m_isSingleton;
            set
            {
                if (value == m_isSingleton) return;
                m_isSingleton = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The set of application variables the plugin gets (Guid.Empty: the default set).
        /// </summary>
        public Guid ApplicationVariablesInstanceID
        {
            get => m_applicationVariablesInstanceID;
            set
            {
                if (value == m_applicationVariablesInstanceID) return;
                m_applicationVariablesInstanceID = value;
                OnPropertyChanged();
            }
        }

        public string Description
        {
            get => m_description;
            set
            {
                if (value == m_description) return;
                m_description = value;
                OnPropertyChanged();
            }
        }

        public ActionReference DefaultReference => Items.OfType<ActionReference>().FirstOrDefault();

        public Action(FunctionGroup functionGroup)
        {
            Parent = functionGroup;
            ActionManager = functionGroup.ActionManager;
            IsEnabled = true;
        }

        /// <summary>
        /// Reads the attributes ActionManager.GetActionXmlAttributes writes and the Reference
        /// children. IsEnabled defaults to true, IsSingleton to false, SelectedComputer to None.
        /// </summary>
        internal Action(FunctionGroup functionGroup, XmlNode node) : this(functionGroup)
        {
            Name = node.Attributes["Name"]?.Value;
            if (Name != null && Name.StartsWith(SeparatorPrefix))
                Name = Name.Substring(SeparatorPrefix.Length);
            Caption = node.Attributes["Caption"]?.Value;
            Description = node.Attributes["Description"]?.Value;
            IconPath = node.Attributes["Icon"]?.Value;
            RequiredGroupMembership = node.Attributes["RequiredGroupMembership"]?.Value;

            string value = node.Attributes["IsEnabled"]?.Value;
            if (!string.IsNullOrEmpty(value))
                IsEnabled = Convert.ToBoolean(value);
            value = node.Attributes["IsSingleton"]?.Value;
            if (!string.IsNullOrEmpty(value))
                IsSingleton = Convert.ToBoolean(value);
            value = node.Attributes["SelectedComputer"]?.Value;
            if (!string.IsNullOrEmpty(value))
                SelectedComputer = (ActionReference.eSelectedComputer)Enum.Parse(typeof(ActionReference.eSelectedComputer), value, true);
            value = node.Attributes["ApplicationVariablesInstanceID"]?.Value;
            if (!string.IsNullOrEmpty(value))
                ApplicationVariablesInstanceID = Guid.Parse(value);

            foreach (XmlNode referenceNode in node.SelectNodes("Reference"))
                Items.Add(new ActionReference(this, referenceNode));
        }

        /// <summary>
        /// A separator when the Name attribute starts with ##SEP_, otherwise an action.
        /// </summary>
        internal static Action FromXml(FunctionGroup functionGroup, XmlNode node)
        {
            if (node.Attributes["Name"]?.Value?.StartsWith(SeparatorPrefix) == true)
                return new SeparatorAction(functionGroup, node);
            return new Action(functionGroup, node);
        }
    }
}
