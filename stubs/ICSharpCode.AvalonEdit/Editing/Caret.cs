// Stand-in for AvalonEdit's Caret: its offset in the document and the line/column position made from it.
using System;
using System.Windows.Media;

namespace ICSharpCode.AvalonEdit.Editing
{
    public sealed class Caret
    {
        private readonly TextArea m_TextArea;
        private int m_Offset;

        internal Caret(TextArea textArea) { m_TextArea = textArea; }

        public event EventHandler PositionChanged;

        public Brush CaretBrush { get; set; }

        public int Offset
        {
            get { return m_Offset; }
            set
            {
                // An offset outside the text is clamped to it in this stub; in AvalonEdit the
                // document's location lookup throws instead.
                int length = m_TextArea.Document?.TextLength ?? 0;
                int offset = Math.Max(0, Math.Min(value, length));
                if (offset == m_Offset)
                    return;
                m_Offset = offset;
                PositionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public TextViewPosition Position
        {
            get
            {
                if (m_TextArea.Document == null)
                    return new TextViewPosition(1, 1);
                var line = m_TextArea.Document.GetLineByOffset(Math.Min(m_Offset, m_TextArea.Document.TextLength));
                return new TextViewPosition(line.LineNumber, m_Offset - line.Offset + 1);
            }
        }
    }
}
