/*
 * Modal editor for the text of a single string setting, such as XML, SQL or JSON. ShowDialog picks
 * a syntax language from the setting type, loads the text and blocks; OK writes the edited text
 * back into that setting and Cancel leaves it untouched. The Format action reformats the text by
 * the same type with Helper or the SQL formatter. For Query settings a completion session is built
 * from an embedded word list and opened whenever a single letter is typed while no prompt is open.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using SQLFormatter.Wrapper;
using Telerik.Windows.Controls;

namespace ActionPanel.AppConfigControl
{
	public partial class SyntaxEditorDialog : RadWindow
	{
		public SyntaxEditorDialog()
		{
			this.InitializeComponent();
			base.Owner = Application.Current.MainWindow;
		}

		public void ShowDialog(ConfigControlSetting<string> controlSetting, bool readOnly)
		{
			// Types other than Xml, Dxml, Query and Json keep the editor's current language. Only
			// Query creates the completion session, which is what lets ShowCompletionList open a
			// popup.
			switch (controlSetting.Type)
			{
			case ConfigControlEnums.ConfigControlType.Xml:
			case ConfigControlEnums.ConfigControlType.Dxml:
				this.SyntaxEditor.Document.Language = SyntaxEditorDialog.LoadLanguageDefinitionFromResourceStream("ActionPanel.AppConfigControl.Languages.Xml.langdef");
				break;
			case ConfigControlEnums.ConfigControlType.Query:
				this.InitSqlCompletionList();
				this.SyntaxEditor.Document.Language = SyntaxEditorDialog.LoadLanguageDefinitionFromResourceStream("ActionPanel.AppConfigControl.Languages.Sql.langdef");
				break;
			case ConfigControlEnums.ConfigControlType.Json:
				this.SyntaxEditor.Document.Language = SyntaxEditorDialog.LoadLanguageDefinitionFromResourceStream("ActionPanel.AppConfigControl.Languages.JavaScript.langdef");
				break;
			}
			// The setting is stored before showing because the OK and Format handlers read it;
			// base.ShowDialog blocks until the dialog closes.
			this.m_controlSetting = controlSetting;
			this.SyntaxEditor.Text = controlSetting.Value;
			// Read-only blocks edits only; pressing OK still assigns the unchanged text back.
			this.SyntaxEditor.Document.IsReadOnly = readOnly;
			base.ShowDialog();
		}

		private void InitSqlCompletionList()
		{
			this.m_completionSession = new CompletionSession();
			this.m_completionSession.CanCommitWithoutPopup = true;
			// Case-insensitive matching lets lower-case typing match upper-case keywords, and
			// unmatched items are filtered out of the list.
			this.m_completionSession.MatchOptions = CompletionMatchOptions.IsCaseInsensitive;
			this.m_completionSession.CanFilterUnmatchedItems = true;
			string[] words;
			using (Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ActionPanel.AppConfigControl.Languages.SqlWords.txt"))
			{
				using (StreamReader streamReader = new StreamReader(manifestResourceStream))
				{
					// Each CRLF-separated line of the embedded word list becomes one completion
					// item.
					words = Regex.Split(streamReader.ReadToEnd(), "\r\n");
				}
			}
			foreach (string word in words)
			{
				this.m_completionSession.Items.Add(new CompletionItem(word, null, null));
			}
			// Allowing '-' and '_' keeps the session open while typing names like order_id instead
			// of treating those characters as word ends.
			this.m_completionSession.AllowedCharacters.Add('-');
			this.m_completionSession.AllowedCharacters.Add('_');
		}

		public static ISyntaxLanguage LoadLanguageDefinitionFromResourceStream(string resourceName)
		{
			ISyntaxLanguage result;
			using (Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				// GetManifestResourceStream returns null for an unknown resource name, so a
				// misnamed .langdef falls back to plain text instead of throwing.
				if (manifestResourceStream != null)
				{
					result = new SyntaxLanguageDefinitionSerializer().LoadFromStream(manifestResourceStream);
				}
				else
				{
					result = SyntaxLanguage.PlainText;
				}
			}
			return result;
		}

		private void SyntaxEditor_OnLoaded(object sender, EventArgs eventArgs)
		{
		}

		private void SyntaxEditor_OnDocumentTextChanging(object sender, EditorSnapshotChangingEventArgs e)
		{
			SyntaxEditor syntaxEditor = sender as SyntaxEditor;
			// Only a single typed ASCII letter opens the list, and only while no IntelliPrompt
			// session is open, so pasting, digits or further typing in an open list do not reopen
			// it.
			if (syntaxEditor.IntelliPrompt.Sessions.Count == 0 && !string.IsNullOrEmpty(e.TypedText) && Regex.IsMatch(e.TypedText, "^[a-zA-Z]$"))
			{
				this.ShowCompletionList(syntaxEditor, true, false);
			}
		}

		private void ShowCompletionList(SyntaxEditor editor, bool allowAutoComplete, bool includeStartDelimiter)
		{
			// Dialogs not opened for a Query setting have no session, so this returns without
			// showing anything.
			if (this.m_completionSession == null)
			{
				return;
			}
			editor.Focus();
			// The session starts as an empty range at the caret; since this runs while the text is
			// still changing, the typed letter lands at that offset and begins filtering the list.
			this.m_completionSession.Open(editor.ActiveView, new TextRange(editor.ActiveView.Selection.EndOffset));
		}

		private void syntaxEditorXml_OnInitialized(object sender, EventArgs eventArgs)
		{
			(sender as SyntaxEditor).Document.Language = SyntaxEditorDialog.LoadLanguageDefinitionFromResourceStream("ActionPanel.AppConfigControl.Languages.Xml.langdef");
		}

		private void Format_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Exceptions from parsing invalid XML, SQL or JSON are shown in a message box and the
			// editor text is left as it was; other types pass through unchanged.
			try
			{
				switch (this.m_controlSetting.Type)
				{
				case ConfigControlEnums.ConfigControlType.Xml:
				case ConfigControlEnums.ConfigControlType.Dxml:
				{
					XDocument doc = XDocument.Parse(this.SyntaxEditor.Text);
					this.SyntaxEditor.Text = Helper.Beautify(doc);
					break;
				}
				case ConfigControlEnums.ConfigControlType.Query:
				{
					SQLFormat sqlformat = new SQLFormat();
					sqlformat.FormatSQLString(this.SyntaxEditor.Text);
					this.SyntaxEditor.Text = sqlformat.GetFormattedSQLString();
					break;
				}
				case ConfigControlEnums.ConfigControlType.Json:
					this.SyntaxEditor.Text = Helper.FormatJson(this.SyntaxEditor.Text);
					break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error while parsing.\r\n" + ex.Message, "Parsing Error", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
		}

		private void btnCancel_OnClick(object sender, RoutedEventArgs e)
		{
			base.DialogResult = false;
			base.Close();
		}

		private void btnOk_OnClick(object sender, RoutedEventArgs e)
		{
			// Writes into the same setting passed to ShowDialog; DialogResult true tells the
			// caller the edit was accepted.
			this.m_controlSetting.Value = this.SyntaxEditor.Text;
			base.DialogResult = true;
			base.Close();
		}

		/// <summary>
		/// Null unless the dialog was opened for a Query setting.
		/// </summary>
		private CompletionSession m_completionSession;

		private ConfigControlSetting<string> m_controlSetting;
	}
}
