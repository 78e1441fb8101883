/*
 * Shows the controls built by a ControlDesigner as a two-column form. GenerateGUI clears the grid
 * and lets the designer parse the XML. It then places each control's label in column 0 and the
 * control in column 1, with one Auto row per control and a final star row. The IsReadOnly
 * dependency property locks and unlocks those controls and remembers which ones it locked.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using ActionPanel.PluginBase.Interfaces;

namespace DevLib.Controls
{
    /// <summary>
    ///     Interaktionslogik für DynamicGUIControl.xaml
    /// </summary>
    public partial class DynamicGUIControl
    {
        /// <summary>
        /// The designer's own list, not a copy, so it changes with every GenerateGUI call.
        /// </summary>
        public List<IDxmlControl> Controls => m_controlDesigner.Controls;

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            nameof(IsReadOnly), typeof(bool), typeof(DynamicGUIControl),
            new FrameworkPropertyMetadata(IsReadOnly_Changed));

        /// <summary>
        /// Column 0 joins this shared size group, so label columns line up across grids inside one
        /// shared size scope.
        /// </summary>
        public string SharedSizeGroup => "__DynamicGuiColumnScope";

        private readonly ControlDesigner m_controlDesigner;

        private readonly List<IXMLControl> m_lockedControls = new List<IXMLControl>();

        public IDictionary<string, string> LanguageAssignment
        {
            get => m_controlDesigner.LanguageAssignment;
            set => m_controlDesigner.LanguageAssignment = value;
        }

        /// <summary>
        /// Switching IsReadOnly on locks every existing control; switching it off unlocks the
        /// controls it locked, so a control read-only by its definition or a rule stays locked.
        /// </summary>
        private static void IsReadOnly_Changed(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            if (dependencyObject is DynamicGUIControl control)
            {
                bool isReadOnly = (bool)args.NewValue;

                // Iter all controls and set IsReadOnly-Value
                foreach (IXMLControl guiControl in control.Controls)
                {
                    control.SetLocked(guiControl, isReadOnly);
                }
            }
        }

        private void SetLocked(IXMLControl xmlControl, bool isReadOnly)
        {
            if (isReadOnly && !xmlControl.IsReadOnly)
            {
                xmlControl.IsReadOnly = true;
                m_lockedControls.Add(xmlControl);
            }
            else if (!isReadOnly && m_lockedControls.Remove(xmlControl))
            {
                xmlControl.IsReadOnly = false;
            }
        }

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public ILogging Logging { get; set; }

        public DynamicGUIControl()
        {
            InitializeComponent();

            m_controlDesigner = new ControlDesigner(Logging);

            col0.SharedSizeGroup = SharedSizeGroup;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name; returns null when no control matches.
        /// </summary>
        public IXMLControl GetControlByName(string name)
        {
            foreach (IXMLControl control in Controls)
            {
                if (control.Name == name)
                    return control;
            }

            return null;
        }

        public void GenerateGUI(XmlDocument xmlDocument)
        {
            var baseMethod = System.Reflection.MethodBase.GetCurrentMethod().MethodHandle;
            try
            {
                // Clearing first matters because the designer appends to Controls and rows are
                // numbered from the current row count.
                ClearGUI();
                m_controlDesigner.GenerateXMLControls(xmlDocument);

                // Create a grid representing a table layout:
                foreach (var control in m_controlDesigner.Controls)
                {
                    AddControl(control as UIElement);
                }

                // A final star-height row takes the remaining height, so the Auto rows stay packed
                // at the top.
                System.Windows.Controls.RowDefinition fillRowDefinition = new System.Windows.Controls.RowDefinition();
                fillRowDefinition.Height = new GridLength(1, GridUnitType.Star);
                mainGrid.RowDefinitions.Add(fillRowDefinition);

            }
            catch (Exception ex)
            {
                Logging?.LogEvent(baseMethod, ex.Message, ex.StackTrace, ActionPanel.PluginBase.Enums.FLibErrorLevels.Error);
                // Errors are logged and shown in a message box; no exception leaves this method.
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK,MessageBoxImage.Error);
            }
        }

        public void ClearGUI()
        {
            mainGrid.Children.Clear();
            mainGrid.RowDefinitions.Clear();
            m_controlDesigner.Controls.Clear();
        }

        private void AddControl(UIElement control)
        {
            var baseMethod = System.Reflection.MethodBase.GetCurrentMethod().MethodHandle;
            try
            {
                if (!(control is IXMLControl xmlControl))
                    return;

                // A control added while IsReadOnly is on is locked and recorded as if it had been
                // present when the property changed.
                if (IsReadOnly)
                    SetLocked(xmlControl, true);

                mainGrid.Children.Add(xmlControl.Label);
                // The row index is the current row count, taken before the row definition is added
                // at the end; e.g. with two rows already, label and control both go to row 2 and
                // the count becomes 3.
                Grid.SetRow(xmlControl.Label, mainGrid.RowDefinitions.Count);
                Grid.SetColumn(xmlControl.Label, 0);

                mainGrid.Children.Add(control);
                System.Windows.Controls.RowDefinition rowDefinition = new System.Windows.Controls.RowDefinition();
                rowDefinition.Height = GridLength.Auto;

                Grid.SetRow(control, mainGrid.RowDefinitions.Count);
                Grid.SetColumn(control, 1);

                mainGrid.RowDefinitions.Add(rowDefinition);
            }
            catch (Exception ex)
            {
                Logging?.LogEvent(baseMethod, ex.Message, ex.StackTrace, ActionPanel.PluginBase.Enums.FLibErrorLevels.Error);
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
