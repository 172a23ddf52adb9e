// Stand-in for AvalonEdit's TextSegmentCollection<T>: segments of a document, shifted by the document's edits.
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.Document
{
    public sealed class TextSegmentCollection<T> : List<T> where T : TextSegment
    {
        public TextSegmentCollection(TextDocument document)
        {
            if (document != null)
                document.Changed += (s, e) =>
                {
                    foreach (T seg in this)
                    {
                        seg.StartOffset = e.GetNewOffset(seg.StartOffset);
                        seg.EndOffset = e.GetNewOffset(seg.EndOffset);
                    }
                };
        }
    }
}
