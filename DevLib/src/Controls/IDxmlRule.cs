/*
 * Declares a rule that names a target control, a target item and an item filter, with an action
 * and a process type.
 */
namespace DevLib.Controls {
    public interface IDxmlRule : IDxmlViewItem {
        string Target { get; set; }

        string TargetItem { get; set; }

        string TargetItemFilter { get; set; }

        XMLActions Action { get; set; }

        XMLRuleProcessTypes ProcessType { get; set; }
    }
}
