/*
 * One rule attached to an item: Target names the control to change, Action the state change,
 * TargetItem the item to select or a text template for a text box, TargetItemFilter a regex
 * narrowing a combo box's items, and ProcessType whether other controls' changes run it again.
 */
using ActionPanel.PluginBase.Annotations;
using DevLib.Controls.Model;

namespace DevLib.Controls
{
    public class XMLRule : DxmlBase, IDxmlRule
    {
        #region Implemented members.

        #region Implementation of IDxmlRule.

        public string Target { get; set; }

        [CanBeNull]
        public string TargetItemFilter { get; set; }

        public string TargetItem { get; set; }
        public XMLActions Action { get; set; }
        public XMLRuleProcessTypes ProcessType { get; set; }

        #endregion

        #region Overrides of Object.

        public override string ToString()
        {
            // E.g. Target "Country" with TargetItem "DE" gives "Country.DE"; with a blank
            // TargetItem and filter "^D" it gives "Country.^D".
            return Target + "." + (string.IsNullOrWhiteSpace(TargetItem) ? TargetItemFilter : TargetItem);
        }

        #endregion

        #region Overrides of DxmlBase.

        public override bool HasItems => false;

        #endregion
        #endregion
    }
}
