// Stand-in for Telerik UI for WPF, written for this project: RadMaskedTextInput, a TextBox whose
// text is exposed as Value and checked against a simple mask.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls.MaskedInput;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Where the caret goes when the box gets keyboard focus.
    /// </summary>
    public enum SelectionOnFocus
    {
        Unchanged,
        CaretToBeginning
    }

    /// <summary>
    /// Text input whose Value is its text. Mask (empty for none) allows one character per mask
    /// position: '#', '0', '9' or 'd' a digit, 'l' or 'L' a letter, 'a' or 'A' a letter or digit,
    /// '\' makes the next character literal, and any other character must be typed as itself. The
    /// text can never grow longer than the mask. ValueChanged is raised after each change of Value.
    /// </summary>
    public class RadMaskedTextInput : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(string), typeof(RadMaskedTextInput),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValuePropertyChanged));

        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            nameof(Mask), typeof(string), typeof(RadMaskedTextInput), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty SelectionOnFocusProperty = DependencyProperty.Register(
            nameof(SelectionOnFocus), typeof(SelectionOnFocus), typeof(RadMaskedTextInput), new PropertyMetadata(SelectionOnFocus.Unchanged));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(ValueChanged), RoutingStrategy.Bubble, typeof(RadRoutedEventHandler), typeof(RadMaskedTextInput));

        private bool m_syncing;

        public string Value
        {
            get => (string)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public string Mask
        {
            get => (string)GetValue(MaskProperty);
            set => SetValue(MaskProperty, value);
        }

        public InputBehavior InputBehavior { get; set; }

        public SelectionOnFocus SelectionOnFocus
        {
            get => (SelectionOnFocus)GetValue(SelectionOnFocusProperty);
            set => SetValue(SelectionOnFocusProperty, value);
        }

        public event RadRoutedEventHandler ValueChanged
        {
            add => AddHandler(ValueChangedEvent, value);
            remove => RemoveHandler(ValueChangedEvent, value);
        }

        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var input = (RadMaskedTextInput)d;
            if (!input.m_syncing)
            {
                input.m_syncing = true;
                try
                {
                    input.Text = (string)e.NewValue ?? string.Empty;
                }
                finally
                {
                    input.m_syncing = false;
                }
            }
            input.RaiseEvent(new RadRoutedEventArgs(ValueChangedEvent, input));
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (m_syncing)
                return;

            m_syncing = true;
            try
            {
                Value = Text;
            }
            finally
            {
                m_syncing = false;
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            base.OnPreviewTextInput(e);
            if (e.Handled || IsReadOnly || string.IsNullOrEmpty(e.Text))
                return;

            string newText = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.Text);
            if (!MaskMatcher.Matches(Mask, newText))
                e.Handled = true;
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (SelectionOnFocus == SelectionOnFocus.CaretToBeginning)
                CaretIndex = 0;
        }
    }
}

namespace Telerik.Windows.Controls.MaskedInput
{
    /// <summary>
    /// Insert shifts the text right of the caret (the only behaviour of this stand-in).
    /// </summary>
    public enum InputBehavior
    {
        Insert
    }

    /// <summary>
    /// Checks a text against the mask tokens described on RadMaskedTextInput; a text shorter than
    /// the mask matches while its characters fit the positions they occupy.
    /// </summary>
    internal static class MaskMatcher
    {
        public static bool Matches(string mask, string text)
        {
            if (string.IsNullOrEmpty(mask))
                return true;

            int position = 0;
            for (int i = 0; i < mask.Length && position < text.Length; i++)
            {
                char token = mask[i];
                char c = text[position];
                bool literal = false;
                if (token == '\\' && i + 1 < mask.Length)
                {
                    token = mask[++i];
                    literal = true;
                }

                bool ok;
                if (literal)
                    ok = c == token;
                else
                {
                    switch (token)
                    {
                        case '#':
                        case '0':
                        case '9':
                        case 'd':
                            ok = char.IsDigit(c);
                            break;
                        case 'l':
                        case 'L':
                            ok = char.IsLetter(c);
                            break;
                        case 'a':
                        case 'A':
                            ok = char.IsLetterOrDigit(c);
                            break;
                        default:
                            ok = c == token;
                            break;
                    }
                }

                if (!ok)
                    return false;
                position++;
            }

            return position == text.Length;
        }
    }
}
