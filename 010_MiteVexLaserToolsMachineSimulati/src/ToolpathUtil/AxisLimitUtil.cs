using System;
using System.Collections.Generic;
using System.Linq;
using ICSharpCode.AvalonEdit;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Parser;

namespace MiteVex.LaserTools.MachineSimulation.ToolpathUtil
{
    /// <summary>
    /// Freezes axis values of the NC lines selected in the editor: every selected line that holds
    /// the axis word gets one value, either given or the last value the program reached before
    /// the selection.
    /// </summary>
    public static class AxisLimitUtil
    {
        /// <summary>
        /// Freezes every rotary axis of the machine that has an NC axis name.
        /// </summary>
        public static void FreezeAllNCAngles(TextEditor editor, Machine machine)
        {
            List<string> axisNames = machine.KinematicModel.Joints
                .Where(j => j.Type == JointType.Revolute && !string.IsNullOrEmpty(j.NCAxisName))
                .Select(j => j.NCAxisName).ToList();
            FreezeAxisNcAngles(editor, machine, axisNames, double.NaN, false);
        }

        /// <summary>
        /// With setValue, each selected line holding one of the axes gets value; without it, the
        /// axis keeps the last value found before the selection (an axis with no value before the
        /// selection is left as it is).
        /// </summary>
        public static void FreezeAxisNcAngles(TextEditor editor, Machine machine, List<string> axisNames, double value, bool setValue)
        {
            NCLineRange range = NCLineRange.FromSelection(editor);
            editor.Document.BeginUpdate();
            try
            {
                foreach (string axis in axisNames)
                {
                    double frozen = setValue ? value : range.LastValueBefore(axis);
                    if (double.IsNaN(frozen))
                        continue;
                    for (int i = range.FirstLine; i <= range.LastLine; i++)
                        range.SetValue(i, axis, frozen);
                }
            }
            finally
            {
                editor.Document.EndUpdate();
            }
        }
    }
}
