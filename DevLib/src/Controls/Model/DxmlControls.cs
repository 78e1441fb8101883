using System.Collections.ObjectModel;

namespace DevLib.Controls.Model {
    /// <summary>
    /// The controls of the DXML definition being edited. Rules look their target controls up in
    /// this list.
    /// </summary>
    public static class DxmlControls {
        public static ObservableCollection<DxmlControlBase> Instance { get; } = new ObservableCollection<DxmlControlBase> ();
    }
}
