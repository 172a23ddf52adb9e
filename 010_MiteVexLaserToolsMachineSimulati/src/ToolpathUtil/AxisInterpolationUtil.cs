using System;
using System.Collections.Generic;
using System.Linq;
using ICSharpCode.AvalonEdit;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;

namespace MiteVex.LaserTools.MachineSimulation.ToolpathUtil
{
    /// <summary>
    /// Interpolates axis values over the NC lines selected in the editor, in proportion to the
    /// path length the X, Y and Z words travel.
    /// </summary>
    public static class AxisInterpolationUtil
    {
        /// <summary>
        /// For each axis, the first and the last selected line holding it keep their values; the
        /// lines between get the value linearly interpolated over the travelled length. The
        /// project's active program is then read again from the editor.
        /// </summary>
        public static void InterpolateAnglesByLength(TextEditor editor, Project project, Machine machine, List<string> axisNames)
        {
            NCLineRange range = NCLineRange.FromSelection(editor);
            if (range.LastLine <= range.FirstLine)
                return;

            // Length travelled up to each selected line, the position carried over lines that leave
            // an axis out (starting from the last position before the selection).
            double[] position = { range.LastValueBefore("X"), range.LastValueBefore("Y"), range.LastValueBefore("Z") };
            string[] linearAxes = { "X", "Y", "Z" };
            double[] lengths = new double[range.LastLine - range.FirstLine + 1];
            double length = 0;
            for (int i = range.FirstLine; i <= range.LastLine; i++)
            {
                double squared = 0;
                for (int k = 0; k < 3; k++)
                {
                    double value = range.GetValue(i, linearAxes[k]);
                    if (double.IsNaN(value))
                        continue;
                    if (!double.IsNaN(position[k]) && i > range.FirstLine)
                        squared += (value - position[k]) * (value - position[k]);
                    position[k] = value;
                }
                length += Math.Sqrt(squared);
                lengths[i - range.FirstLine] = length;
            }

            editor.Document.BeginUpdate();
            try
            {
                foreach (string axis in axisNames)
                {
                    int first = -1, last = -1;
                    for (int i = range.FirstLine; i <= range.LastLine; i++)
                    {
                        if (double.IsNaN(range.GetValue(i, axis)))
                            continue;
                        if (first < 0)
                            first = i;
                        last = i;
                    }
                    if (first < 0 || last == first)
                        continue;

                    double startValue = range.GetValue(first, axis);
                    double endValue = range.GetValue(last, axis);
                    double startLength = lengths[first - range.FirstLine];
                    double span = lengths[last - range.FirstLine] - startLength;
                    for (int i = first + 1; i < last; i++)
                    {
                        // With no travel between the two lines the values are spread over the line count.
                        double t = span > 1e-9
                            ? (lengths[i - range.FirstLine] - startLength) / span
                            : (double)(i - first) / (last - first);
                        range.SetValue(i, axis, startValue + (endValue - startValue) * t);
                    }
                }
            }
            finally
            {
                editor.Document.EndUpdate();
            }

            UpdateProgram(editor, project);
        }

        /// <summary>
        /// Hands the editor's text to the project's active program and rebuilds its toolpath.
        /// </summary>
        internal static void UpdateProgram(TextEditor editor, Project project)
        {
            ProgramImportOperation program = project?.Features.GetFeatures<ProgramImportOperation>(true).FirstOrDefault(pio => pio.Active);
            if (program == null || !program.IsNCEditable)
                return;
            program.SourceLines = editor.Document.Lines.Select(dl => editor.Document.GetText(dl)).ToArray();
            program.StartUpdateWorkUnit(false, true, true, false);
        }
    }
}
