/*
 * Clamps the word of one chosen axis into a minimum/maximum window on the selected NC lines when
 * the command is accepted. The lines are either the moves of a box selection or every line in the
 * selected range. The limits come from AxisMinLimit and AxisMaxLimit, or from the joint itself
 * when UseMachineAxisLimits is set. FreezeAllNCAngles reuses the same clamp with equal bounds to
 * set every rotary axis in the range to the value on the range's first line, then rebuilds the
 * toolpath. LimitAngles itself only edits the text.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.CommandUI;

using System;


using DevExpress.XtraEditors;
using MiteVex.LaserTools.Resources;

using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
	public class LimitAnglesCommand : ANcEditCommandBase
	{
        public LimitAnglesCommand()
            : base(true, true, false,
            typeof(LimitAnglesCommand).Name,
            typeof(LimitAnglesCommand).FullName,
            typeof(LimitAnglesCommand).Name,
                Resources.Resources.sCAMLimitAngles)
        {

            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.UserControlSideLimitAngles)
            };
        }

        #region Overrides of ACommand

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        public bool IsDirty { get; set; } = false;

        /// <summary>
        /// Used as the window unless UseMachineAxisLimits is set, in which case the joint's own
        /// parameters replace both limits.
        /// </summary>
        public double AxisMinLimit { get; set; }
        public double AxisMaxLimit { get; set; }
        public bool UseMachineAxisLimits { get; set; }
        public Joint Axis { get; set; }



        #region Overrides of ACommand

        public override void Add3DPoint(double x, double y, double z)
        {
            // Do nothing.
        }

        protected override void OnStart()
        {
            base.OnStart();
        }


        #endregion

        /// <summary>
        /// Clamps the axis word on a zero-based line: with limits -90 and 90, 120 becomes 90, -100
        /// becomes -90 and 45 is left alone. A NaN value fails both comparisons and stays
        /// unchanged, as do lines outside 0..Lines.Count-1.
        /// </summary>
        private void LimitAngle(int iLine, Joint axis, double minLimit, double maxLimit)
        {
            if (string.IsNullOrEmpty(axis.NCAxisName) || !ProgramOp.IsNCEditable)
            {
                return;
            }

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
                    // Errors are wrapped with the resource messages, the inner one nested inside
                    // the outer.
                    throw new Exception(Resources.Resources.sCAMErrorGetSetAngleFromCodeLine, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(Resources.Resources.sCAMErrorSetAngleToCodeLine, ex);
            }
        } //end LimitAngle

        #region Methods

        public void LimitAngles()
        {
            try
            {
                int iLine       = LineIndexSelectedToolpathStart;
                int iEndLine    = LineIndexSelectedToolpathEnd;

                double minLimit = AxisMinLimit;
                double maxLimit = AxisMaxLimit;
                if (UseMachineAxisLimits)
                {
                    // Rotational joint limits are converted from radians to degrees, so a MaxParam
                    // of π/2 gives 90; linear joints use their parameters as they are.
                    if (Axis.Type == JointType.Rotational)
                    {
                        minLimit = Axis.MinParam / Math.PI * 180;
                        maxLimit = Axis.MaxParam / Math.PI * 180;
                    }
                    else
                    {
                        minLimit = Axis.MinParam;
                        maxLimit = Axis.MaxParam;
                    }
                }

                Editor.Document.BeginUpdate();
                // Box-selected moves pass their LineIndex unchanged, which matches LimitAngle's
                // zero-based index.
                if (m_UsedBoxSelection)
                {
                    foreach (var move in m_BoxMoves)
                    {
                        LimitAngle(move.LineIndex, Axis, minLimit, maxLimit);
                    }
                }
                else
                {
                    // The range is inclusive, and i is passed to LimitAngle without conversion.
                    for (int i = iLine; i <= iEndLine; i++)
                    {
                        LimitAngle(i, Axis, minLimit, maxLimit);
                    }
                }
            }
            catch (Exception)
            {
                // An error ends the run quietly; lines already clamped keep their new values.
                return;
            }
            finally
            {
                // Resets the dirty flag and closes the document update on every exit path.
                IsDirty = false;
                Editor.Document.EndUpdate();
            }
        } //end LimitAngles

        #endregion

        #region Overrides of ACommand

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (!veto)
            {
                // Runs only when the base class did not veto the accept.
                LimitAngles();
            }
        }

        #endregion



        /// <summary>
        /// Freezes every rotational joint with an NC name to the value its word has on the first
        /// line of the selected range, then rebuilds the toolpath. The document update closes in
        /// the finally block even if something fails.
        /// </summary>
        public void FreezeAllNCAngles()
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

                    // When the first line has no word for the axis, GetAngleFromCodeline shows a
                    // message and returns 0, so the joint is then set to 0 across the range.
                    double initialAngle = GetAngleFromCodeline(iLine, j.NCAxisName);

                    // With equal bounds, LimitAngle overwrites any differing value on the line
                    // with initialAngle.
                    for (int i = iLine; i <= iEndLine; i++)
                    {
                        LimitAngle(i, j, initialAngle, initialAngle);
                    }
                }

                try // update the toolpath
                {
                    // Pushes the edited text into the program and rebuilds the toolpath; errors
                    // here are only logged.
                    ProgramOp.SourceLines = App.MainWindow.NCEditor.CurrentContent;
                    ProgramOp.StartUpdateWorkUnit(false, true, true, false);
                }
                catch (Exception e)
                {
                    Log.Debug(e, "Error in \"btiUpdateToolPath_Click\". ");
                }
            }
            catch
            {
            }
            finally
            {
                Editor.Document.EndUpdate();
            }
        } //end FreezeAllNCAngles

        /// <summary>
        /// Takes a one-based line number and returns the value of the first axis whose name starts
        /// with axisAdress. With no match, it shows a message and returns 0. Any error, including a
        /// line outside the document, is rethrown wrapped in the resource error message.
        /// </summary>
        private double GetAngleFromCodeline(int iLine, string axisAdress)
        {
            double rc = 0;

            try
            {
                string[] axisNames;
                double[] values;
                ParserHelper.GetCoordinates(Editor.Document.GetText(Editor.Document.Lines[iLine - 1]),
                                  out axisNames, out values);
                int iAxis = -1;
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
                    XtraMessageBox.Show(Resources.Resources.sCAMErrorNoCoordinate);
                    return 0;
                }

                rc = values[iAxis];
            }
            catch (Exception ex)
            {
                throw new Exception(Resources.Resources.sCAMErrorGettingAngleFromCodeLine, ex);
            }

            return rc;
        } //end GetAngleFromCodeline
    }
}
