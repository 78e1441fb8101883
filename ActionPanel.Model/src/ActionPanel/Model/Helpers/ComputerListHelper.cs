using System.Collections.ObjectModel;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.Model.Helpers
{
    public static class ComputerListHelper
    {
        /// <summary>
        /// The computer lists open in the program; a list deleted before it was ever saved is only
        /// removed from here.
        /// </summary>
        public static ObservableCollection<IComputerList> ComputerLists { get; } = new ObservableCollection<IComputerList>();
    }
}
