// Stand-in for Actipro SyntaxEditor, written for this project: maps the XAML namespace that ActionPanel.AppConfigControl's
// SyntaxEditorDialog.xaml uses onto the stand-in's control namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/syntaxeditor", "ActiproSoftware.Windows.Controls.SyntaxEditor")]
