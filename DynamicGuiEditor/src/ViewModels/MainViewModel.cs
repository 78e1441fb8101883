/*
 * Edits an in-memory list of text box, combo box and date-time control definitions and moves it
 * between the user, XML files, a database and an external test program. The list lives in the
 * shared collection DxmlControls.Instance; the grid and property grid bind to it through Items and
 * its filtered views, and selection setters map any selected control, item or rule back to its
 * owning control. Startup loads settings, builds m_dataService and fills Components; picking a
 * component, instance and variable in that order chains down and enables the database load and
 * save commands. Files and the database store the list as XML under a "Controls" root element.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using System.Xml.Serialization;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Annotations;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.Xpf;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.PropertyGrid;
using DevLib.Controls;
using DevLib.Controls.Model;
using DynamicGuiEditor.Model;
using DynamicGuiEditor.Views;
using JsonSerializer = System.Text.Json.JsonSerializer;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using ValidationException = System.ComponentModel.DataAnnotations.ValidationException;

#pragma warning disable SYSLIB1045

namespace DynamicGuiEditor.ViewModels;

public class MainViewModel : ViewModelBase
{
	private ObservableCollection<DxmlControlBase> m_items;
	private DxmlControlBase m_selectedControl;
	private DxmlBase m_selectedItem;
	private object m_selectedPropertyValue;
	private Visibility m_targetItemFilterVisibility;
	private bool m_isTargetItemReadOnly;
	private ObservableCollection<DxmlControlBase> m_textBoxItems;
	/// <summary>
	/// Built in OnInitialized from the loaded settings and rebuilt on each reinitialization; it
	/// stays null until that method gets past the settings check, and the database handlers use it
	/// directly.
	/// </summary>
	private DataService m_dataService;
	private Component m_selectedComponent;
	private Instance m_selectedInstance;
	private ObservableCollection<Component> m_components;
	private string m_selectedVariable;

	/// <summary>
	/// Gets the save file dialog service.
	/// </summary>
	/// <value>The save file dialog service.</value>
	protected ISaveFileDialogService SaveFileDialogService => GetService<ISaveFileDialogService>();

	/// <summary>
	/// Gets the open file dialog service.
	/// </summary>
	/// <value>The open file dialog service.</value>
	protected IOpenFileDialogService OpenFileDialogService => GetService<IOpenFileDialogService>();

	public ICommand InitializedCommand { get; set; }

	public ICommand SettingsCommand { get; set; }

	public ICommand NewCommand { get; set; }

	public ICommand AddComboBoxCommand { get; set; }

	public ICommand AddTextBoxCommand { get; set; }

	public ICommand AddDateTimeCommand { get; set; }

	public ICommand<CollectionButtonsVisibilityEventArgs> CollectionButtonsVisibilityCommand { get; set; }

	public ICommand<RoutedEventArgs> SelectionChangedCommand { get; set; }

	public ICommand<CustomExpandEventArgs> CustomExpandCommand { get; set; }

	public ICommand RemoveCommand { get; set; }

	public ICommand TestCommand { get; set; }

	public ICommand SaveCommand { get; set; }

	public ICommand SaveDbCommand { get; set; }

	public ICommand OpenCommand { get; set; }

	public ICommand OpenDbCommand { get; set; }

	public ICommand<ValidateCellEventArgs> ValidateNameCommand { get; set; }

	public ICommand<RowCellValidationArgs> ValidateGridCellCommand { get; set; }

	public ICommand<InitNewRowArgs> InitNewRowCommand { get; set; }

	public ICommand<ShowingEditorEventArgs> ShowingEditorCommand { get; set; }

	/// <summary>
	/// Derived flag, so it is not raised by itself; the SelectedComponent setter raises it after
	/// each change.
	/// </summary>
	public bool IsSelectInstanceVisible => SelectedComponent != null;

	public bool IsSelectVariableVisible => SelectedInstance != null;

	public string SelectedVariable
	{
		get => m_selectedVariable;
		set => SetProperty(ref m_selectedVariable, value, nameof(SelectedVariable));
	}

	public Instance SelectedInstance
	{
		get => m_selectedInstance;
		// Clears the variable before storing so a variable from the previous instance never stays
		// selected. An instance with exactly one variable, such as ["A"], gets "A" chosen at once;
		// with two or more the user must pick.
		set
		{
			SelectedVariable = null;
			SetProperty(ref m_selectedInstance, value, nameof(SelectedInstance));
			RaisePropertyChanged(()=>IsSelectVariableVisible);

			if (value != null && value.Variables.Count == 1)
			{
				SelectedVariable = value.Variables[0];
			}
		}
	}

	public Component SelectedComponent
	{
		get => m_selectedComponent;
		// Resets variable and instance before the new component is stored, then auto-selects a
		// lone instance, which through the SelectedInstance setter can also auto-select a lone
		// variable. A component with one instance holding one variable therefore yields a complete
		// selection and enables the database commands.
		set
		{
			SelectedVariable = null;
			SelectedInstance = null;

			SetProperty(ref m_selectedComponent, value, nameof(SelectedComponent));
			RaisePropertyChanged(()=>IsSelectVariableVisible);
			RaisePropertyChanged(()=>IsSelectInstanceVisible);

			if (value != null && value.Instances.Length == 1)
			{
				SelectedInstance = value.Instances[0];
			}
		}
	}

	public ObservableCollection<Component> Components
	{
		get => m_components;
		private set => SetProperty(ref m_components, value, nameof(Components));
	}

	/// <summary>
	/// Returns the shared singleton, not a copy; adding or removing through it changes the
	/// collection other code sees and fires the CollectionChanged handler set in the constructor.
	/// </summary>
	public ObservableCollection<DxmlControlBase> Items => DxmlControls.Instance;

	/// <summary>
	/// Lazy filter, evaluated again on each enumeration, so it always reflects the current Items;
	/// the constructor raises change notices for it whenever the collection changes.
	/// </summary>
	public IEnumerable<DxmlControlBase> TextBoxItems => Items.Where(item => item.Type == XMLControlTypes.TextBox);

	public IEnumerable<DxmlControlBase> ComboBoxItems => Items.Where(item => item.Type == XMLControlTypes.ComboBox);

	/// <summary>
	/// The controls a rule can name as its target: the text boxes and the combo boxes.
	/// </summary>
	public IEnumerable<DxmlControlBase> TargetControls => TextBoxItems.Concat(ComboBoxItems);

	/// <summary>
	/// Compares exact runtime types, so only a DxmlComboBox itself shows the item list, not a type
	/// derived from it.
	/// </summary>
	public Visibility ItemsVisibility => SelectedControl?.GetType() == typeof(DxmlComboBox) ? Visibility.Visible : Visibility.Collapsed;

	public Visibility TargetItemFilterVisibility
	{
		get => m_targetItemFilterVisibility;
		set
		{
			if (value == m_targetItemFilterVisibility)
			{
				return;
			}

			m_targetItemFilterVisibility = value;
			RaisePropertyChanged(() => TargetItemFilterVisibility);
		}
	}

	/// <summary>
	/// True only when the selected control is exactly a DxmlTextBox and the selected entry is
	/// exactly DxmlItemBase, that is, an item belonging to a text box, whose name is then fixed.
	/// </summary>
	public bool IsNameReadOnly => SelectedControl?.GetType() == typeof(DxmlTextBox) && SelectedItem?.GetType() == typeof(DxmlItemBase);

	public bool IsTargetItemReadOnly
	{
		get => m_isTargetItemReadOnly;
		set
		{
			if (value == m_isTargetItemReadOnly)
			{
				return;
			}

			m_isTargetItemReadOnly = value;
			RaisePropertyChanged(() => IsTargetItemReadOnly);
		}
	}

	public object SelectedPropertyValue
	{
		get => m_selectedPropertyValue;
		// Maps the chosen value to its owning control: a control maps to itself, an item to its
		// ParentControl, a rule to its item's ParentControl. Other values keep the previous
		// SelectedControl. A rule is assumed to be attached to an item that is attached to a
		// control.
		set
		{
			if (Equals(value, m_selectedPropertyValue))
			{
				return;
			}

			m_selectedPropertyValue = value;

			switch (value)
			{
				case DxmlControlBase control:
					SelectedControl = control;
					break;
				case DxmlItemBase item:
					SelectedControl = item.ParentControl;
					break;
				case DxmlRuleBase rule:
					SelectedControl = rule.ParentItem.ParentControl;
					break;
			}

			// These notices make bindings re-read the dependent properties; the two backing fields
			// of TargetItemFilterVisibility and IsTargetItemReadOnly are not changed here.
			RaisePropertyChanged(()=>SelectedPropertyValue);
			RaisePropertyChanged(()=>ItemsVisibility);
			RaisePropertyChanged(()=>IsTargetItemReadOnly);
			RaisePropertyChanged(()=>TargetItemFilterVisibility);
		}
	}

	public DxmlControlBase SelectedControl
	{
		get => m_selectedControl;
		set
		{
			if (Equals(value, m_selectedControl))
			{
				return;
			}

			m_selectedControl = value;
			RaisePropertyChanged(nameof(SelectedControl));
		}
	}

	public DxmlBase SelectedItem
	{
		get => m_selectedItem;
		// Same mapping to the owning control as SelectedPropertyValue, except that SelectedControl
		// is updated before the new item is stored, so handlers of SelectedControl still see the
		// old SelectedItem.
		set
		{
			if (Equals(value, m_selectedItem))
			{
				return;
			}

			switch (value)
			{
				case DxmlControlBase control:
					SelectedControl = control;
					break;
				case DxmlItemBase item:
					SelectedControl = item.ParentControl;
					break;
				case DxmlRuleBase rule:
					SelectedControl = rule.ParentItem.ParentControl;
					break;
			}

			m_selectedItem = value;
			RaisePropertyChanged(nameof(SelectedItem));
			RaisePropertyChanged(nameof(ItemsVisibility));
			RaisePropertyChanged(()=>IsNameReadOnly);
			RaisePropertyChanged(()=>IsTargetItemReadOnly);
			RaisePropertyChanged(() => TargetItemFilterVisibility);
		}
	}

	/// <summary>
	/// Wires every command to its handler and subscribes to the shared control collection, so each
	/// add, remove or clear refreshes Items and its three filtered views.
	/// </summary>
	public MainViewModel()
	{
		InitializedCommand = new DelegateCommand(OnInitialized);
		SettingsCommand = new DelegateCommand(OnShowSettings);
		NewCommand = new DelegateCommand(OnNew);

		AddComboBoxCommand = new DelegateCommand(OnAddComboBox);
		AddTextBoxCommand = new DelegateCommand(OnAddTextBox);
		AddDateTimeCommand = new DelegateCommand(OnAddDateTime);

		CollectionButtonsVisibilityCommand = new DelegateCommand<CollectionButtonsVisibilityEventArgs>(OnCollectionButtonsVisibility);
		

		CustomExpandCommand = new DelegateCommand<CustomExpandEventArgs>(OnCustomExpand);

		// Test needs at least one control; Remove needs a selected control.
		TestCommand = new DelegateCommand(OnTest, () => Items.Any());
		RemoveCommand = new DelegateCommand(OnRemove,() => SelectedControl != null);

		OpenCommand = new DelegateCommand(OnOpen);
		SaveCommand = new DelegateCommand(OnSave);

		// Both database commands need the full component, instance and variable chain selected;
		// the handlers check the same three values again and show a message for whichever is
		// missing.
		SaveDbCommand = new DelegateCommand(OnSaveDb, 
			() => SelectedComponent != null && SelectedInstance != null && SelectedVariable != null);
		OpenDbCommand = new DelegateCommand(OnOpenDb, () => SelectedComponent != null && SelectedInstance != null && SelectedVariable != null);

		ValidateNameCommand = new DelegateCommand<ValidateCellEventArgs>(OnValidateName);
		ValidateGridCellCommand = new DelegateCommand<RowCellValidationArgs>(OnValidateGridCell);
		InitNewRowCommand = new DelegateCommand<InitNewRowArgs>(OnInitNewRow);
		ShowingEditorCommand = new DelegateCommand<ShowingEditorEventArgs>(OnShowingEditor);
		SelectionChangedCommand = new DelegateCommand<RoutedEventArgs>(_ => { });

		DxmlControls.Instance.CollectionChanged += (sender, args) =>
		{
			RaisePropertyChanged(() => Items);
			RaisePropertyChanged(() => TextBoxItems);
			RaisePropertyChanged(() => ComboBoxItems);
			RaisePropertyChanged(() => TargetControls);
		};
	}

	private void OnNew()
	{
		// The default button is No, so pressing Enter keeps the controls.
		if (MessageBox.Show("Do you really want to clear all items?", "Dynamic GUI Editor", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
		{
			return;
		}

		DxmlControls.Instance.Clear();
	}

	private void OnShowingEditor(ShowingEditorEventArgs e)
	{
		// Items of a text box cannot be edited in the grid; items of other controls can.
		if (e.Row is DxmlItemBase { ParentControl: DxmlTextBox })
		{
			e.Cancel = true;
		}
	}

	/// <summary>
	/// async void, so every error has to be handled here; the catch restores the cursor and opens
	/// the settings dialog. The method first clears the component selection and all controls, so a
	/// reinitialization discards the current work.
	/// </summary>
	private async void OnInitialized()
	{
		try
		{
			SelectedComponent = null;
			DxmlControls.Instance.Clear();

			var settings = Settings.Load();

			// A connection string that still holds the "{SERVER}" placeholder, in any letter case,
			// counts as not configured. A null string throws on ToUpper and ends in the catch,
			// which opens the settings as well.
			if (settings.SqlConnectionString.ToUpper().Contains("{SERVER}"))
			{
				OnShowSettings();
				return;
			}

			m_dataService = new DataService(settings);

			Mouse.OverrideCursor = Cursors.Wait;

			var components = await m_dataService.GetComponents();
			Components = new ObservableCollection<Component>(components);

			Mouse.OverrideCursor = Cursors.Arrow;
		}
		catch(Exception ex)
		{
			Mouse.OverrideCursor = Cursors.Arrow;
			MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			OnShowSettings();
		}
	}

	/// <summary>
	/// Only a confirmed dialog (true) reinitializes; a cancel or close leaves the current state.
	/// Initialization can open this dialog again, so the two methods alternate until settings load
	/// or the user cancels.
	/// </summary>
	private void OnShowSettings()
	{
		var settingsDialog = new SettingsDialog();
		if (settingsDialog.ShowDialog() != true)
		{
			return;
		}

		OnInitialized();
	}

	private void OnInitNewRow(InitNewRowArgs e)
	{
	}

	/// <summary>
	/// Checks only the Name column, and only when the value changed. Empty or whitespace names are
	/// rejected. A control name is compared case-insensitively against every control; an item name
	/// only against the items of its own combo box, so text box items are not checked for
	/// duplicates. Entries with a null Name are skipped through the ?. and == true checks.
	/// </summary>
	private void OnValidateGridCell(RowCellValidationArgs e)
	{
		if (e.FieldName != "Name")
		{
			return;
		}
		
		if (Equals(e.NewValue, e.OldValue))
		{
			return;
		}

		if (string.IsNullOrWhiteSpace(e.NewValue?.ToString()))
		{
			e.Result = new ValidationErrorInfo("The name must not be empty.");
			return;
		}

		if (e.Item is DxmlControlBase)
		{
			if (Items.Any(item => item.Name?.ToUpper().Equals(e.NewValue?.ToString()?.ToUpper()) == true))
			{
				e.Result = new ValidationErrorInfo($"There is already a control with name '{e.NewValue}'.");
			}
		}
		else if (e.Item is DxmlItemBase dxmlItem)
		{
			if (dxmlItem.ParentControl is DxmlComboBox dxmlComboBox)
			{
				if (dxmlComboBox.Items.Any(cbItem => cbItem.Name?.ToUpper().Equals(e.NewValue?.ToString()?.ToUpper()) == true))
				{
					e.Result = new ValidationErrorInfo($"There is already a control with name '{e.NewValue}'.");
				}
			}
		}
	}

	/// <summary>
	/// Property grid counterpart of the grid check. A row whose full path contains "Items" is an
	/// item of SelectedControl and is checked against its XMLItems; any other Name row is a control
	/// name checked against all controls. Comparison is case-insensitive through ToUpper.
	/// </summary>
	private void OnValidateName(ValidateCellEventArgs e)
	{
		if (e.Row.Path != "Name")
		{
			return;
		}

		if (Equals(e.NewValue, e.OldValue))
		{
			return;
		}

		if (string.IsNullOrWhiteSpace(e.NewValue?.ToString()))
		{
			e.IsValid = false;
			e.ValidationException = new System.ComponentModel.DataAnnotations.ValidationException("The name must not be empty.");
			return;
		}

		if (e.Row.FullPath.Contains("Items"))
		{
			if (SelectedControl.XMLItems.Any(item => item.Name?.ToUpper().Equals(e.NewValue.ToString()?.ToUpper()) == true))
			{
				e.IsValid = false;
				e.ValidationException = new ValidationException($"There is already an item with name '{e.NewValue}'.");
			}
		}
		else
		{
			if (Items.Any(item => item.Name.ToUpper().Equals(e.NewValue.ToString()?.ToUpper())))
			{
				e.IsValid = false;
				e.ValidationException = new ValidationException($"There is already a control with name '{e.NewValue}'.");
			}
		}
	}

	/// <summary>
	/// Parses the whole file as XML and lets ControlDesigner build the controls, each cast to
	/// DxmlControlBase. The current list is replaced only when Controls is non-null. There is no
	/// catch here, so a read or parse exception leaves before the current controls are cleared.
	/// </summary>
	private void OnOpen()
	{
		OpenFileDialogService.Filter = "Dynamic Gui File|*.dxml|XML File|*.xml|All Files|*.*";
		if (OpenFileDialogService.ShowDialog())
		{
			var xml = File.ReadAllText(OpenFileDialogService.File.GetFullName());
			var xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(xml);

			var designer = new Model.ControlDesigner(new Logging());
			designer.GenerateXMLControls(xmlDocument);

			var controls = designer.Controls;
			if (controls != null)
			{
				DxmlControls.Instance.Clear();
				controls.ForEach(item =>
				{
					DxmlControls.Instance.Add((DxmlControlBase)item);
				});
			}
		}
	}

	private void OnSave()
	{
		SaveFileDialogService.Filter = "Dynamic Gui File|*.dxml|XML File|*.xml|All Files|*.*";
		SaveFileDialogService.DefaultExt = ".dxml";
		SaveFileDialogService.DefaultFileName = "DynamicGuiControls.dxml";

		if (SaveFileDialogService.ShowDialog())
		{
			// The XML comes from a StringWriter, so its declaration names utf-16, and
			// Encoding.Unicode writes the file in that same encoding.
			File.WriteAllText(SaveFileDialogService.File.GetFullName(), Serialize(Items), Encoding.Unicode);
		}
	}

	private async void OnSaveDb()
	{
		if (SelectedComponent == null)
		{
			MessageBox.Show("Please select a component first.", "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
			return;
		}
		
		if (SelectedInstance == null)
		{
			MessageBox.Show("Please select an instance first.", "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
			return;
		}

		if (SelectedVariable == null)
		{
			MessageBox.Show("Please select a setting first.", "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
			return;
		}

		// The component and instance are shown through their ToString results.
		if (MessageBox.Show($"Do you really want to overwrite existing db setting '{SelectedVariable}' at component '{SelectedComponent}' on instance '{SelectedInstance}'?", "Dynamic GUI Editor", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) !=
		    MessageBoxResult.Yes)
		{
			return;
		}

		try
		{
			var content = Serialize(Items);
			await m_dataService.SaveDb(SelectedComponent.Name, SelectedInstance.Name, SelectedVariable, content);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Error);
		}
	}

	private async void OnOpenDb()
	{
		if (SelectedComponent == null)
		{
			MessageBox.Show("Please select a component first.", "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
			return;
		}
		
		if (SelectedInstance == null)
		{
			MessageBox.Show("Please select an instance first.", "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
			return;
		}

		if (SelectedVariable == null)
		{
			MessageBox.Show("Please select a setting first.", "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
			return;
		}

		try
		{
			// GetControls takes the variable before the instance name, the reverse of the order
			// SaveDb uses.
			var controls = await m_dataService.GetControls(SelectedComponent.Name, SelectedVariable, SelectedInstance.Name);

			// The database result replaces all current controls. The clear happens after the await,
			// so the old controls stay visible while the load runs, and stay after a failed load.
			DxmlControls.Instance.Clear();
			controls.ForEach(item => DxmlControls.Instance.Add((DxmlControlBase)item));
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Error);
		}
	}

	private void OnRemove()
	{
		if (SelectedControl == null)
		{
			return;
		}

		if (MessageBox.Show($"Do you really want to remove '{SelectedControl.Name}'?", "Dynamic GUI Editor", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) !=
		    MessageBoxResult.Yes)
		{
			return;
		}
		
		// Removing through Items fires the collection handler, which refreshes the filtered views.
		if(SelectedControl != null) 
			Items.Remove(SelectedControl);
	}

	/// <summary>
	/// Writes the current list to one fixed temp file name, overwritten on every run, and starts
	/// the test program with that path in quotes so spaces in the temp path survive. The program
	/// path is relative, so it depends on the process's working directory. The editor does not wait
	/// for the program.
	/// </summary>
	private async void OnTest()
	{
		try
		{
			var xml = Serialize(Items);

			var tempFilePath = Path.Combine(Path.GetTempPath(), "dynamic_gui_editor_temp.dxml");
			await File.WriteAllTextAsync(tempFilePath, xml, Encoding.Unicode);

			Process.Start(new ProcessStartInfo("DynamicTestGui\\DynamicTestGui.exe", $"\"{tempFilePath}\"")
			{
				WindowStyle = ProcessWindowStyle.Normal
			});
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, "Dynamic GUI Editor", MessageBoxButton.OK, MessageBoxImage.Error);
		}
	}

	/// <summary>
	/// Builds the serializer for the runtime type of obj (for Items that is
	/// ObservableCollection&lt;DxmlControlBase&gt;) and renames its root element to "Controls". The
	/// one empty namespace entry stops the default xsi and xsd declarations being written.
	/// </summary>
	private string Serialize(object obj)
	{
		var namespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
		var xmlSerializer = new XmlSerializer(obj.GetType(), new XmlAttributeOverrides(), null, new XmlRootAttribute("Controls"), null, null);

		using var textWriter = new StringWriter();
		xmlSerializer.Serialize(textWriter, obj, namespaces);
		return textWriter.ToString();
	}

	/// <summary>
	/// Mirror of Serialize, but reads into a DxmlControlBase[] under the same "Controls" root. DTDs
	/// are rejected and no XmlResolver is set, so no external resources are loaded while reading.
	/// </summary>
	[CanBeNull]
	private object Deserialize(string content)
	{
		var namespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
		var xmlSerializer = new XmlSerializer(typeof(DxmlControlBase[]), new XmlAttributeOverrides(), null, new XmlRootAttribute("Controls"), null, null);

		using var textReader = new StringReader(content);
		return xmlSerializer.Deserialize(new XmlTextReader(textReader) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
	}

	private void OnCustomExpand(CustomExpandEventArgs e)
	{
		if (e.Row.EditableObject is DxmlRuleBase rule)
		{
			if (rule.TargetInstance is DxmlComboBox)
			{
				e.Row.Children.FirstOrDefault(row => row.Path.Contains(nameof(DxmlRuleBase.TargetItemInstance)));
			}
		}
	}

	/// <summary>
	/// When a text box is the selected entry, the add and remove buttons of its Items collection
	/// are hidden, matching the grid, where text box items cannot be edited.
	/// </summary>
	private void OnCollectionButtonsVisibility(CollectionButtonsVisibilityEventArgs e)
	{
		if (SelectedItem is DxmlTextBox && e.Row.FullPath.Contains("Items"))
		{
			e.IsVisible = false;
		}
	}

	/// <summary>
	/// A date-time control has no subclass of its own here and is stored as a plain DxmlControlBase
	/// with Type set.
	/// </summary>
	private void OnAddDateTime()
	{
		Items.Add(new DxmlControlBase
		{
			Name = GetName(XMLControlTypes.DateTime),
			Type = XMLControlTypes.DateTime
		});
	}

	private void OnAddTextBox()
	{
		Items.Add(new DxmlTextBox
		{
			Name = GetName(XMLControlTypes.TextBox),
			Type = XMLControlTypes.TextBox
		});
	}

	private void OnAddComboBox()
	{
		Items.Add(new DxmlComboBox
		{
			Name = GetName(XMLControlTypes.ComboBox),
			Type = XMLControlTypes.ComboBox
		});
	}

	/// <summary>
	/// Returns the type name with the lowest unused numeric suffix. With TextBox_0 and TextBox_2
	/// present, 0 is taken and 1 is free, so the result is "TextBox_1". The comparison is
	/// case-sensitive, unlike the name validators.
	/// </summary>
	private string GetName(XMLControlTypes type)
	{
		var controlName = type.ToString();
		var count = 0;
		while (Items.Any(item => item.Name.Equals($"{controlName}_{count}")))
		{
			count++;
		}

		return $"{controlName}_{count}";
	}
}
