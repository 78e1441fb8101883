using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using ActionPanel.PluginBase;
using DevLib.Controls;

namespace DynamicTestGui
{
    /// <summary>
    /// Shows the DXML file given as the first argument in a DynamicGUIControl, so a definition can be
    /// tried out from the editor.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application application = new Application();
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(args[0]);

                DynamicGUIControl control = new DynamicGUIControl { Logging = new Logging(), Margin = new Thickness(10) };
                control.GenerateGUI(document);

                application.Run(new Window
                {
                    Title = "Dynamic GUI Test - " + args[0],
                    Content = new ScrollViewer { Content = control },
                    SizeToContent = SizeToContent.WidthAndHeight
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Dynamic GUI Test", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
