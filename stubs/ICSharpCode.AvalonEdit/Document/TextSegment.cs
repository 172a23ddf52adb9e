// Stand-in for AvalonEdit's TextSegment: a settable range; Contains tests offsets against it.
namespace ICSharpCode.AvalonEdit.Document
{
    public class TextSegment : ISegment
    {
        /// <summary>
        /// Setting StartOffset leaves EndOffset where it is in this stub, so Length changes;
        /// AvalonEdit instead moves the end and keeps Length.
        /// </summary>
        public int StartOffset { get; set; }
        public int EndOffset { get; set; }
        public int Length { get { return EndOffset - StartOffset; } set { EndOffset = StartOffset + value; } }
        int ISegment.Offset { get { return StartOffset; } }

        public bool Contains(int offset, int length)
        {
            return StartOffset <= offset && offset + length <= EndOffset;
        }

        public bool Contains(ISegment segment)
        {
            return segment != null && Contains(segment.Offset, segment.Length);
        }
    }
}
