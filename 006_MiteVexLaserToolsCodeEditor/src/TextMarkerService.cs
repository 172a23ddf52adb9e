/*
 * Keeps a list of text markers and, as a background renderer, draws a one-pixel red line under
 * every screen rectangle each marker spans. Create builds and registers a marker; markers are
 * removed directly through the Markers list.
 */
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Rendering;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MiteVex.LaserTools.CodeEditor {
    /// <summary>
    /// Marks ranges of the editor's text (e.g. a line with an error) and underlines them in red
    /// behind the text. The message of a marker is kept as its tool tip.
    /// </summary>
    public class TextMarkerService : IBackgroundRenderer, IVisualLineTransformer {
        private readonly TextEditor m_Editor;

        public TextMarkerService(TextEditor editor) {
            m_Editor = editor ?? throw new ArgumentNullException("editor");
        }

        public List<TextMarker> Markers { get; } = new List<TextMarker>();

        /// <summary>
        /// Drawing on the selection layer puts the underline behind the text glyphs.
        /// </summary>
        public KnownLayer Layer {
            get {
                return KnownLayer.Selection;
            }
        }

        public TextMarker Create(int startOffset, int length, string message) {
            // The offsets and length are not checked against the document here.
            var marker = new TextMarker(startOffset, length) { ToolTip = message };
            Markers.Add(marker);
            return marker;
        }

        public void Draw(TextView textView, DrawingContext drawingContext) {
            if (m_Editor.Document == null) {
                return;
            }
            // A new pen and brush are built on each draw call.
            var pen = new Pen(new SolidColorBrush(Colors.Red), 1);
            foreach (TextMarker marker in Markers) {
                // A marker spanning several lines gives several rectangles, so each line gets its
                // own underline.
                foreach (Rect rect in BackgroundGeometryBuilder.GetRectsForSegment(textView, marker)) {
                    drawingContext.DrawLine(pen, rect.BottomLeft, rect.BottomRight);
                }
            }
        }

        public class TextMarker : TextSegment {
            public TextMarker(int startOffset, int length) {
                StartOffset = startOffset;
                Length = length;
            }

            public string ToolTip { get; set; }
        }
    }
}
