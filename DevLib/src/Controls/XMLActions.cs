/*
 * Lists the actions a rule can apply to its target control.
 */
namespace DevLib.Controls
{
    public enum XMLActions
    {
        None,
        Enable,
        Disable,
        Show,
        Hide,
        SetReadOnly,
        SetWritable
    }
}
