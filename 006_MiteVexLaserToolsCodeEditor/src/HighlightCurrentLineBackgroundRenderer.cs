/*
 * Paints a translucent blue band across the full width of the text view behind the caret's line.
 * It also paints a translucent yellow band behind the line whose one-based number is in
 * HighlightLine. Setting HighlightLine does not itself cause a redraw.
 */
using ICSharpCode.AvalonEdit.Rendering;
using System;
using System.Windows;
using System.Windows.Media;

namespace MiteVex.LaserTools.CodeEditor {
    /// <summary>
    /// BAZIRANO NA https://avalonedit.net/documentation/html/f0ef5dbf-068b-4d01-bfba-fec9ab59b33f.htm
    /// 
    /// Code for Highlighted Current Line 
    /// </summary>
    public class HighlightCurrentLineBackgroundRenderer : IBackgroundRenderer {
        private ICSharpCode.AvalonEdit.TextEditor _editor;
        private UserControlEditor _ue;

        /// <summary>
        /// This is a one-based line number; a value outside 1 to the line count, such as the
        /// default -1, draws no yellow band.
        /// </summary>
        public int HighlightLine = -1;
        public HighlightCurrentLineBackgroundRenderer(ICSharpCode.AvalonEdit.TextEditor editor, UserControlEditor ue) {
            _editor = editor;
            _ue = ue;
        }

        public KnownLayer Layer {
            get {
                return KnownLayer.Caret;
            }
        }

        public void Draw(TextView textView, DrawingContext drawingContext) {
            if (_editor.Document == null || _editor.Document.Text.Length < 1) {
                return;
            }
            try {
                // The visual lines must exist before GetRectsForSegment can map a document line to
                // rectangles on screen.
                textView.EnsureVisualLines();

                ICSharpCode.AvalonEdit.Document.DocumentLine currentLine = _editor.Document.GetLineByOffset(_editor.CaretOffset);
                foreach (Rect rect in BackgroundGeometryBuilder.GetRectsForSegment(textView, currentLine)) {
                    // Only the rectangle's position and height are kept, and its width becomes
                    // ActualWidth so the band spans the whole view. An alpha of 64 out of 255
                    // keeps the text readable.
                    drawingContext.DrawRectangle(
                        new SolidColorBrush(Color.FromArgb(64, 0x00, 0x00, 0xFF)), null,
                        new Rect(rect.Location, new Size(textView.ActualWidth, rect.Height)));
                }

                if (HighlightLine >= 1 && HighlightLine <= _editor.Document.Lines.Count) {
                    try {
                        // Lines is zero-based, so HighlightLine 3 paints Lines[2].
                        currentLine = _editor.Document.Lines[HighlightLine - 1];
                        foreach (Rect rect in BackgroundGeometryBuilder.GetRectsForSegment(textView, currentLine)) {
                            drawingContext.DrawRectangle(
                                new SolidColorBrush(Color.FromArgb(64, 0xFF, 0xFF, 0x00)), null,  //YELLOW
                                new Rect(rect.Location, new Size(textView.ActualWidth, rect.Height)));
                        }
                    }
                    catch {
                    }
                }
            }
            catch {
            }
        }
    }
}
