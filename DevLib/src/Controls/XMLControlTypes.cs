/*
 * Enumerates the kinds of control the XML model can describe.
 */
using System;

namespace DevLib.Controls
{
    public enum XMLControlTypes
    {
        None,
        TextBox,
        ComboBox,
        DateTime,
        CheckBox
    }
}
