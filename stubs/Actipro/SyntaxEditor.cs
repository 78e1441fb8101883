// Stand-in for Actipro SyntaxEditor (ActiproSoftware.Windows.Controls.SyntaxEditor), written for
// this project: a plain text editor built on WPF's TextBox, with the members ActionPanel.AppConfigControl's
// SyntaxEditorDialog uses.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    /// <summary>
    /// Multi-line code editor. Typed text is announced through DocumentTextChanging before it is
    /// inserted.
    /// </summary>
    public class SyntaxEditor : TextBox
    {
        public SyntaxEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            TextWrapping = System.Windows.TextWrapping.NoWrap;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            FontFamily = new FontFamily("Consolas, Courier New");

            Document = new EditorDocument(this);
            ActiveView = new EditorView(this);
            IntelliPrompt = new IntelliPromptManager();
        }

        public EditorDocument Document { get; }

        public EditorView ActiveView { get; }

        public IntelliPromptManager IntelliPrompt { get; }

        /// <summary>
        /// Raised for typed text before it goes into the document.
        /// </summary>
        public event EventHandler<EditorSnapshotChangingEventArgs> DocumentTextChanging;

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (!IsReadOnly && !string.IsNullOrEmpty(e.Text))
            {
                DocumentTextChanging?.Invoke(this, new EditorSnapshotChangingEventArgs(e.Text));
            }
            base.OnPreviewTextInput(e);
        }
    }

    /// <summary>
    /// The document an editor shows: its language and whether it may be changed.
    /// </summary>
    public class EditorDocument
    {
        private readonly SyntaxEditor m_editor;

        internal EditorDocument(SyntaxEditor editor)
        {
            m_editor = editor;
        }

        public ISyntaxLanguage Language { get; set; } = SyntaxLanguage.PlainText;

        public bool IsReadOnly
        {
            get => m_editor.IsReadOnly;
            set => m_editor.IsReadOnly = value;
        }
    }

    /// <summary>
    /// The editor's view of its document: gives the selection.
    /// </summary>
    public class EditorView
    {
        internal EditorView(SyntaxEditor editor)
        {
            SyntaxEditor = editor;
            Selection = new EditorViewSelection(editor);
        }

        public SyntaxEditor SyntaxEditor { get; }

        public EditorViewSelection Selection { get; }
    }

    public class EditorViewSelection
    {
        private readonly SyntaxEditor m_editor;

        internal EditorViewSelection(SyntaxEditor editor)
        {
            m_editor = editor;
        }

        /// <summary>
        /// Offset just after the selection, which is the caret when nothing is selected.
        /// </summary>
        public int EndOffset => m_editor.SelectionStart + m_editor.SelectionLength;
    }

    public class EditorSnapshotChangingEventArgs : EventArgs
    {
        public EditorSnapshotChangingEventArgs(string typedText)
        {
            TypedText = typedText;
        }

        /// <summary>
        /// The text being typed; null when the change does not come from typing.
        /// </summary>
        public string TypedText { get; }
    }
}
