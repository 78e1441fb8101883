using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Xml;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.Model.ActionManagement
{
    /// <summary>
    /// A titled group of actions in the panel. It has no Parent: it lives in the manager's
    /// FunctionGroups, so moving, cloning and deleting act on that collection.
    /// </summary>
    public class FunctionGroup : ActionConfigBase
    {
        private readonly ObservableCollection<FunctionGroup> m_functionGroups;
        private bool m_isContextGroup;

        /// <summary>
        /// A context group holds the actions of a context menu rather than a panel group.
        /// </summary>
        public bool IsContextGroup
        {
            get => m_isContextGroup;
            set
            {
                if (value == m_isContextGroup) return;
                m_isContextGroup = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Errors met while reading the group; each wraps the original error as InnerException.
        /// </summary>
        public List<Exception> Exceptions { get; } = new List<Exception>();

        public override int Index => m_functionGroups.IndexOf(this);

        /// <summary>
        /// A new, enabled and empty group; it is not added to functionGroups here.
        /// </summary>
        public FunctionGroup(IActionManager actionManager, ObservableCollection<FunctionGroup> functionGroups)
        {
            ActionManager = actionManager;
            m_functionGroups = functionGroups;
            IsEnabled = true;
        }

        /// <summary>
        /// Reads a FunctionGroup element: its attributes (the caller sets IsEnabled,
        /// RequiredGroupMembership and IsContextGroup) and its Actions/Action children. An action
        /// that is disabled, or needs a role the user was not granted, is left out as ActionManager
        /// leaves out groups: only without admin mode, and roles only when security is on. An
        /// action that cannot be read is left out and its error kept in Exceptions.
        /// </summary>
        public FunctionGroup(XmlNode node, int position, IDataAccess dataAccess, ActionManager actionManager, ObservableCollection<FunctionGroup> functionGroups)
            : this(actionManager, functionGroups)
        {
            Name = node.Attributes["Name"]?.Value;
            Caption = node.Attributes["Caption"]?.Value;
            IconPath = node.Attributes["Icon"]?.Value;
            Icon = LoadIcon(dataAccess, IconPath);

            foreach (XmlNode actionNode in node.SelectNodes("Actions/Action"))
            {
                try
                {
                    Action action = Action.FromXml(this, actionNode);
                    if (!action.IsEnabled && !actionManager.AdminMode)
                        continue;
                    if (!string.IsNullOrWhiteSpace(action.RequiredGroupMembership) && !actionManager.AdminMode && actionManager.EnableSecurity
                        && actionManager.RequiredGroupMemberships?.FirstOrDefault(membership => membership.Group == action.RequiredGroupMembership)?.IsGranted != true)
                        continue;

                    action.Icon = LoadIcon(dataAccess, action.IconPath);
                    Items.Add(action);
                }
                catch (Exception ex)
                {
                    Exceptions.Add(new Exception($"Action {Items.Count + 1} of function group '{Name}' (position {position}) could not be read.", ex));
                }
            }
        }

        /// <summary>
        /// The icon from the web server's image folder, or null without an icon path.
        /// </summary>
        private BitmapImage LoadIcon(IDataAccess dataAccess, string iconPath)
        {
            if (string.IsNullOrWhiteSpace(iconPath) || dataAccess?.WebAccess?.ImagePath == null)
                return null;
            try
            {
                return new BitmapImage(new Uri(dataAccess.WebAccess.ImagePath, iconPath));
            }
            catch (Exception ex)
            {
                Exceptions.Add(new Exception($"Icon '{iconPath}' of function group '{Name}' could not be loaded.", ex));
                return null;
            }
        }

        public override void MoveFirst()
        {
            if (Index > 0)
                m_functionGroups.Move(Index, 0);
        }

        public override void MoveLast()
        {
            if (Index > -1 && Index < m_functionGroups.Count - 1)
                m_functionGroups.Move(Index, m_functionGroups.Count - 1);
        }

        public override void MoveUp()
        {
            if (Index > 0)
                m_functionGroups.Move(Index, Index - 1);
        }

        public override void MoveDown()
        {
            if (Index > -1 && Index < m_functionGroups.Count - 1)
                m_functionGroups.Move(Index, Index + 1);
        }

        /// <summary>
        /// The copy, with its actions copied too, goes to the top of the groups.
        /// </summary>
        public override ActionConfigBase Clone()
        {
            var clone = (FunctionGroup)OnClone();
            clone.Name = clone.Name + " (Clone)";
            clone.Caption = clone.Caption + " (Clone)";
            m_functionGroups.Insert(0, clone);
            return clone;
        }

        public override void Delete()
        {
            m_functionGroups.Remove(this);
            ActionManager.ActionPanel.CloseCurrentTab();
        }
    }
}
