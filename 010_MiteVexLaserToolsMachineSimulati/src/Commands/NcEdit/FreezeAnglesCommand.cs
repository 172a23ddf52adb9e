/*
 * Sets every rotary axis word in the selected lines to the angle found on a line before the
 * selection, so the rotary axes hold still across it. FreezeNCAngles runs as soon as the command
 * starts. For each rotational joint that has an NC name, it searches backward for a reference
 * angle with GetAngleFromCodeline. It then calls LimitAngle with equal minimum and maximum, which
 * overwrites any different value with the reference. When done, it hands the editor text back to
 * the program and starts a work-unit update, all inside one document update.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAM;


using System;

using devDept.Geometry;
using MiteVex.LaserTools.Resources;

using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
	public class FreezeAnglesCommand : ANcEditCommandBase
	{
        //========================================================================================================
        //========================================================================================================

        public FreezeAnglesCommand()
            : base(true, true, false,
            typeof(FreezeAnglesCommand).Name,
            typeof(FreezeAnglesCommand).FullName,
            typeof(FreezeAnglesCommand).Name,
                Resources.Resources.sCAMFreezeAngles)
        {

            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.SCFreezeAngles)
            };
        }
        //========================================================================================================
        //========================================================================================================


        public override CommandUIControl UIProvider { get; protected set; }

        public bool IsDirty { get; set; } = false;

        public double AxisMinLimit { get; set; }
        public double AxisMaxLimit { get; set; }
        public Joint Axis { get; set; }


        /// <summary>
        /// The freeze happens on start rather than on accept; OnAccept adds nothing beyond the base
        /// class.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            FreezeNCAngles();
        } //end OnStart

        /// <summary>
        /// Clamps the axis word on a zero-based line into [minLimit, maxLimit]: a smaller value
        /// becomes minLimit and a larger one becomes maxLimit. A NaN value fails both comparisons
        /// and leaves the line unchanged.
        /// </summary>
        private void LimitAngle(int iLine, Joint axis, double minLimit, double maxLimit)
        {
            if (string.IsNullOrEmpty(axis.NCAxisName) || !ProgramOp.IsNCEditable)
            {
                return;
            }

            // Valid indices are 0..Lines.Count-1; anything else is ignored without error.
            if (iLine < 0 || iLine >= Editor.Document.Lines.Count)
            {
                return;
            }

            try
            {
                string codeLine = Editor.Document.GetText(Editor.Document.Lines[iLine]);

                try // get angle from codeline
                {
                    double actualValue = ParserHelper.GetCoordinate(codeLine, axis.NCAxisName, true);
                    if (actualValue != double.NaN)
                    {
                        if (actualValue < minLimit)
                        {
                            string newCodeLine;
                            if (ParserHelper.UpdateCoordinate(codeLine, axis.NCAxisName, true, minLimit, out newCodeLine))
                            {
                                Editor.Document.Replace(Editor.Document.Lines[iLine], newCodeLine);
                            }
                        }
                        else if (actualValue > maxLimit)
                        {
                            string newCodeLine;
                            if (ParserHelper.UpdateCoordinate(codeLine, axis.NCAxisName, true, maxLimit, out newCodeLine))
                            {
                                Editor.Document.Replace(Editor.Document.Lines[iLine], newCodeLine);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are wrapped twice, so callers see the outer message with this one as
                    // its inner exception.
                    throw new Exception("Error while setting angle or while retrieving nc code line.", ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error while setting angle to code line.", ex);
            }
        }

        //========================================================================================================
        //========================================================================================================

        public override void Add3DPoint(double x, double y, double z)
        {
            // Do nothing.
        }


        //========================================================================================================
        //========================================================================================================

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
        }


        /// <summary>
        /// When axisName is given, only the joint with that NC name is rewritten. Without it, every
        /// rotational joint with an NC name is frozen.
        /// </summary>
        public void FreezeNCAngles(string axisName = null)
        {
            try
            {
                Editor.Document.BeginUpdate();

                int iLine = LineIndexSelectedToolpathStart;
                int iEndLine = LineIndexSelectedToolpathEnd;

                foreach (Joint j in ProgramOp.Project.Machine.KinematicModel.Joints)
                {
                    if (j.Type != JointType.Rotational || string.IsNullOrEmpty(j.NCAxisName))
                        continue;

                    // The reference angle is read from iLine - 1, the line before the selection
                    // start. For a selection starting at line 5, the angle on line 4 is copied.
                    // If that line has no word for the axis, earlier lines are searched.
                    double initialAngle = double.NaN;
                    for (int k = iLine - 1; k > 0 && double.IsNaN(initialAngle); k--)
                        initialAngle = GetAngleFromCodeline(k, j.NCAxisName);
                    // Without a reference angle the joint is skipped after a message, and the
                    // remaining joints are still processed.
                    if (double.IsNaN(initialAngle))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Resources.Resources.sCAMErrorNoCoordinate);
                        continue;
                    }


                    // The upper bound is exclusive. With equal limits, LimitAngle rewrites every
                    // differing value: for a reference of 45, values 30 and 60 both become 45.
                    for (int i = iLine; i < iEndLine; i++)
                    {
                        // The axisName filter sits inside the line loop, so the reference search,
                        // and its message, still happen for joints that are then skipped.
                        if (axisName != null && axisName != j.NCAxisName)
                            continue;

                        LimitAngle(i, j, initialAngle, initialAngle);
                    }

                }//foreach j

                // Pushes the edited text into the program and rebuilds the toolpath from it.
                ProgramOp.SourceLines = App.MainWindow.NCEditor.CurrentContent;
                ProgramOp.StartUpdateWorkUnit(false, true, true, false);
            }
            catch (Exception ex)
            {
                // Any error is logged; the finally block still closes the document update.
                Log.Debug(ex, "Error in \"btiUpdateToolPath_Click\". ");
            }
            finally
            {
                Editor.Document.EndUpdate();
            }
        }

        /// <summary>
        /// Returns NaN for line 0 or a line out of range. It also returns NaN when no
        /// axis name starts with axisAdress. Because of the prefix match, an address such as "A"
        /// also matches "A1".
        /// </summary>
        private double GetAngleFromCodeline(int iLine, string axisAdress)
        {
            // Holds the value found, and stays 0 only until a matching axis sets it.
            double rc = 0;

            try
            {
                if (iLine <= 0 || iLine >= Editor.Document.Lines.Count)
                {
                    return double.NaN;
                }
                string[] axisNames;
                double[] values;
                // GetCoordinates yields parallel arrays, so an index into axisNames also selects
                // the matching entry in values.
                ParserHelper.GetCoordinates(
                    Editor.Document.GetText(Editor.Document.Lines[iLine]),
                    out axisNames, out values);

                int iAxis = -1;
                // The first axis name starting with the address wins; later matches are ignored.
                for (int i = 0; i < axisNames.Length; i++)
                {
                    if (axisNames[i].StartsWith(axisAdress))
                    {
                        iAxis = i;
                        break;
                    }
                }

                if (iAxis == -1)
                {
                    return double.NaN;
                }

                rc = values[iAxis];
            }
            catch (Exception ex)
            {
                // All failures, including parsing, are rethrown wrapped in the resource error
                // message.
                throw new Exception(Resources.Resources.sCAMErrorGettingAngleFromCodeLine, ex);
            }

            return rc;
        }
    }
}
