/*
 * Lets the user browse a server's file-system shares and folders in a tree and, in Files mode,
 * pick a file from a grid of the selected folder's contents. Typing a UNC path and browsing (or
 * setting InitialFolderPath before load) resets all state, rebuilds the tree's root from the
 * server's shares, then expands each path segment in turn through the load-on-demand handler so
 * the deepest matching folder can be selected. Tree items carry a NodeTag whose path drives folder
 * and file loading. Selecting a grid row publishes FilePath and FolderPath, and double-clicking a
 * row raises AppliedAction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ShareBrowser.Annotations;
using ShareBrowser.Model;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Brushes = System.Windows.Media.Brushes;
using Cursors = System.Windows.Input.Cursors;
using DataFormats = System.Windows.DataFormats;
using DragEventArgs = System.Windows.DragEventArgs;
using FileAttributes = System.IO.FileAttributes;
using Image = System.Drawing.Image;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Label = System.Windows.Controls.Label;
using MessageBox = System.Windows.MessageBox;
using UserControl = System.Windows.Controls.UserControl;

namespace ShareBrowser;

public partial class ShareBrowserControl : UserControl, INotifyPropertyChanged {
    /// <summary>
    /// Raised when a data row in the file grid is double-clicked.
    /// </summary>
    public event Action AppliedAction;

    /// <summary>
    /// Shares collapses the file grid so only the tree is used and FolderPath comes from tree
    /// clicks; Files shows the grid, and FilePath comes from grid selection.
    /// </summary>
    public enum ShareBrowerMode {
        Shares,
        Files
    }

    public enum NodeTypes {
        Root,
        Share,
        Folder,
        File
    }

    /// <summary>
    /// Stored in each tree item's Tag; NodePath is the full UNC path that is loaded when the node
    /// expands and copied into the path box when it is clicked.
    /// </summary>
    public class NodeTag {
        public NodeTypes NodeType { get; set; }
        public string    NodePath { get; set; }

        public NodeTag(NodeTypes nodeType, string nodePath) {
            NodeType = nodeType;
            NodePath = nodePath;
        }
    }


    public string ServerName  { get; private set; }
    public string FolderPath  { get; private set; }

    private string m_filePath;

    /// <summary>
    /// Only this property raises PropertyChanged, and only when the value actually changes;
    /// ServerName and FolderPath change silently.
    /// </summary>
    public string FilePath {
        get => m_filePath;
        private set {
            if (value == m_filePath) {
                return;
            }

            m_filePath = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each entry is matched as a case-insensitive suffix of the full file path and is shown in the
    /// filter label with a "*." prefix.
    /// </summary>
    public List<string>             FilterExtensions { get; set; }
    public string                   InitialFolderPath { get; set; }
    /// <summary>
    /// Bound as the grid's ItemsSource in the constructor, so clearing or adding here updates the
    /// grid directly.
    /// </summary>
    private ObservableCollection<FileData> m_fileDataList = new ObservableCollection<FileData>();
    /// <summary>
    /// Caches one small icon per extension key; the key comparison is case-sensitive, so ".TXT" and
    /// ".txt" are cached separately.
    /// </summary>
    private Dictionary<string, Image> m_imageMap = new Dictionary<string, Image>();

    private ShareBrowserControl.ShareBrowerMode m_mode;

    public ShareBrowserControl() {
        InitializeComponent();
        FilterExtensions = new List<string>();
        gvFiles.ItemsSource = m_fileDataList;
        // Set after the grid is bound, because the setter changes layout columns and grid
        // visibility.
        Mode = ShareBrowerMode.Files;
        BtnAccept.IsEnabled = false;
    }

    /// <summary>
    /// The setter applies layout immediately, so changing Mode after load also changes what is
    /// visible; the Accept button stays hidden in both modes.
    /// </summary>
    public ShareBrowserControl.ShareBrowerMode Mode {
        get => m_mode;
        set {
            m_mode = value;
            if (value == ShareBrowerMode.Files) {
                colFiles.Width = new GridLength(1, GridUnitType.Star);
                colSplitter.Width = GridLength.Auto;
                gvFiles.Visibility = Visibility.Visible;
                BtnAccept.Visibility = Visibility.Hidden;
            }
            else {
                colFiles.Width = new GridLength(0);
                colSplitter.Width = new GridLength(0);
                gvFiles.Visibility = Visibility.Hidden;
                BtnAccept.Visibility = Visibility.Hidden;
            }
        }
    }

    /// <summary>
    /// When InitialFolderPath is set, the Browse button state is validated and a full browse runs
    /// exactly as if the user had typed the path.
    /// </summary>
    private void UserControl_Loaded(object sender, RoutedEventArgs e) {
        DisplayFilterExtensions();

        if (!string.IsNullOrEmpty(InitialFolderPath)) {
            txtPath.Value = InitialFolderPath;
            ValidateCanBrowse();
            BtnBrowse_Click(null, null);
        }
        else {
            txtPath.Value = "";
        }

        txtPath.Focus();
        // Places the caret after any prefilled path so typing continues at its end.
        txtPath.SelectionStart = txtPath.Value.Length;
    }

    /// <summary>
    /// Does nothing until a browse has set ServerName.
    /// </summary>
    private void tvShares_LoadOnDemand(object sender, RadRoutedEventArgs e) {
        if (string.IsNullOrEmpty(ServerName)) {
            return;
        }

        Cursor = Cursors.Wait;
        // An empty tree means the root node has not been built yet. BtnBrowse_Click relies on
        // this: it calls Reset, which clears the tree, and then calls this handler with a null
        // source, so only this branch runs and e.Source is not read.
        if (tvShares.Items.Count == 0) {
            // Load shares
            RadTreeViewItem ti = new RadTreeViewItem();
            ti.Header          = ServerName;
            ti.DefaultImageSrc = new Uri("pack://application:,,,/ShareBrowser;component" + "/Resources/root.png");
            ti.Tag             = new NodeTag(NodeTypes.Root, $@"\\{ServerName}");
            tvShares.Items.Add(ti);
            LoadShares(ti.Items);
            // The root's children were just loaded, so expanding it must not load them again.
            ti.IsLoadOnDemandEnabled = false;
        }
        else {
            // For an expanded node, a Root that still has no children gets the forbidden icon,
            // meaning no accessible share was found; Share and Folder nodes load their subfolders.
            // Load-on-demand is then disabled, so each node is filled only once.
            RadTreeViewItem ti      = (RadTreeViewItem)e.Source;
            NodeTag         nodeTag = ti.Tag as NodeTag;
            if (nodeTag != null) {
                switch (nodeTag.NodeType) {
                    case NodeTypes.Root: {
                        if (ti.Items.Count == 0) {
                            ti.DefaultImageSrc = new Uri("pack://application:,,,/ShareBrowser;component" + "/Resources/server_network_forbidden.png");
                        }

                        break;
                    }
                    case NodeTypes.Share: 
                    case NodeTypes.Folder: {
                        LoadFolders(ti.Items, nodeTag.NodePath);
                        break;
                    }
                }

                ti.IsLoadOnDemandEnabled = false;
            }
        }

        Cursor = null;
    }

    /// <summary>
    /// Each share that is not a file-system share is skipped. GetAccessControl acts as a probe: if
    /// reading the share's security fails, the empty catch drops that share. If the enumeration
    /// itself fails, the root is left empty.
    /// </summary>
    private void LoadShares(ItemCollection nodes) {
        try {
            ShareCollection shares = new ShareCollection(ServerName);
            foreach (Share share in shares) {
                try {
                    if (!share.IsFileSystem) {
                        continue;
                    }

                    Directory.GetAccessControl(share.ToString());
                    RadTreeViewItem ti = new RadTreeViewItem();
                    ti.Header = share.NetName;
                    ti.Tag = new NodeTag
                        (NodeTypes.Share, share.ToString());
                    ti.DefaultImageSrc = new Uri("pack://application:,,,/ShareBrowser;component" + "/Resources/share.png");
                    ti.IsLoadOnDemandEnabled = true;
                    nodes.Add(ti);
                }
                catch {
                }
            }
        }
        catch (Exception) {
        }
    }

    /// <summary>
    /// Subfolders with the Archive, System or Hidden attribute are skipped; any failure to list a
    /// folder leaves the node without children and no error is shown.
    /// </summary>
    private void LoadFolders(ItemCollection nodes, string nodePath) {
        try {
            foreach (
                DirectoryInfo directoryInfo in new DirectoryInfo(nodePath).GetDirectories()) {
                try {
                    if (directoryInfo.Attributes.HasFlag(FileAttributes.Archive)
                     || directoryInfo.Attributes.HasFlag(FileAttributes.System)
                     || directoryInfo.Attributes.HasFlag(FileAttributes.Hidden)) {
                        continue;
                    }

                    RadTreeViewItem ti = new RadTreeViewItem();
                    ti.Header        = directoryInfo.Name;
                    ti.Tag           = new NodeTag(NodeTypes.Folder, directoryInfo.FullName);
                    ti.DefaultImageSrc = new Uri("pack://application:,,,/ShareBrowser;component" + "/Resources/folder.png");
                    ti.IsLoadOnDemandEnabled = true;
                    nodes.Add(ti);
                }
                catch {
                }
            }
        }
        catch {
        }
    }


    /// <summary>
    /// Clearing the list and disabling Accept comes first, so a failed listing shows an empty grid
    /// rather than the previous folder's files.
    /// </summary>
    private void LoadFiles(string nodePath) {
        m_fileDataList.Clear();
        BtnAccept.IsEnabled = false;

        try {
            List<string> listAllFiles = GetFilteredFiles(nodePath, FilterExtensions.ToArray());
            foreach (string path in listAllFiles) {
                try {
                    FileInfo fileInfo = new FileInfo(path);
                    m_fileDataList.Add(new FileData(fileInfo, GetIconForFile(fileInfo)));
                }
                catch {
                }
            }
        }
        catch {
        }
    }

    /// <summary>
    /// With no extensions, GetFilteredFiles returns every file in the folder.
    /// </summary>
    public List<string> GetFilteredFiles(string fullPath) {
        return GetFilteredFiles(fullPath, new string[0]);
    }

    /// <summary>
    /// Only the folder's top level is listed, not subfolders; for example, with extensions ["txt"],
    /// "a.txt" and "B.TXT" are kept and "a.log" is dropped.
    /// </summary>
    public List<string> GetFilteredFiles(string fullPath, string[] extensions) {
        if (extensions.Length == 0) {
            return Directory.EnumerateFiles(fullPath, "*.*").ToList();
        }

        return Directory
                      .EnumerateFiles(fullPath, "*.*")
                      .Where(file => extensions.Any(x => file.EndsWith(x, StringComparison.OrdinalIgnoreCase)))
                      .ToList();
    }

    /// <summary>
    /// Returns null when no icon is found or any step throws. Executable icons are returned without
    /// being cached, so each .exe keeps its own icon.
    /// </summary>
    private Image GetIconForFile(FileInfo fileInfo) {
        try {
            if (m_imageMap.ContainsKey(fileInfo.Extension)) {
                return m_imageMap[fileInfo.Extension];
            }

            Icon icon = IconTools.GetIconForFile(fileInfo.FullName, ShellIconSize.SmallIcon);

            if (icon != null) {
                if (fileInfo.Extension.ToLower() == ".exe") {
                    return icon.ToBitmap();
                }

                m_imageMap.Add(fileInfo.Extension, icon.ToBitmap());
                return m_imageMap[fileInfo.Extension];
            }
        }
        catch {
        }

        return null;
    }

    /// <summary>
    /// For example, 1536: log base 1024 is about 1.06, so place is 1 and 1536/1024 gives "1.5 KB";
    /// 500 gives place 0 and "500 bytes". Zero returns early because its logarithm is undefined,
    /// and the sign is put back after working on the absolute value.
    /// </summary>
    public static string BytesToString(long byteCount) {
        string[] suf = new[] {
       "bytes", "KB", "MB", "GB", "TB", "PB", "EB"
        }; //Longs run out around EB

        if (byteCount == 0) {
            return "0" + suf[0];
        }

        long   bytes = Math.Abs(byteCount);
        int    place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
        double num   = Math.Round(bytes / Math.Pow(1024, place), 1);
        return (Math.Sign(byteCount) * num) + " " + suf[place];
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Ignores items that have no Parent or no NodeTag.
    /// </summary>
    private void tvShares_ItemClick(object sender, RadRoutedEventArgs e) {
        RadTreeViewItem ti = e.Source as RadTreeViewItem;
        if (ti == null || ti.Parent == null) {
            return;
        }

        NodeTag nodeTag = ti.Tag as NodeTag;
        if (nodeTag == null) {
            return;
        }

        txtPath.Value = nodeTag.NodePath;
        // In Shares mode a click only records the folder; in Files mode it clears the previous
        // selection and fills the grid with the node's files.
        if (Mode == ShareBrowerMode.Shares) {
            FolderPath    = nodeTag.NodePath;
            txtPath.Value = FolderPath;
        }
        else {
            FolderPath = null;
            FilePath   = null;
            Cursor     = Cursors.Wait;
            LoadFiles(nodeTag.NodePath);
            Cursor = null;
        }
    }

    /// <summary>
    /// Clearing the tree matters: an empty tree is what makes the next load-on-demand call build a
    /// new root.
    /// </summary>
    private void Reset() {
        ServerName  = null;
        FolderPath  = null;
        FilePath    = null;
        tvShares.Items.Clear();
        m_fileDataList.Clear();
        BtnAccept.IsEnabled = false;
    }

    /// <summary>
    /// For example, ["txt","log"] gives "Filter: *.txt, *.log"; in Shares mode the label is
    /// cleared.
    /// </summary>
    private void DisplayFilterExtensions() {
        if (Mode == ShareBrowerMode.Shares) {
            lblFilter.Content = null;
            return;
        }

        if (FilterExtensions == null || FilterExtensions.Count == 0) {
            lblFilter.Content = "Filter: *.*";
            return;
        }

        lblFilter.Content = "Filter: ";
        for (int i = 0; i < FilterExtensions.Count; i++) {
            lblFilter.Content += "*." + FilterExtensions[i];
            if (i < FilterExtensions.Count - 1) {
                lblFilter.Content += ", ";
            }
        }
    }

    /// <summary>
    /// Reset runs before the path is checked, so an invalid path leaves an empty view.
    /// </summary>
    private void BtnBrowse_Click(object sender, RoutedEventArgs e) {
        radBusyIndicator.IsBusy = true;
        Reset();
        try {
            if (string.IsNullOrEmpty(txtPath.Value) || !txtPath.Value.StartsWith(@"\\")) {
                return;
            }

            // For example, "\\srv\share\dir" splits into ["srv","share","dir"], and "srv" becomes
            // ServerName.
            string[] pathParts = txtPath.Value.Split(new[] {
                       @"\"
                }
              , StringSplitOptions.RemoveEmptyEntries);
            if (pathParts.Length < 1) {
                return;
            }

            ServerName = pathParts[0];
            // With the tree empty after Reset, this call builds the root and its share children.
            RadRoutedEventArgs radRoutedEventArgs = new RadRoutedEventArgs(null, null);
            tvShares_LoadOnDemand(tvShares, radRoutedEventArgs);
            string folderPath = txtPath.Value;

            if (!Path.IsPathRooted(folderPath)) {
                folderPath = Path.GetDirectoryName(folderPath);
            }

            if (folderPath == null) {
                return;
            }

            // For a file path such as "\\srv\share\a.txt", everything from the last segment onward
            // is cut off, leaving "\\srv\share\".
            if (File.Exists(folderPath)) {
                // we are a file, so
                folderPath = folderPath.Remove(folderPath.LastIndexOf(pathParts[pathParts.Length - 1]));
            }

            // Walking the tree needs both an existing folder and a built root.
            if (!Directory.Exists(folderPath) || tvShares.Items.Count <= 0) {
                return;
            }

            // The path is rebuilt one segment at a time ("srv\share", then "srv\share\dir"), in
            // the same header-joined form that FindTreeNodeByPath compares against. Each match is
            // expanded so the next level's nodes exist before they are searched. A file-name
            // segment matches no node, so newNode ends at the deepest folder found.
            string nodePath = pathParts[0];
            RadTreeViewItem newNode = null;
            for (int i = 1; i < pathParts.Length; i++) {
                nodePath += @$"\{pathParts[i]}";
                RadTreeViewItem levelNode = FindTreeNodeByPath(tvShares.Items, nodePath);
                if (levelNode != null) {
                    tvShares_LoadOnDemand
                        (tvShares, new RadRoutedEventArgs(null, levelNode));
                    newNode = levelNode;
                }
            }

            // Clicking the node programmatically loads its files in Files mode before the node is
            // scrolled into view and selected.
            if (newNode != null) {
                tvShares_ItemClick(tvShares, new RadRoutedEventArgs(null, newNode));
                newNode.BringIntoView();
                tvShares.SelectItemByPath((newNode.Tag as NodeTag)?.NodePath);
            }
        }
        catch (Exception ex) {
            // Any failure during browsing is shown to the user with its stack trace, and the
            // control is reset to an empty state.
            MessageBox.Show(ex.Message + "\n\r" + ex.StackTrace);
            Reset();
        }
        finally {
            radBusyIndicator.IsBusy = false;
        }
    }

    /// <summary>
    /// Searches depth-first, building each node's path from its ancestors' headers joined by
    /// backslashes with the leading backslash trimmed, and compares paths ignoring case.
    /// </summary>
    private RadTreeViewItem FindTreeNodeByPath(ItemCollection nodeCollection, string nodePathToSearch, string currentNodePath = "") {
        RadTreeViewItem foundNode = null;
        foreach (RadTreeViewItem node in nodeCollection) {
            string pathOfTheSubNode = currentNodePath + "\\" + node.Header?.ToString();
            pathOfTheSubNode = pathOfTheSubNode.TrimStart('\\');
            if (nodePathToSearch.ToUpper() == pathOfTheSubNode.ToUpper()) {
                foundNode = node;
                return foundNode;
            }

            if (node.Items.Count > 0) {
                foundNode = FindTreeNodeByPath(node.Items, nodePathToSearch, pathOfTheSubNode);
            }
        }

        return foundNode;
    }

    private void txtPath_KeyUp(object sender, KeyEventArgs e) {
        ValidateCanBrowse();
        // Button state is recomputed on every key, so Return browses only when the current text
        // passes validation.
        if (e.Key == Key.Return && btnBrowse.IsEnabled) {
            BtnBrowse_Click(null, null);
            e.Handled = true;
        }
    }

    private void ValidateCanBrowse() {
        // Requires the UNC prefix plus at least one more character, such as "\\s".
        if (txtPath.Value.StartsWith(@"\\") && txtPath.Value.Length >= 3) {
            btnBrowse.IsEnabled = true;
        }
        else {
            btnBrowse.IsEnabled = false;
        }
    }

    private void gvFiles_SelectionChanged(object sender, SelectionChangeEventArgs e) {
        // Both paths come from the selected row's FileInfo, and the full file path is echoed into
        // the path box.
        if (gvFiles.SelectedItem != null) {
            FilePath   = ((FileData)gvFiles.SelectedItem).FileInfo.FullName;
            FolderPath = ((FileData)gvFiles.SelectedItem).FileInfo.DirectoryName;
            txtPath.Value       = FilePath;
            BtnAccept.IsEnabled = true;

            return;
        }

        BtnAccept.IsEnabled = false;
    }

    private void BtnAccept_Click(object sender, RoutedEventArgs e) {
    }

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
        // CallerMemberName fills in the calling property's name, for example "FilePath" from its
        // setter.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private void GridViewDataControl_OnRowLoaded(object sender, RowLoadedEventArgs e) {
        // Rows can raise RowLoaded more than once, so subscribing happens here rather than once at
        // construction.
        e.Row.MouseDoubleClick -= Row_MouseDoubleClick;
        e.Row.MouseDoubleClick += Row_MouseDoubleClick;
    }

    private void Row_MouseDoubleClick(object sender, MouseButtonEventArgs args) {
        // Only data rows raise AppliedAction on double-click. The handler is attached once per
        // row, even when a recycled row loads again.
        if (sender is GridViewRow) {
            AppliedAction?.Invoke();
        }
    }
}
