// Stand-in for Telerik UI for WPF, written for this project: maps the Telerik XAML namespace to
// the CLR namespace of the controls the parts' XAML uses.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
