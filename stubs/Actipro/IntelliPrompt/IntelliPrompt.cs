// Stand-in for Actipro SyntaxEditor (IntelliPrompt), written for this project: a word completion
// list for ActionPanel.AppConfigControl's SyntaxEditorDialog, shown in a popup under the caret.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    [Flags]
    public enum CompletionMatchOptions
    {
        None = 0,
        IsCaseInsensitive = 1,
    }

    /// <summary>
    /// The IntelliPrompt sessions open in an editor.
    /// </summary>
    public class IntelliPromptManager
    {
        public IList<CompletionSession> Sessions { get; } = new List<CompletionSession>();
    }
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    /// <summary>
    /// An entry of the list; the list shows its text only, so image and description are not kept.
    /// </summary>
    public class CompletionItem
    {
        public CompletionItem(string text, ImageSource imageSource, string description)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString() => Text;
    }

    /// <summary>
    /// A completion list anchored at an offset. While it is open, the text from that offset to
    /// the caret filters the items (by prefix); Up/Down choose, Enter or Tab (or a double click)
    /// replaces the typed text with the chosen item, Escape closes. Typing a character that is
    /// neither a letter, a digit nor one of AllowedCharacters, moving the caret before the
    /// anchor, or leaving the editor closes the session.
    /// </summary>
    public class CompletionSession
    {
        private SyntaxEditor m_editor;
        private int m_startOffset;
        private Popup m_popup;
        private ListBox m_list;

        public List<CompletionItem> Items { get; } = new List<CompletionItem>();

        public ICollection<char> AllowedCharacters { get; } = new HashSet<char>();

        /// <summary>
        /// When the text already typed at Open matches exactly one item, that item is committed
        /// at once and no list is shown.
        /// </summary>
        public bool CanCommitWithoutPopup { get; set; }

        /// <summary>
        /// Items that do not match the typed text are left out of the list (otherwise the list
        /// keeps all items and selects the first match).
        /// </summary>
        public bool CanFilterUnmatchedItems { get; set; }

        public CompletionMatchOptions MatchOptions { get; set; }

        public void Open(EditorView view, TextRange range)
        {
            if (m_editor != null)
                Close();

            m_editor = view.SyntaxEditor;
            m_startOffset = range.StartOffset;

            if (CanCommitWithoutPopup)
            {
                string typed = TypedText();
                List<CompletionItem> matches = typed.Length > 0 ? Items.Where(item => Matches(item, typed)).ToList() : new List<CompletionItem>();
                if (matches.Count == 1)
                {
                    Commit(m_editor, matches[0]);
                    m_editor = null;
                    return;
                }
            }

            // Neither the list nor its items take the focus, so the caret stays in the editor.
            Style itemStyle = new Style(typeof(ListBoxItem));
            itemStyle.Setters.Add(new Setter(UIElement.FocusableProperty, false));
            m_list = new ListBox { Focusable = false, MaxHeight = 200, MinWidth = 150, ItemContainerStyle = itemStyle };
            m_list.MouseDoubleClick += List_OnMouseDoubleClick;
            m_popup = new Popup
            {
                Child = m_list,
                PlacementTarget = m_editor,
                Placement = PlacementMode.Relative,
                StaysOpen = true,
            };

            m_editor.PreviewKeyDown += Editor_OnPreviewKeyDown;
            m_editor.TextChanged += Editor_OnTextChanged;
            m_editor.LostKeyboardFocus += Editor_OnLostKeyboardFocus;
            m_editor.IntelliPrompt.Sessions.Add(this);

            UpdateList();
        }

        public void Close()
        {
            if (m_editor == null)
                return;

            m_editor.PreviewKeyDown -= Editor_OnPreviewKeyDown;
            m_editor.TextChanged -= Editor_OnTextChanged;
            m_editor.LostKeyboardFocus -= Editor_OnLostKeyboardFocus;
            m_editor.IntelliPrompt.Sessions.Remove(this);
            m_popup.IsOpen = false;
            m_list.MouseDoubleClick -= List_OnMouseDoubleClick;
            m_popup = null;
            m_list = null;
            m_editor = null;
        }

        private string TypedText()
        {
            int caret = m_editor.CaretIndex;
            return caret >= m_startOffset && m_startOffset <= m_editor.Text.Length
                ? m_editor.Text.Substring(m_startOffset, caret - m_startOffset)
                : null;
        }

        private bool Matches(CompletionItem item, string typed)
        {
            StringComparison comparison = (MatchOptions & CompletionMatchOptions.IsCaseInsensitive) != 0
                ? StringComparison.OrdinalIgnoreCase
                : StringComparison.Ordinal;
            return item.Text != null && item.Text.StartsWith(typed, comparison);
        }

        private void UpdateList()
        {
            string typed = TypedText();
            if (typed == null || typed.Any(c => !char.IsLetterOrDigit(c) && !AllowedCharacters.Contains(c)))
            {
                Close();
                return;
            }

            List<CompletionItem> matches = Items.Where(item => Matches(item, typed)).ToList();
            m_list.ItemsSource = CanFilterUnmatchedItems ? matches : Items;
            m_list.SelectedItem = matches.FirstOrDefault();
            if (m_list.SelectedItem != null)
                m_list.ScrollIntoView(m_list.SelectedItem);

            // With nothing to offer the list is hidden, but the session stays open for the word.
            Rect caret = m_editor.GetRectFromCharacterIndex(m_startOffset);
            m_popup.HorizontalOffset = caret.Left;
            m_popup.VerticalOffset = caret.Bottom;
            m_popup.IsOpen = matches.Count > 0;
        }

        /// <summary>
        /// Replaces the text from the anchor to the caret with the item's text.
        /// </summary>
        private void Commit(SyntaxEditor editor, CompletionItem item)
        {
            int caret = editor.CaretIndex;
            editor.Select(m_startOffset, Math.Max(0, caret - m_startOffset));
            editor.SelectedText = item.Text;
            editor.CaretIndex = m_startOffset + item.Text.Length;
        }

        private void Editor_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateList();
        }

        private void Editor_OnLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            Close();
        }

        private void Editor_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    Close();
                    e.Handled = true;
                    break;
                case Key.Up:
                case Key.Down:
                    if (m_popup.IsOpen && m_list.Items.Count > 0)
                    {
                        int index = m_list.SelectedIndex + (e.Key == Key.Down ? 1 : -1);
                        m_list.SelectedIndex = Math.Max(0, Math.Min(m_list.Items.Count - 1, index));
                        m_list.ScrollIntoView(m_list.SelectedItem);
                        e.Handled = true;
                    }
                    break;
                case Key.Enter:
                case Key.Tab:
                    if (m_popup.IsOpen && m_list.SelectedItem is CompletionItem selected)
                    {
                        SyntaxEditor editor = m_editor;
                        Close();
                        Commit(editor, selected);
                        e.Handled = true;
                    }
                    break;
                case Key.Left:
                case Key.Right:
                case Key.Home:
                case Key.End:
                    // The caret moves after this event; check the anchor once it has.
                    m_editor.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (m_editor != null)
                            UpdateList();
                    }));
                    break;
            }
        }

        private void List_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (m_list.SelectedItem is CompletionItem selected)
            {
                SyntaxEditor editor = m_editor;
                Close();
                Commit(editor, selected);
            }
        }
    }
}
