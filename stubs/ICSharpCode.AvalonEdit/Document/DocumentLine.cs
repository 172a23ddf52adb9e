// Stand-in for AvalonEdit's DocumentLine: one line of a TextDocument (offset, length without the line break, number).
namespace ICSharpCode.AvalonEdit.Document
{
    public sealed class DocumentLine : ISegment
    {
        /// <summary>
        /// Fixed values here; AvalonEdit's lines update offset and number after edits.
        /// </summary>
        internal DocumentLine(int lineNumber, int offset, int length, int delimiterLength)
        {
            LineNumber = lineNumber;
            Offset = offset;
            Length = length;
            DelimiterLength = delimiterLength;
        }

        public int LineNumber { get; }
        public int Offset { get; }
        public int Length { get; }
        public int EndOffset { get { return Offset + Length; } }
        public int DelimiterLength { get; }
        public int TotalLength { get { return Length + DelimiterLength; } }
        public DocumentLine NextLine { get; internal set; }
        public DocumentLine PreviousLine { get; internal set; }
    }
}
