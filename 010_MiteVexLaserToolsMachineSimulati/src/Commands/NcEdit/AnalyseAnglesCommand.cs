/*
 * On accept, checks every move on the selected NC editor lines and flags a move when, for either
 * chosen axis, its start and end joint values differ by more than that axis's threshold. A flagged
 * move gets a warning leader label at the middle of its curve, and the move is stored in the
 * label's Tag. Double-clicking the label makes that move the selected element in the NC editor.
 * After the pass, the program's source lines are reloaded from the editor text and a work unit
 * update is started. Either axis may be left null, and a null axis is not checked.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    /// <summary>
    /// An NC edit command whose only job is the angle check. Left clicks in the viewport are
    /// ignored, and the work runs only from OnAccept.
    /// </summary>
    public class AnalyseAnglesCommand : ANcEditCommandBase
    {
        /// <summary>
        /// Uses UserControlSideAnalyseAngles as its side control. Labels are turned on by default,
        /// and the thresholds start at 0 until they are set.
        /// </summary>
        public AnalyseAnglesCommand() : base(true, true, false, 
            typeof(AnalyseAnglesCommand).Name, typeof(AnalyseAnglesCommand).FullName, 
            typeof(AnalyseAnglesCommand).Name,            
            Resources.Resources.sCAMAnalyseAngles)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideAnalyseAngles)
            };
            CreateLabels = true;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// When false, warnings are still worked out, but no label is added to the viewport.
        /// </summary>
        public bool CreateLabels { get; set; }
        /// <summary>
        /// Uses the same units as the joint values in the move configurations. The test is a strict
        /// greater-than, so a change exactly equal to the threshold is not flagged.
        /// </summary>
        public double Axis1Threshold { get; set; }
        public double Axis2Threshold { get; set; }

        /// <summary>
        /// The NCAxisName of each joint is the key looked up in each move's start and end
        /// configurations.
        /// </summary>
        public Joint Axis1 { get; set; }
        public Joint Axis2 { get; set; }

        protected override void OnStart()
        {
            base.OnStart();
            // Each time the command starts, the hover list shared with the base class gets a new,
            // empty list.
            m_HoverMoves = new List<ACAMMove>();
        }

        public void AnalyseAngles()
        {
            try
            {
                // The selection holds one-based editor lines, the moves zero-based line indexes.
                int startMoveIndex = LineIndexSelectedToolpathStart - 1;
                // Both ends of the range are inclusive.
                int endMoveIndex = LineIndexSelectedToolpathEnd - 1;

                // Called with the same zero-based range before the loop that fetches moves by
                // index.
                BuildMoveDictionary(startMoveIndex, endMoveIndex);

                for (int i = startMoveIndex; i <= endMoveIndex; i++)
                {
                    try
                    { 
                        ACAMMove move=GetMove(i);
                        // An index with no move, for example a non-motion line, is skipped.
                        if (move == null)
                        { 
                            continue; 
                        }

                        var sconfig = move.Info.StartConfig;
                        var econfig = move.Info.EndConfig;

                        bool moveIsWarning = false;

                        if(Axis1 != null)
                        {
                            double scfg;
                            double ecfg;

                            // An axis is compared only when both configurations hold its name, so
                            // a missing axis can never raise a warning.
                            if (sconfig.TryGetValue(Axis1.NCAxisName, out scfg) && econfig.TryGetValue(Axis1.NCAxisName, out ecfg))
                            {
                                // Example: start value 10, end value 45, threshold 30 gives |10 -
                                // 45| = 35, which is over 30, so the move is flagged.
                                moveIsWarning |= Math.Abs(scfg - ecfg) > Axis1Threshold;
                            }
                        }
                        
                        if(Axis2 != null)
                        {
                            double scfg;
                            double ecfg;

                            if (sconfig.TryGetValue(Axis2.NCAxisName, out scfg) && econfig.TryGetValue(Axis2.NCAxisName, out ecfg))
                            {
                                // The result is OR-ed with the first axis, so either axis alone is
                                // enough to flag the move.
                                moveIsWarning |= Math.Abs(scfg - ecfg) > Axis2Threshold;
                            }
                        }

                        if (moveIsWarning)
                        {
                            if (CreateLabels)
                            {
                                // Takes the point at the middle of the curve's parameter domain,
                                // which is not always the midpoint by length.
                                var p3d = move.MoveCurve.PointAt(move.MoveCurve.Domain.Mid);
                                if(p3d != null) 
                                { 
                                    // The offset vector (0, 100) moves the warning image away from
                                    // its anchor point. The move in Tag is what the double-click
                                    // handler reads back.
                                    var label = new LeaderAndImageButton(p3d, Resources.Resources.Warning32, Color.Black, 0, 0, new Vector2D(0, 100))
                                    {
                                        Alignment = ContentAlignment.TopCenter,
                                        Viewport = LaserToolsApp.Instance.ActiveViewport,
                                        Tag = move
                                    };
                                    label.MouseDoubleClick += LabelAnglechange_MouseDoubleClick;
                                    Viewport.ActiveViewport.Labels.Add(label);
                                }
                            }
                        }

                    } 
                    catch { }
                }
                
                try
                {
                    // The source is refreshed from the editor's current text before the update, so
                    // the work unit runs on the text as it is being edited.
                    ProgramOp.SourceLines = App.MainWindow.NCEditor.CurrentContent;
                    ProgramOp.StartUpdateWorkUnit(false, true, true, false);
                }
                catch (Exception ex) { Log.Debug(ex, "Error in \"btiUpdateToolPath_Click\". "); }
                
            }
            catch { }
        }

        /// <summary>
        /// Reads the move back from the Tag of the clicked label. A sender that is not a label, or
        /// a label with no move, does nothing.
        /// </summary>
        private void LabelAnglechange_MouseDoubleClick(object sender, MouseEventArgs e)
        {   
            try
            { 
                var move=(sender as LeaderAndImageButton)?.Tag as ACAMMove;               
                if (move == null)
                { 
                    return; 
                }
                
                ((UserControlNCEditor)App.MainWindow.NCEditor).SelectedElement = move;
            }
            catch (Exception) 
            { 
            }          
        }

        /// <summary>
        /// Points picked in the 3D view are not used by this command.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
            /// ignore left click
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        /// <summary>
        /// The analysis runs only when the base accept did not set veto.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (!veto)
            {
                AnalyseAngles();
            }
        }
    }
}
