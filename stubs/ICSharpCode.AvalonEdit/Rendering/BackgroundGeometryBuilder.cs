// Stand-in for AvalonEdit's BackgroundGeometryBuilder: the rectangles a segment covers in a TextView (one row per line, fixed line height).
using System.Collections.Generic;
using System.Windows;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Rendering
{
    public sealed class BackgroundGeometryBuilder
    {
        public static IEnumerable<Rect> GetRectsForSegment(TextView textView, ISegment segment)
        {
            if (segment is DocumentLine line)
                yield return new Rect(0, textView.GetVisualTopByDocumentLine(line.LineNumber), textView.ActualWidth, textView.DefaultLineHeight);
        }
    }
}
