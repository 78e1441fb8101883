/*
 * Names the two rule processing modes, Default and All, stored per rule.
 */
namespace DevLib.Controls
{
    public enum XMLRuleProcessTypes {
        Default,
        All
    }
}
