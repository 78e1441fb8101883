using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Key = System.Windows.Input.Key;

namespace DevLib.Controls
{
    public partial class AutoCompleteTextBox
    {
        public delegate void ItemSelectedHandler();

        public event ItemSelectedHandler ItemSelected;

        /// <summary>
        /// Set once the template exists; the template-part properties return null before that.
        /// </summary>
        private bool _loaded;
        private string lastText;

        /// <summary>
        /// Gets or sets a value indicating whether the autocomplete is open.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [drop down is open]; otherwise, <c>false</c>.
        /// </value>
        public bool DropDownIsOpen
        {
            get { return Popup.IsOpen; }
            private set { Popup.IsOpen = value; }
        }

        /// <summary>
        /// Gets or sets the threshold.
        /// </summary>
        /// <value>The threshold.</value>
        public int Threshold { get; set; }

        /// <summary>
        /// Gets or sets the auto completion items.
        /// </summary>
        /// <value>The auto completion items.</value>
        public ObservableCollection<string> AutoCompletionItems { get; set; }

        /// <summary>
        /// Gets the popup.
        /// </summary>
        /// <value>The popup.</value>
        private Popup Popup
        {
            // Looked up in the template on every access; null until the template is applied.
            get { return Template.FindName("PART_Popup", this) as Popup; }
        }

        /// <summary>
        /// Gets the item list.
        /// </summary>
        /// <value>The item list.</value>
        private ListBox ItemList
        {
            get { return Template.FindName("PART_ItemList", this) as ListBox; }
        }

        /// <summary>
        /// Gets the host.
        /// </summary>
        /// <value>The host.</value>
        private ScrollViewer Host
        {
            get { return Template.FindName("PART_ContentHost", this) as ScrollViewer; }
        }

        /// <summary>
        /// Gets the text box view.
        /// </summary>
        /// <value>The text box view.</value>
        private UIElement TextBoxView
        {
            get
            {
                // Returns only the first logical child of the host, or null when it has none.
                foreach (object c in LogicalTreeHelper.GetChildren(Host))
                {
                    return c as UIElement;
                }
                return null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteTextBox"/> class.
        /// </summary>
        public AutoCompleteTextBox()
        {
            InitializeComponent();
            // Suggestions start at three typed characters; zero allows any text.
            Threshold = 3;
        }

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _loaded = true;

            // Runs on each template application, and each run attaches these handlers again.
            KeyDown += AutoCompleteTextBox_KeyDown;
            PreviewKeyDown += AutoCompleteTextBox_PreviewKeyDown;
            KeyUp += AutoCompleteTextBox_KeyUp;

            ItemList.PreviewMouseDown += ItemList_PreviewMouseDown;
            ItemList.KeyDown += ItemList_KeyDown;

            // Selects all text on focus, so typing replaces it.
            AddHandler(GotFocusEvent, new RoutedEventHandler((sender, args) => SelectAll()));
        }

        /// <summary>
        /// Handles the KeyUp event of the AutoCompleteTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void AutoCompleteTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DropDownIsOpen = false;
            }
        }

        /// <summary>
        /// Handles the PreviewKeyDown event of the AutoCompleteTextBox control.
        /// selects the first item if the down key is pressed
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void AutoCompleteTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Down from the text itself moves into the list; Down inside the list is left to
            // normal ListBox navigation.
            if (e.Key == Key.Down && ItemList.Items.Count > 0 && !(e.OriginalSource is ListBoxItem))
            {
                // Set focus on first item
                ItemList.Focus();
                ItemList.SelectedIndex = 0;
                var currentItem = ItemList.ItemContainerGenerator.ContainerFromIndex(ItemList.SelectedIndex) as ListBoxItem;
                currentItem.Focus();

                if (e != null)
                {
                    // Handled so the caret does not also move.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the ItemList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void ItemList_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key on an item copies its content into Text; the box is not focused then, so
            // OnTextChanged does not rebuild the list.
            if (e.OriginalSource is ListBoxItem)
            {
                ListBoxItem selectedItem = e.OriginalSource as ListBoxItem;
                Text = selectedItem.Content as string;

                if (e.Key == Key.Return)
                {
                    DropDownIsOpen = false;
                    UpdateSource();
                    if (ItemSelected != null)
                    {
                        ItemSelected();
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the AutoCompleteTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void AutoCompleteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the box itself commits Text and raises ItemSelected even when no
            // suggestion was chosen.
            if (e.Key == Key.Return)
            {
                DropDownIsOpen = false;
                UpdateSource();
                if (ItemSelected != null)
                {
                    ItemSelected();
                }
            }
        }

        private void UpdateSource()
        {
            // TextBox bindings update on LostFocus by default; this pushes Text to the source now,
            // and does nothing when Text is unbound.
            if (GetBindingExpression(TextProperty) != null)
            {
                GetBindingExpression(TextProperty).UpdateSource();
            }
        }

        /// <summary>
        /// Handles the PreviewMouseDown event of the ItemList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void ItemList_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Only a click landing on an item's text counts; clicks on item padding are
                // ignored.
                TextBlock selectedItemTextBlock = e.OriginalSource as TextBlock;
                if (selectedItemTextBlock != null)
                {
                    Text = selectedItemTextBlock.Text;
                    UpdateSource();

                    DropDownIsOpen = false;

                    if (e != null)
                    {
                        // Handled so the ListBox does not process the click as well.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Controls.TextBox.TextChanged"/> event.
        /// </summary>
        /// <param name="e">An object that contains event data.</param>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            // Only typing in the focused box, after the template exists, drives suggestions; Text
            // changes while unfocused are ignored.
            if (_loaded && IsFocused)
            {
                try
                {
                    ItemList.Items.Clear();

                    // The list is already cleared, so short text, or text equal to the last
                    // lookup, closes the popup empty.
                    if (Text.Length < Threshold || lastText == Text)
                    {
                        if (Text.Length < Threshold)
                            lastText = null;
                        DropDownIsOpen = false;
                        return;
                    }
                    lastText = Text;
                    foreach (string item in Lookup(Text))
                    {
                        // An exact match, ignoring case, is not suggested.
                        if (!string.Equals(item, Text, StringComparison.CurrentCultureIgnoreCase))
                            ItemList.Items.Add(item);
                    }

                    // The filter reads Text when evaluated, so a refresh applies it to the current
                    // text.
                    ItemList.Items.Filter = (p) =>
                       {
                           var text = p as string;

                           return text.StartsWith(Text, StringComparison.CurrentCultureIgnoreCase) && !string.Equals(text, Text, StringComparison.CurrentCultureIgnoreCase);
                       };

                    // Open only when something is left to choose.
                    DropDownIsOpen = ItemList.Items.Count > 0;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the items that start with prefix.
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        /// <returns></returns>
        private string[] Lookup(string prefix)
        {
            try
            {
                // Case-insensitive prefix match under the current culture; a null collection or
                // item throws and yields no suggestions.
                return AutoCompletionItems.Where(item => item.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase)).ToArray();
            }
            catch (Exception)
            {
            }
            return new string[] { };
        }
    }
}
