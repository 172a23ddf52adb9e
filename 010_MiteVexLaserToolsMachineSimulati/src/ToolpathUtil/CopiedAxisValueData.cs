using System;
using System.Collections.Generic;
using ICSharpCode.AvalonEdit;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.MachineSimulation.ToolpathUtil
{
    /// <summary>
    /// The values of some axes on the NC lines selected in the editor when it was made; Apply
    /// writes them, line by line in the same order, onto the lines selected then.
    /// </summary>
    public class CopiedAxisValueData
    {
        private readonly List<string> m_AxisNames;

        /// <summary>Per copied line, the value of each axis (NaN where the line has none).</summary>
        private readonly List<double[]> m_Values = new List<double[]>();

        public CopiedAxisValueData(TextEditor editor, Project project, Machine machine, List<string> axisNames)
        {
            m_AxisNames = new List<string>(axisNames);
            NCLineRange range = NCLineRange.FromSelection(editor);
            for (int i = range.FirstLine; i <= range.LastLine; i++)
            {
                double[] values = new double[m_AxisNames.Count];
                for (int a = 0; a < m_AxisNames.Count; a++)
                    values[a] = range.GetValue(i, m_AxisNames[a]);
                m_Values.Add(values);
            }
        }

        /// <summary>
        /// Writes the copied values onto the lines from the first selected one on, as many as were
        /// copied (as a paste does); a copied NaN or a line without the axis word leaves the
        /// line's value. The project's active program is then read again.
        /// </summary>
        public void Apply(TextEditor editor, Project project, Machine machine)
        {
            NCLineRange range = NCLineRange.FromSelection(editor);
            editor.Document.BeginUpdate();
            try
            {
                for (int k = 0; k < m_Values.Count && range.FirstLine + k < editor.Document.LineCount; k++)
                {
                    for (int a = 0; a < m_AxisNames.Count; a++)
                    {
                        if (!double.IsNaN(m_Values[k][a]))
                            range.SetValue(range.FirstLine + k, m_AxisNames[a], m_Values[k][a]);
                    }
                }
            }
            finally
            {
                editor.Document.EndUpdate();
            }

            AxisInterpolationUtil.UpdateProgram(editor, project);
        }
    }
}
