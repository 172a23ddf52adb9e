// Stand-in for AvalonEdit's NewFolding: a foldable range with a name, handed to FoldingManager.UpdateFoldings.
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Folding
{
    public class NewFolding : ISegment
    {
        public NewFolding() { }

        public NewFolding(int start, int end)
        {
            StartOffset = start;
            EndOffset = end;
        }

        public int StartOffset { get; set; }
        public int EndOffset { get; set; }
        public string Name { get; set; }
        public bool DefaultClosed { get; set; }
        int ISegment.Offset { get { return StartOffset; } }
        int ISegment.Length { get { return EndOffset - StartOffset; } }
    }
}
