/*
 * Extends the control contract with a WPF label, active and visibility state, an item collection
 * with a selection and selected value, lookup by name, and a validation call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DevLib.Controls
{
    public interface IXMLControl : IDxmlControl
    {
        TextBlock Label { get; set; }

        bool IsActive { get; set; }

        ICollection<IDxmlItem> XMLItems { get; }

        IDxmlItem SelectedXMLItem { get; set; }

        object SelectedValue { get; }

        Visibility Visibility { get; set; }

        XMLItem GetItemByName ( String name );

        bool Validate();
    }
}
