// Stand-in for AvalonEdit's TextEditor: a WPF control over a TextDocument; caret, selection and scroll offsets are kept, nothing is drawn.
using System;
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

        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }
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
            TextChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
