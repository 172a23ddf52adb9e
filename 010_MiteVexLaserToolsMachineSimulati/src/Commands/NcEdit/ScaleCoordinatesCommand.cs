/*
 * Multiplies the coordinate of one or more linear axes by ScaleValue in the NC editor lines of the
 * selected toolpath. It then feeds the edited text back into the program. The work happens on
 * accept: OnAccept calls Scale unless the base accept vetoed. Scale wraps ScaleCoordinate in one
 * editor update. ScaleCoordinate calls SetScaleToCodeline for each line that has a move and for
 * each chosen joint. ScaleValue, LinearJoints and SelectedJointIndex are read but not set in this
 * class, so they must be filled before accept. Failures on single lines are logged and the
 * remaining lines are still processed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.XtraGrid;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation;
using IModelElementExtensions = MiteVex.LaserTools.CAM.Kinematics.IModelElementExtensions;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.CAM.MachineControl;
using System.Collections.Concurrent;
using System.Drawing;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using Color = System.Drawing.Color;

using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;
using MiteVex.LaserTools.MachineSimulation.Commands;
using devDept.Graphics;
using ICSharpCode.AvalonEdit.Rendering;
using devDept.Eyeshot.Translators;
using Serilog;
using System.Runtime.CompilerServices;
using MiteVex.LaserTools.CAM.Parser;




namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    public class ScaleCoordinatesCommand : ANcEditCommandBase
    {
        public ScaleCoordinatesCommand() : base(true, true, false, typeof(ScaleCoordinatesCommand).Name, typeof(ScaleCoordinatesCommand).FullName,
            typeof(ScaleCoordinatesCommand).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(SCScaleCoordinates)
            };
        }

        #region veriables

        public override CommandUIControl UIProvider { get; protected set; }
        public double ScaleValue { get; set; }
        /// <summary>
        /// Read by ScaleCoordinate as the joints to scale; when a single joint is selected,
        /// ScaleCoordinate replaces this list with a one-element list.
        /// </summary>
        public List<Joint> LinearJoints { get; set; }
        /// <summary>
        /// 0 means every joint in LinearJoints is scaled. Any other value picks one joint, as
        /// described below.
        /// </summary>
        public Int32 SelectedJointIndex { get; set; }

        #endregion

        #region private functions

        protected override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// Works on the inclusive range LineIndexSelectedToolpathStart..End. Line numbers here are
        /// treated as 1-based, which is why move lookups use iLine - 1.
        /// </summary>
        private void ScaleCoordinate()
        {
            int nBeginPosInLines = LineIndexSelectedToolpathStart;
            int nEndPosInLines = LineIndexSelectedToolpathEnd;

            // now find the first and last suitable MoveBase objects ind the array List<MoveBase> m_aMoves 
            BuildMoveDictionary((nBeginPosInLines - 1), (nEndPosInLines - 1));

            // For example, SelectedJointIndex 2 keeps only LinearJoints[3]. The public property is
            // overwritten, so later reads see just that joint.
            if (SelectedJointIndex != 0)
            {
                Joint aDefaultAngle = LinearJoints[(SelectedJointIndex +
                                                  1)]; // the first element is the NoneAngle. So we need to go one up
                LinearJoints = new List<Joint>();
                LinearJoints.Add(aDefaultAngle);
            }


            for (Int32 iLine = nBeginPosInLines; iLine <= nEndPosInLines; iLine++)
            {
                try
                {
                    // Lines without a move are skipped, so lines that hold only comments or other
                    // commands are not rewritten.
                    if (null != GetMove(iLine - 1)) // if we have a CNCMove at this position
                    {
                        foreach (Joint p in LinearJoints)
                        {
                            SetScaleToCodeline(iLine, p, ScaleValue);
                        }
                    }
                }
                catch
                {
                    Serilog.Log.Debug(string.Format("Could set scale value in line{0}", iLine));
                }
            }
        }

        private void SetScaleToCodeline(int iLine, Joint axis, double scaleFactor)
        {
            // If we want to extend the Commands to other joint types 
            if (String.IsNullOrEmpty(axis.NCAxisName) ||
                !ProgramOp.IsNCEditable)
            {
                return;
            }

            try
            {
                // Valid numbers run from 1 to the editor's line count; anything outside returns
                // without change.
                if (iLine <= 0)
                {
                    return;
                }

                if (iLine > Editor.Document.Lines.Count)
                {
                    return;
                }
                else
                {


                    iLine = iLine - 1; //begin for AvalonEdit at 0


                    string sFullLine = Editor.Document.GetText(Editor.Document.Lines[iLine]);
                    try
                    {
                        double dCurrentAngle = 0;
                        double dNewScaleValue = 0;

                        try
                        {
                            // If reading the coordinate throws, dCurrentAngle stays 0, so the
                            // value passed to UpdateCoordinate is 0 as well.
                            dCurrentAngle = ParserHelper.GetCoordinate(sFullLine, axis.NCAxisName, true);
                        }
                        catch
                        {

                        }


                        // For example, a value of 10.5 with a factor of 2 becomes 21.
                        dNewScaleValue = dCurrentAngle * scaleFactor;

                        string sReplacedLine;

                        // The editor is changed only when UpdateCoordinate reports success and
                        // returns the rewritten line.
                        if (ParserHelper.UpdateCoordinate(sFullLine, axis.NCAxisName,true, dNewScaleValue,
                                out sReplacedLine))
                        {
                            lock (Editor.Document)
                            {
                                Editor.Document.Replace(Editor.Document.Lines[iLine], sReplacedLine);

                                // test if the old and new line are the same
                                string sNew = Editor.Document.GetText(Editor.Document.Lines[iLine]);
                                Log.Debug(sNew);
                                // The line is read back after the replace; a difference is only
                                // logged and does not raise an error.
                                if (0 != string.Compare(sReplacedLine, sNew))
                                {
                                    Log.Debug("There is a line mismatch after replacing lines:");
                                    Log.Debug("wanted result: " + sReplacedLine + @"		received result:" + sNew);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are wrapped here and again by the outer catch; ScaleCoordinate's
                        // loop catches the result and logs it.
                        throw new Exception(MiteVex.LaserTools.Resources.Resources.sCAMErrorGetSetAngleFromCodeLine,
                            e);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(MiteVex.LaserTools.Resources.Resources.sCAMErrorSetAngleToCodeLine, e);
            }
        }

        public void Scale()
        {
            try
            {
                // BeginUpdate groups all line replacements into one document update; the finally
                // block guarantees the matching EndUpdate.
                Editor.Document.BeginUpdate();
                ScaleCoordinate();

                try
                {
                    // The program source is taken from the main window's NC editor content, so the
                    // scaled text is what the toolpath update parses.
                    ProgramOp.SourceLines = LaserToolsApp.Instance.MainWindow.NCEditor.CurrentContent;
                    ProgramOp.StartUpdateWorkUnit(false, true, true, false);
                }
                catch (Exception e)
                {
                    Log.Debug(e, "Error in \"btiUpdateToolPath_Click\". ");
                }

                return;
            }
            catch (Exception ex)
            {
                return;
            }
            finally
            {
                Editor.Document.EndUpdate();
            }
        }


        #endregion


        #region ICommand Members

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        #endregion

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            // Scaling runs only when the base accept did not veto.
            if (!veto)
            {
                Scale();
            }
        }
    }
}
