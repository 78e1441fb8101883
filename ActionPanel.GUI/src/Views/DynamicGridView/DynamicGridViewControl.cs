/*
 * Telerik grid that either builds its columns at run time from a dynamic column set or keeps the
 * columns declared in markup, and leaves the header menu, column order, storage settings and
 * translations to a DynamicGridViewModel. Assigning ItemsSource drives the setup. For an
 * IDynamicGridViewItemCollection with dynamic columns enabled, Initialize rebuilds the columns
 * from the declared ones plus one bound column per definition; otherwise the view model is
 * initialized with the existing columns. The declared columns are captured on Initialized so each
 * rebuild starts from them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Serialization;
using ActionPanel.Common;
using ActionPanel.GUI.Helpers;
using ActionPanel.GUI.ViewModels;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.Model.LanguageManagement;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;
using Telerik.Windows.Controls.GridView;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace ActionPanel.GUI.Views.DynamicGridView
{
    public class DynamicGridViewControl : RadGridView
    {
        /// <summary>
        /// Registered as a dependency property so the file name can be bound in XAML; OnExport
        /// passes it to ExportHelper.
        /// </summary>
        public static readonly DependencyProperty ExportFileNameProperty = DependencyProperty.Register("ExportFileName", typeof(string), typeof(DynamicGridViewControl));
        /// <summary>
        /// Raised once per dynamic column during Initialize; a handler that sets Cancel hides and
        /// skips that column.
        /// </summary>
        public event EventHandler<ColumnLoadingEventArgs> ColumnLoading;

        public ILanguageTranslater ActionPanelTranslater
        {
            // Fetched from the factory on each access rather than cached.
            get { return LanguageTranslationFactory.GetLanguageTranslater("ActionPanel"); }
        }

        public string ExportFileName
        {
            get { return (string)GetValue(ExportFileNameProperty); }
            set { SetValue(ExportFileNameProperty, value); }
        }

        /// <summary>
        /// Created in the constructor, so the forwarding properties below work as soon as XAML
        /// starts setting attributes.
        /// </summary>
        private DynamicGridViewModel m_viewModel;
        public bool EnableDynamicColumns
        {
            get { return m_viewModel.EnableDynamicColumns; }
            set { m_viewModel.EnableDynamicColumns = value; }
        }
        
        public string IsolatedStorageIdentifier
        {
            get { return m_viewModel.IsolatedStorageIdentifier; }
            set { m_viewModel.IsolatedStorageIdentifier = value; }
        }
        
        public string IsolatedStorageFolder
        {
            get { return m_viewModel.IsolatedStorageFolder; }
            set { m_viewModel.IsolatedStorageFolder = value; }
        }
        
        public IDictionary<string, string> Translations
        {
            get { return m_viewModel.Translations; }
            set { m_viewModel.Translations = value; }
        }

        private RadContextMenu m_headerMenu;
        /// <summary>
        /// Snapshot of the columns declared in markup; Initialize resets Columns to exactly this
        /// list before adding dynamic ones.
        /// </summary>
        private List<GridViewColumn> m_initializedColumns;
        private bool m_enableAutoGeneratingDynamicColumns;
        /// <summary>
        /// Set by ItemsSourceChanged; while true, OnAutoGeneratingColumn leaves headers
        /// untranslated.
        /// </summary>
        public bool HasDynamicItemCollection { get; private set; }

        static DynamicGridViewControl()
        {
            // With this override every ItemsSource assignment on this type is routed through
            // ItemsSourceChanged.
            ItemsSourceProperty.OverrideMetadata(typeof(DynamicGridViewControl), new FrameworkPropertyMetadata(null, ItemsSourceChanged));
        }
          
        public DynamicGridViewControl()
        {
            m_initializedColumns = new List<GridViewColumn>();
            Initialized += OnInitialized;
            m_viewModel = new DynamicGridViewModel(this);

            ExportCommand = new RelayCommand(OnExport);
            RefreshCommand = new RelayCommand(o => { OnRefresh(); });

            ShowSearchPanel = true;
            AutoGenerateColumns = false;
            Resources.MergedDictionaries.Add(new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/ActionPanel.GUI;component/Views/DynamicGridView/DynamicGridViewResources.xaml")
            }); 

            // The source is the view model itself, so the header menu does not depend on the
            // grid's DataContext.
            var contextMenuBinding = new Binding("HeaderContextMenu");
            contextMenuBinding.Source = m_viewModel;
            m_headerMenu = new RadContextMenu();
            m_headerMenu.SetBinding(ItemsControl.ItemsSourceProperty, contextMenuBinding);

            RowLoaded += OnRowLoaded;
            AutoGeneratingColumn += OnAutoGeneratingColumn;

            // The rows offer the export; the header row has the column menu.
            ContextMenu = new System.Windows.Controls.ContextMenu();
            ContextMenu.Items.Add(new MenuItem { Header = "Export CSV", Command = ExportCommand, CommandParameter = ExportTypes.Csv });
            ContextMenu.Items.Add(new MenuItem { Header = "Export Excel", Command = ExportCommand, CommandParameter = ExportTypes.Excel_Xlsx });
        }
        
        private void OnInitialized(object sender, EventArgs e)
        {
            // Initialized is raised after XAML has filled Columns, so only markup-declared columns
            // land in the snapshot.
            foreach (GridViewColumn column in Columns)
            {
                m_initializedColumns.Add(column);
            }
        }

        private bool ColumnExists(string colName)
        {
            foreach (GridViewColumn column in Columns)
            {
                // Compares in upper case, so "name" matches a column named "Name".
                if (column.UniqueName.ToUpper().Equals(colName.ToUpper()))
                {
                    return true;
                }
            }

            return false;
        }


        private void OnAutoGeneratingColumn(object sender, GridViewAutoGeneratingColumnEventArgs e)
        {
            if (ColumnExists(e.Column.UniqueName))
            {
                
                e.Cancel = true;
                return;
            }
            else
            {
                // The header text itself is the lookup key; dynamic sources are skipped because
                // Initialize sets their headers.
                if (!HasDynamicItemCollection && Translations != null && e.Column.Header != null &&
                    Translations.ContainsKey(e.Column.Header.ToString()))
                {
                    e.Column.Header = Translations[e.Column.Header.ToString()];
                }
                
            }
        }

        private static void ItemsSourceChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var control = dependencyObject as DynamicGridViewControl;

            // A dynamic collection with EnableDynamicColumns false is treated as a plain source
            // and keeps the existing columns.
            if (e.NewValue is IDynamicGridViewItemCollection dynamicCollection && control.EnableDynamicColumns)
            {
                control.Initialize(dynamicCollection.DynamicColumns);
                control.HasDynamicItemCollection = true;
            }
            else
            {
                control.HasDynamicItemCollection = false;
                control.m_viewModel.Initialize(control.Columns);
            }

            // The view model gets the source only after the columns are set up, in both branches.
            control.m_viewModel.ItemsSource = e.NewValue;
        }

        public void InitializeIsolatedStorage()
        {
            m_viewModel.InitializeIsolatedStorage();
        }

        public IDynamicColumns DynamicColumns { get; private set; }

        /// <summary>
        /// Rebuilds Columns from the snapshot plus one column per dynamic definition, then hands
        /// the definitions to the view model.
        /// </summary>
        public void Initialize(IDynamicColumns dynamicColumns)
        {
            DynamicColumns = dynamicColumns;

            Columns.Clear();
            
            foreach (GridViewColumn column in m_initializedColumns)
            {
                Columns.Add(column);
            }
            // With null definitions only the declared columns remain, and the view model is not
            // re-initialized here.
            if (dynamicColumns == null) return;

            foreach (DynamicColumn dynamicColumn in dynamicColumns.Columns.Values)
            {
                
                // A cancelled definition is marked not browsable and never gets a column.
                if (ColumnLoading != null)
                {
                    var args = new ColumnLoadingEventArgs(dynamicColumn);
                    ColumnLoading(this, args);
                    if(args.Cancel)
                    {
                        dynamicColumn.IsBrowsable = false;
                        continue; 
                    }
                        
                }
                GridViewDataColumn column = new GridViewDataColumn()
                {
                    
                    UniqueName = dynamicColumn.UniqueName,
                    Name = dynamicColumn.UniqueName,
                    DataType = dynamicColumn.DataType,
                };

                // Binds through the row's Data indexer; for a UniqueName of Size the path is
                // Data[Size].
                column.DataMemberBinding = new Binding("Data[" + dynamicColumn.UniqueName + "]");
                if (dynamicColumn.ValueConverter != null)
                {
                    column.DataMemberBinding.Converter = dynamicColumn.ValueConverter;
                }
                // Header precedence: the definition's own Translation, then this control's
                // Translations, then the ActionPanel translater, and finally the raw UniqueName.
                if (String.IsNullOrWhiteSpace(dynamicColumn.Translation))
                {
                    if (Translations?.ContainsKey(dynamicColumn.UniqueName, true) == true)
                    {
                        column.Header = Translations.GetValue(dynamicColumn.UniqueName, true);
                    }
                    else if (ActionPanelTranslater?.Translations.ContainsKey(dynamicColumn.UniqueName, true) == true)
                    {
                        column.Header = ActionPanelTranslater.Translations.GetValue(dynamicColumn.UniqueName, true);
                    }
                    else
                    {
                        column.Header = dynamicColumn.UniqueName;
                    }
                }
                else
                {
                    column.Header = dynamicColumn.Translation;
                }

                if (dynamicColumn.FillColumn)
                {
                    // One star width, so the column takes up the space left over by the other
                    // columns.
                    column.Width = new GridViewLength(1, GridViewLengthUnitType.Star);
                } 
                // Tag keeps the definition so later code can get from a column back to its
                // settings.
                column.Tag = dynamicColumn;
                // The header menu shows and hides the column through the definition's IsVisible.
                BindingOperations.SetBinding(column, GridViewColumn.IsVisibleProperty, new Binding(nameof(DynamicColumn.IsVisible)) { Source = dynamicColumn });
                
                column.IsReadOnly = true;
                column.IsResizable = true;
                column.IsFilterable = true;
                column.IsGroupable = true;
                
                if (m_viewModel.ColumnsOrderList.Count > 0)
                {

                    // Position in the saved order list becomes the display index; for example,
                    // with the list Name, Size, the Size column gets index 1. Names absent from
                    // the list keep their default position.
                    int columnDisplayIndex =
                        m_viewModel.ColumnsOrderList.IndexOf(column.UniqueName);
                    if (columnDisplayIndex >= 0)
                        column.DisplayIndex = columnDisplayIndex;
                }

                Columns.Add(column);
            }

            m_viewModel.Initialize(dynamicColumns);
        }

        public ICommand ExportCommand { get; private set; }

        void OnRowLoaded(object sender, RowLoadedEventArgs e)
        {
            // An exact type check, so only the header row gets the column menu; data rows keep the
            // export menu.
            if (e.Row.GetType() == typeof(GridViewHeaderRow))
            {
                RadContextMenu.SetContextMenu(e.Row, m_headerMenu);
            }
        }

        public ICommand RefreshCommand { get; private set; }

        private void OnRefresh()
        {
        }

        private void OnExport(object oExportType)
        {
            ExportTypes exportType;
            // Matches the parameter's text to an ExportTypes name ignoring case; a null or unknown
            // value shows an error box and nothing is exported.
            if (!Enum.TryParse(oExportType?.ToString(), true, out exportType))
            {
                MessageBox.Show("Wrong export type: " + oExportType?.ToString(), "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            ExportHelper.ExportGridView(this, exportType, ExportFileName);
        }
    }

    /// <summary>
    /// Serializable holder for the names of hidden columns; the list starts empty rather than null.
    /// </summary>
    [Serializable]
    public class DynamicGridViewStorage
    {
        public List<string> InvisibleColumns{ get; private set; }= new List<string>();
    }

}
