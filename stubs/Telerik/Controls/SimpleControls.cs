// Stand-in for Telerik UI for WPF, written for this project: RadButton and RadComboBox, which the
// parts use as WPF's Button and ComboBox.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }

    public class RadComboBox : ComboBox
    {
    }
}
