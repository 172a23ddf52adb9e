// Stand-in for AvalonEdit's TextDocument: the text of an editor, its lines, offsets and edits (working).
using System;
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.Document
{
    public sealed class TextDocument : ITextSource
    {
        private string m_Text = string.Empty;
        private List<DocumentLine> m_Lines;
        private int m_UpdateDepth;

        public TextDocument() { }

        /// <summary>
        /// A null text becomes an empty document here, and the Text setter and Replace treat null
        /// the same way. AvalonEdit throws ArgumentNullException for null text.
        /// </summary>
        public TextDocument(string text) { m_Text = text ?? string.Empty; }

        public event EventHandler<DocumentChangeEventArgs> Changed;
        public event EventHandler TextChanged;

        public string FileName { get; set; }
        public UndoStack UndoStack { get; } = new UndoStack();

        public string Text
        {
            get { return m_Text; }
            set { Replace(0, m_Text.Length, value ?? string.Empty); }
        }

        public int TextLength { get { return m_Text.Length; } }

        public IList<DocumentLine> Lines
        {
            get
            {
                if (m_Lines == null)
                    m_Lines = SplitLines(m_Text);
                return m_Lines.AsReadOnly();
            }
        }

        public int LineCount { get { return Lines.Count; } }

        public DocumentLine GetLineByNumber(int number)
        {
            if (number < 1 || number > LineCount)
                throw new ArgumentOutOfRangeException(nameof(number));
            return Lines[number - 1];
        }

        public DocumentLine GetLineByOffset(int offset)
        {
            if (offset < 0 || offset > m_Text.Length)
                throw new ArgumentOutOfRangeException(nameof(offset));
            IList<DocumentLine> lines = Lines;
            for (int i = lines.Count - 1; i > 0; i--)
                if (lines[i].Offset <= offset)
                    return lines[i];
            return lines[0];
        }

        /// <summary>Offset of a one-based line and column; column 0 and 1 are both the line start.</summary>
        /// <summary>One-based line and column of an offset.</summary>
        public TextLocation GetLocation(int offset)
        {
            DocumentLine line = GetLineByOffset(offset);
            return new TextLocation(line.LineNumber, offset - line.Offset + 1);
        }

        public int GetOffset(TextLocation location)
        {
            DocumentLine line = GetLineByNumber(location.Line);
            int column = Math.Max(1, location.Column);
            return line.Offset + Math.Min(column - 1, line.Length);
        }

        public string GetText(int offset, int length)
        {
            return m_Text.Substring(offset, length);
        }

        public string GetText(ISegment segment)
        {
            return GetText(segment.Offset, segment.Length);
        }

        public void Insert(int offset, string text)
        {
            Replace(offset, 0, text);
        }

        public void Remove(int offset, int length)
        {
            Replace(offset, length, string.Empty);
        }

        public void Replace(ISegment segment, string text)
        {
            Replace(segment.Offset, segment.Length, text);
        }

        public void Replace(int offset, int length, string text)
        {
            if (offset < 0 || length < 0 || offset + length > m_Text.Length)
                throw new ArgumentOutOfRangeException(nameof(offset));
            text = text ?? string.Empty;
            string removed = m_Text.Substring(offset, length);
            m_Text = m_Text.Substring(0, offset) + text + m_Text.Substring(offset + length);
            m_Lines = null;
            UndoStack.Push(new TextChange(this, offset, removed, text));
            // Changed and TextChanged fire on every replacement in this stub, even between
            // BeginUpdate and EndUpdate. AvalonEdit holds TextChanged back until the outermost
            // EndUpdate.
            Changed?.Invoke(this, new DocumentChangeEventArgs(offset, removed, text));
            TextChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Edits between BeginUpdate and EndUpdate are undone as one step.</summary>
        public void BeginUpdate() { m_UpdateDepth++; UndoStack.StartUndoGroup(); }
        /// <summary>
        /// An EndUpdate with no open update is ignored in this stub. AvalonEdit throws
        /// InvalidOperationException.
        /// </summary>
        public void EndUpdate() { if (m_UpdateDepth > 0) { m_UpdateDepth--; UndoStack.EndUndoGroup(); } }

        private static List<DocumentLine> SplitLines(string text)
        {
            var lines = new List<DocumentLine>();
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\r' || c == '\n')
                {
                    int delimiter = (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') ? 2 : 1;
                    lines.Add(new DocumentLine(lines.Count + 1, start, i - start, delimiter));
                    i += delimiter - 1;
                    start = i + 1;
                }
            }
            lines.Add(new DocumentLine(lines.Count + 1, start, text.Length - start, 0));
            for (int i = 0; i < lines.Count; i++)
            {
                lines[i].PreviousLine = i > 0 ? lines[i - 1] : null;
                lines[i].NextLine = i + 1 < lines.Count ? lines[i + 1] : null;
            }
            return lines;
        }

        /// <summary>One replacement, as the undo stack takes it back and does it again.</summary>
        private sealed class TextChange : IUndoableOperation
        {
            private readonly TextDocument m_Document;
            private readonly int m_Offset;
            private readonly string m_Removed;
            private readonly string m_Inserted;

            public TextChange(TextDocument document, int offset, string removed, string inserted)
            {
                m_Document = document;
                m_Offset = offset;
                m_Removed = removed;
                m_Inserted = inserted;
            }

            public void Undo() { m_Document.Replace(m_Offset, m_Inserted.Length, m_Removed); }
            public void Redo() { m_Document.Replace(m_Offset, m_Removed.Length, m_Inserted); }
        }
    }
}
