// Stand-in for AvalonEdit's DocumentChangeEventArgs: what an edit of a TextDocument removed and inserted where.
using System;

namespace ICSharpCode.AvalonEdit.Document
{
    public class DocumentChangeEventArgs : EventArgs
    {
        public DocumentChangeEventArgs(int offset, string removedText, string insertedText)
        {
            Offset = offset;
            RemovedText = new StringTextSource(removedText);
            InsertedText = new StringTextSource(insertedText);
        }

        public int Offset { get; }
        public ITextSource RemovedText { get; }
        public ITextSource InsertedText { get; }
        public int RemovalLength { get { return RemovedText.Text.Length; } }
        public int InsertionLength { get { return InsertedText.Text.Length; } }

        /// <summary>Where an offset of the text before the change lies after it.</summary>
        public int GetNewOffset(int offset)
        {
            if (offset <= Offset)
                return offset;
            if (offset >= Offset + RemovalLength)
                return offset - RemovalLength + InsertionLength;
            return Offset + InsertionLength;
        }
    }
}
