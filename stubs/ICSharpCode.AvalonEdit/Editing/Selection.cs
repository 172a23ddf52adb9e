// Stand-in for AvalonEdit's Selection: the selected range of a text area, as one segment.
using System.Collections.Generic;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Editing
{
    public class Selection
    {
        public Selection(int startOffset, int endOffset)
        {
            StartOffset = startOffset <= endOffset ? startOffset : endOffset;
            EndOffset = startOffset <= endOffset ? endOffset : startOffset;
        }

        /// <summary>With the document, the line/column of both ends are known too.</summary>
        public Selection(TextDocument document, int startOffset, int endOffset) : this(startOffset, endOffset)
        {
            if (document == null)
                return;
            TextLocation s = document.GetLocation(startOffset), e = document.GetLocation(endOffset);
            StartPosition = new TextViewPosition(s.Line, s.Column);
            EndPosition = new TextViewPosition(e.Line, e.Column);
        }

        public static Selection Empty { get; } = new Selection(0, 0);

        public TextViewPosition StartPosition { get; } = new TextViewPosition(1, 1);
        public TextViewPosition EndPosition { get; } = new TextViewPosition(1, 1);

        public int StartOffset { get; }
        public int EndOffset { get; }
        public int Length { get { return EndOffset - StartOffset; } }
        public bool IsEmpty { get { return Length == 0; } }

        /// <summary>The selected segments (none when nothing is selected).</summary>
        public IEnumerable<SelectionSegment> Segments
        {
            get
            {
                if (!IsEmpty)
                    yield return new SelectionSegment(StartOffset, EndOffset);
            }
        }
    }
}
