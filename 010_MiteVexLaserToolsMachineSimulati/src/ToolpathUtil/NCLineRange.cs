using System;
using ICSharpCode.AvalonEdit;
using MiteVex.LaserTools.CAM.Parser;

namespace MiteVex.LaserTools.MachineSimulation.ToolpathUtil
{
    /// <summary>
    /// The NC lines the editor's selection touches (the caret line when nothing is selected), with
    /// reading and writing of axis words on the editor's lines.
    /// </summary>
    internal class NCLineRange
    {
        private readonly TextEditor m_Editor;

        private NCLineRange(TextEditor editor, int firstLine, int lastLine)
        {
            m_Editor = editor;
            FirstLine = firstLine;
            LastLine = lastLine;
        }

        /// <summary>Zero-based index of the first selected line.</summary>
        public int FirstLine { get; }

        /// <summary>Zero-based index of the last selected line.</summary>
        public int LastLine { get; }

        public static NCLineRange FromSelection(TextEditor editor)
        {
            var document = editor.Document;
            int start = editor.SelectionLength > 0 ? editor.SelectionStart : editor.CaretOffset;
            int end = editor.SelectionLength > 0 ? editor.SelectionStart + editor.SelectionLength : editor.CaretOffset;
            int first = document.GetLineByOffset(Math.Min(start, document.TextLength)).LineNumber - 1;
            var lastLine = document.GetLineByOffset(Math.Min(end, document.TextLength));
            int last = lastLine.LineNumber - 1;
            // A selection ending at the very start of a line does not take that line in.
            if (last > first && end == lastLine.Offset)
                last--;
            return new NCLineRange(editor, first, last);
        }

        public string GetLine(int index)
        {
            return m_Editor.Document.GetText(m_Editor.Document.Lines[index]);
        }

        /// <summary>The axis value of the line, NaN when the line has no such word.</summary>
        public double GetValue(int index, string axis)
        {
            return ParserHelper.GetCoordinate(GetLine(index), axis, true);
        }

        /// <summary>The last value of the axis on the lines before the selection, NaN when none has it.</summary>
        public double LastValueBefore(string axis)
        {
            for (int i = FirstLine - 1; i >= 0; i--)
            {
                double value = GetValue(i, axis);
                if (!double.IsNaN(value))
                    return value;
            }
            return double.NaN;
        }

        /// <summary>Writes the value into the line's axis word; a line without the word stays as it is.</summary>
        public void SetValue(int index, string axis, double value)
        {
            string line = GetLine(index);
            if (double.IsNaN(ParserHelper.GetCoordinate(line, axis, true)))
                return;
            if (ParserHelper.UpdateCoordinate(line, axis, true, value, out string newLine) && newLine != line)
                m_Editor.Document.Replace(m_Editor.Document.Lines[index], newLine);
        }
    }
}
