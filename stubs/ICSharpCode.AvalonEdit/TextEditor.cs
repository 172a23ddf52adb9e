// Stand-in for AvalonEdit's TextEditor: a WPF control over a TextDocument; caret, selection and scroll offsets are kept, nothing is drawn.
using System;
using System.Windows;
using System.Windows.Controls;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor : Control
    {
        private TextDocument m_Document;

        public TextEditor()
        {
            TextArea = new TextArea();
            Document = new TextDocument();
        }

        public event EventHandler TextChanged;

        public TextArea TextArea { get; }

        public TextDocument Document
        {
            get { return m_Document; }
            set
            {
                if (m_Document != null)
                    m_Document.TextChanged -= Document_TextChanged;
                m_Document = value;
                TextArea.Document = value;
                if (m_Document != null)
                    m_Document.TextChanged += Document_TextChanged;
            }
        }

        public string Text
        {
            get { return m_Document?.Text ?? string.Empty; }
            set { if (m_Document != null) m_Document.Text = value; }
        }

        public IHighlightingDefinition SyntaxHighlighting { get; set; }

        public int CaretOffset
        {
            get { return TextArea.Caret.Offset; }
            set { TextArea.Caret.Offset = value; }
        }

        public int SelectionStart
        {
            get { return TextArea.Selection.StartOffset; }
            set { Select(value, SelectionLength); }
        }

        public int SelectionLength
        {
            get { return TextArea.Selection.Length; }
            set { Select(SelectionStart, value); }
        }

        public string SelectedText
        {
            get { return Text.Substring(SelectionStart, SelectionLength); }
        }

        /// <summary>Set on every edit; the owner clears it when the text is saved.</summary>
        public bool IsModified { get; set; }

        public int LineCount { get { return m_Document?.LineCount ?? 0; } }

        public void Select(int start, int length)
        {
            int textLength = m_Document?.TextLength ?? 0;
            // Out-of-range values are clamped to the text in this stub, unlike AvalonEdit, which
            // throws ArgumentOutOfRangeException.
            start = Math.Max(0, Math.Min(start, textLength));
            length = Math.Max(0, Math.Min(length, textLength - start));
            TextArea.Selection = new Selection(m_Document, start, start + length);
            CaretOffset = start + length;
        }

        /// <summary>Edits between BeginChange and EndChange are one undo step.</summary>
        public void BeginChange() { m_Document?.BeginUpdate(); }
        public void EndChange() { m_Document?.EndUpdate(); }

        public bool Undo() { return m_Document != null && m_Document.UndoStack.Undo(); }
        public bool Redo() { return m_Document != null && m_Document.UndoStack.Redo(); }

        public void Copy()
        {
            // With an empty selection this stub copies nothing, and so Cut removes nothing;
            // AvalonEdit copies or cuts the whole caret line by default.
            if (SelectionLength > 0)
                Clipboard.SetText(SelectedText);
        }

        public void Cut()
        {
            Copy();
            Delete();
        }

        public void Paste()
        {
            if (m_Document == null || !Clipboard.ContainsText())
                return;
            string text = Clipboard.GetText();
            int start = SelectionStart;
            m_Document.Replace(start, SelectionLength, text);
            Select(start + text.Length, 0);
        }

        /// <summary>Removes the selected text (nothing when the selection is empty).</summary>
        public void Delete()
        {
            if (m_Document == null || SelectionLength == 0)
                return;
            int start = SelectionStart;
            m_Document.Remove(start, SelectionLength);
            Select(start, 0);
        }

        public void ScrollTo(int line, int column)
        {
            // The column is ignored, so there is no horizontal scroll, unlike AvalonEdit.
            ScrollToLine(line);
        }
        public double VerticalOffset { get; private set; }

        public void ScrollToVerticalOffset(double offset)
        {
            VerticalOffset = Math.Max(0, offset);
        }

        public void ScrollToLine(int line)
        {
            VerticalOffset = TextArea.TextView.GetVisualTopByDocumentLine(line);
        }

        private void Document_TextChanged(object sender, EventArgs e)
        {
            // Undo back to the saved text leaves this set, unlike AvalonEdit, where the flag
            // follows the undo stack's saved point.
            IsModified = true;
            TextChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
