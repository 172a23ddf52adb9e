/*
 * Describes an NC editor built on an AvalonEdit text editor that exposes its content as a string
 * array, edits single lines by index, passes changes to the toolpath, saves its text and takes
 * theme colors.
 */
using ICSharpCode.AvalonEdit;
using System.Drawing;
using ICSharpCode.AvalonEdit.Document;

namespace MiteVex.LaserTools.Core.Interfaces {
    public interface INCEditorControl {
        string[] CurrentContent { get; }
        TextEditor TextEditor { get; }
        bool IsDirty { get; }

        void UpdateFromOp();
        /// <summary>
        /// Each of the three follow-up stages can be skipped, and all three run by default.
        /// </summary>
        void UpdateToolpath(bool updateSolver = true, bool updateRenderer = true, bool invalidateViewport = true);
        string GetLineText(int lineIdx);
        void DeleteLine(int lineIdx);
        void CommentLine(int lineIdx, string commentPrefix);
        void InsertLine(int lineIdx, string text);
        bool IsLineInReadonlySegment(DocumentLine line);

        bool SaveIfDirty();
        bool SaveAs();
        bool Save();
        void ApplyTheme(Color background, Color foreground, Color selection, Color selectionText, Color border);
    }
}
