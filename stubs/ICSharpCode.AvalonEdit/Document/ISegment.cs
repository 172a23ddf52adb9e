// Stand-in for AvalonEdit's ISegment: a range of a document (offset, length, end offset).
namespace ICSharpCode.AvalonEdit.Document
{
    public interface ISegment
    {
        int Offset { get; }
        int Length { get; }
        int EndOffset { get; }
    }
}
