/*
 * Creates new control-panel configuration items with placeholder names. CreateAction gives the new
 * action one ActionReference, built with the action itself as its argument, and adds the action to
 * its parent group. CreateFunctionGroup and CreateSeparator only construct the object and return
 * it.
 */
using ActionPanel.Model.ActionManagement;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.GUI.Helpers
{
    public class ControlPanelAdminHelper
    {
        private readonly IDataAccess m_dataAccess;

        public ControlPanelAdminHelper(IDataAccess dataAccess)
        {
            m_dataAccess = dataAccess;
        }

        public Action CreateAction(FunctionGroup parent)
        {
            var newAction = new Action(parent)
            {
                Name = "New Action",
                Caption = "New Action"
            };

            newAction.Items.Add(new ActionReference(newAction));
            // The action is inserted at index 0 rather than appended, so it becomes the group's
            // first item.
            parent.Items.Insert(0, newAction);

            return newAction;
        }

        public FunctionGroup CreateFunctionGroup(IActionManager actionManager)
        {
            return new FunctionGroup(actionManager, actionManager.FunctionGroups)
            {
                Name = "New Function Group",
                Caption = "New Function Group"
            };
        }

        /// <summary>
        /// Unlike CreateAction, this method does not add the separator to the group's Items. The
        /// group is only passed to the constructor.
        /// </summary>
        public SeparatorAction CreateSeparator(FunctionGroup functionGroup)
        {
            return new SeparatorAction(functionGroup);
        }
    }
}
