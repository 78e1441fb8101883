/*
 * Declares the identity and state flags shared by XML-defined controls: name, display name,
 * description, and the internal, enabled, read-only and mandatory switches.
 */
using System.Windows;
using System.Windows.Controls;
using DevLib.Controls.Model;

namespace DevLib.Controls
{
    public interface IDxmlControl
    {
        string Name { get; set; }


        string FriendlyName { get; set; }


        string Description { get; set; }


        bool IsInternal { get; set; }


        bool IsEnabled { get; set; }


        bool IsReadOnly { get; set; }

        bool IsMandatory { get; set; }
    }
}
