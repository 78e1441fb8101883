/*
 * Collects a component, a key name and one translation per language for a new language key. A
 * single translation box edits whichever Language the combo box has selected. Typed text is copied
 * into that object on each key up, and shown again when the selection changes. On Add the inputs
 * are checked and ItemAdded is raised. A subscriber can set Cancel to keep the dialog open;
 * otherwise the fields are cleared and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views.ControlPanelConfig
{
	public partial class NewAssignmentDialog : RadWindow
	{
		#region confirmItemAdded
		public delegate void ItemAddedHandler(object sender, ItemAddedEventArgs e);
		public event ItemAddedHandler ItemAdded;
		#endregion

		/// <summary>
		/// Holds one entry per language name given to the constructor, each starting with an empty
		/// Value. The combo box uses it as its items, and ItemAdded receives the same object.
		/// </summary>
		public ObservableCollection<Language> Languages { get; set; }

		public string Component
		{
			get
			{
				return tbComponent.Text;
			}
		}

		public string KeyName
		{
			get
			{
				return tbKeyName.Text;
			}
		}

		public NewAssignmentDialog(IEnumerable<string> languages)
		{
			InitializeComponent();

			Languages = new ObservableCollection<Language>();

			// Each name becomes its own entry, so a repeated name in languages yields two entries
			// that must both be filled.
			foreach (var lang in languages)
			{
				var language = new Language();
				language.Key = lang;
				language.Value = string.Empty;

				this.Languages.Add(language);
			}

            tbComponent.Text = "ActionPanel";
			cbLanguage.ItemsSource = Languages;
			cbLanguage.SelectedIndex = 0;
		}

		/// <summary>
		/// Only the text box is prefilled with translation. The selected Language keeps its empty
		/// Value until the user types, so an unedited prefill still fails the empty-language check
		/// in btnAdd_OnClick.
		/// </summary>
		public void ShowDialog(string keyName, string translation = null)
		{
			tbKeyName.Text = keyName;
			tbTranslation.Text = translation;

			ShowDialog();
		}

		/// <summary>
		/// Checks stop at the first empty field and show one message for it. Example: with
		/// languages de and en and only de filled, the message names 'en'.
		/// </summary>
		private void btnAdd_OnClick(object sender, RoutedEventArgs e)
		{
			if (string.IsNullOrEmpty(Component))
			{
				MessageBox.Show("Component must not be empty!", "Language Assignment Editor", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}

			if (string.IsNullOrEmpty(KeyName))
			{
				MessageBox.Show("KeyName must not be empty!", "Language Assignment Editor", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}

			foreach (var language in Languages)
			{
				if (string.IsNullOrEmpty(language.Value))
				{
					MessageBox.Show(string.Format("Language '{0}' must not be empty!", language.Key), "Language Assignment Editor", MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}
			}
		    // The live Languages collection is passed, not a copy, so subscribers must read the
		    // values before the loop below clears them.
		    ItemAddedEventArgs args = new ItemAddedEventArgs(Component, KeyName, Languages);
			ItemAdded?.Invoke(this, args);

		    // When a subscriber rejects the key, the dialog stays open and keeps every entered
		    // value.
		    if (args.Cancel)
            {
                MessageBox.Show("Language Key already exists.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
		        return;
		    }

		    // Clears the inputs and returns to the first language, so a reused dialog starts
		    // empty; tbComponent keeps its text.
		    tbKeyName.Text = string.Empty;
		    tbTranslation.Text = string.Empty;
		    foreach (var language in Languages)
		    {
		        language.Value = string.Empty;
		    }

		    cbLanguage.SelectedIndex = 0;
		    tbKeyName.Focus();
		    Close();
        }

		private void tbKeyName_PreviewTextInput(object sender, TextCompositionEventArgs e)
		{
            // A character passes only if it is a digit, an ASCII letter, or the one extra code
            // tested first; any other character rejects the whole typed chunk.
            bool CheckKeyNameChars(char[] chars)
			{
				foreach (var character in chars)
				{
					int ascii = Convert.ToInt32(character);
					if (ascii == 95)
						continue;

					if (ascii >= 48 && ascii <= 57) // numbers
						continue;

					if (ascii >= 65 && ascii <= 90) // big letters
						continue;

					if (ascii >= 97 && ascii <= 122) // small letters
						continue;

					return false;
				}

				return true;
			}

			char[] chars = e.Text.ToCharArray();
			// Marking the event handled drops the typed text, so a rejected character never
			// reaches the box.
			e.Handled = !CheckKeyNameChars(chars);
		}

		private void btnCancel_OnClick(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void cbLanguage_OnSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			var selectedLanguage = cbLanguage.SelectedItem as Language;
			if (selectedLanguage == null)
				return;

			tbTranslation.Text = selectedLanguage.Value;
		}

		private void tbTranslation_OnKeyUp(object sender, KeyEventArgs e)
		{
			var selectedLanguage = cbLanguage.SelectedItem as Language;
			if (selectedLanguage == null)
				return;

			selectedLanguage.Value = tbTranslation.Text;
		}

		private void NewAssignmentDialog_OnKeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Cancel)
			{
				DialogResult = false;
				Close();
				return;
			}

			// Return submits through the same handler as the Add button, so the same checks and
			// messages apply.
			if (e.Key == Key.Return)
			{
				btnAdd_OnClick(sender, e);
			}
		}

		private void keyName_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Space is swallowed and an underscore is inserted at the caret through Text, which
			// the PreviewTextInput filter does not see. Example: with text 'ab' and the caret at
			// 1, the box becomes 'a_b' with the caret at 2.
			if (e.Key == Key.Space)
			{
				System.Windows.Controls.TextBox boxSender = sender as System.Windows.Controls.TextBox;
				if (boxSender == null)
					return;

				int oldCaretIndex = boxSender.CaretIndex;
				boxSender.Text = boxSender.Text.Insert(oldCaretIndex, "_");
				boxSender.CaretIndex = oldCaretIndex + 1;
				e.Handled = true;
			}
		}

		private void tbTranslation_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			// With Shift held the handler returns at once, so Shift+Tab keeps the normal focus
			// movement.
			bool IsShiftKeyDown = Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift);
			if (IsShiftKeyDown)
				return;

			// Tab steps through the languages. At the last index, for example 2 of three, focus
			// moves to Add. Otherwise the next language is selected, cbLanguage_OnSelectionChanged
			// reloads the box, and the caret goes to the end.
			if (e.Key == Key.Tab)
			{
				if (cbLanguage.SelectedIndex == cbLanguage.Items.Count - 1)
				{
					btnAdd.Focus();
					e.Handled = true;
					return;
				}

				cbLanguage.SelectedIndex++;
				tbTranslation.CaretIndex = tbTranslation.Text.Length;
				e.Handled = true;
			}
		}

		private void NewAssignmentDialog_OnLoaded(object sender, RoutedEventArgs e)
		{
			tbComponent.Focus();
		}
	}
}
