// Stand-in for AvalonEdit's SelectionSegment: one selected range, by start and end offset.
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Editing
{
    public class SelectionSegment : ISegment
    {
        public SelectionSegment(int startOffset, int endOffset)
        {
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public int StartOffset { get; }
        public int EndOffset { get; }
        public int Offset { get { return StartOffset; } }
        public int Length { get { return EndOffset - StartOffset; } }
    }
}
