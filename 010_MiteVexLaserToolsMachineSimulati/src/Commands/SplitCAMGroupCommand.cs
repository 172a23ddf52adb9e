/*
 * Splits one CAM operation into two at the toolpath move under the mouse. Moving the mouse reads
 * the hovered move and its progress from the project animation and rebuilds a preview of the
 * group's other moves plus a cross at the chosen split point. A left click puts the moves before
 * the split into one new group, ending with a rapid retract, and the moves after it into a second
 * new group, starting with a rapid plunge. Both new groups replace the original group at its old
 * index, and the simulation is then refreshed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;

using Design = devDept.Eyeshot.Control.Design;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class SplitCAMGroupCommand : AGeometry3DCommand
    {
        LaserToolsApp m_App;
        ACAMMove m_HighlightMove = null;
        /// <summary>
        /// True when the split falls at the end of the highlighted move rather than at its start.
        /// </summary>
        bool m_HighlightAtEnd = false;
        /// <summary>
        /// Set from the Shift key: the highlighted move is dropped from both new groups instead of
        /// being kept.
        /// </summary>
        bool m_RemoveSelected = false;
        Entity m_HighlightCurve = null;
        /// <summary>
        /// World-space copies of the group's moves other than the highlighted one, drawn in
        /// OnDrawOverlay; created in OnStart.
        /// </summary>
        List<Entity> m_OperationCurves = null;
        Point3D m_HighlightPoint = null;

        

        /// <summary>
        /// Used as an offset along +Z or along the normal, or as an absolute Z height, depending on
        /// RetractMode.
        /// </summary>
        public double RetractValue { get; set; } = 50;

        public SplitCAMGroupCommand() : base(true, true, false,
            typeof(SplitCAMGroupCommand).Name,
            typeof(SplitCAMGroupCommand).FullName,
            typeof(SplitCAMGroupCommand).Name,
            Resources.Resources.sCAMSplitCAMOperation
        )
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideSplitOperation),
            };
        }

        public SplitOpRetractMode RetractMode { get; set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

     




        /// <summary>
        /// Rebuilds the overlay data from the current highlight fields; called from OnMouseMove
        /// whenever the hovered move or its end changes.
        /// </summary>
        private void UpdatePreview()
        {
            ClearPreview();

            if(m_HighlightCurve != null)
            {
                m_HighlightCurve.Dispose();
            }
            m_HighlightCurve = null;
            m_HighlightPoint = null;            
            // The list is created in OnStart, so this method relies on the command having started.
            m_OperationCurves.Clear();

            if (m_HighlightMove == null)
            {
                return;
            }

            // Move curves are stored in the group's local frame, so clones are moved to world
            // space before drawing.
            var transGlob = m_HighlightMove.ParentGroup.GlobalFrame.GetTransform();

            m_HighlightCurve = (Entity)((Entity)m_HighlightMove.MoveCurve).Clone();
            m_HighlightCurve.TransformBy(transGlob);
            m_HighlightPoint = m_HighlightAtEnd ? m_HighlightMove.GlobalEnd : m_HighlightMove.GlobalStart;
            // In remove mode no single split point exists, so no cross is drawn.
            if (m_RemoveSelected)
                m_HighlightPoint = null;

            // The highlighted move is left out, so it shows up as a gap among the cyan curves.
            foreach(var m in m_HighlightMove.ParentGroup.GetElements<ACAMMove>(false, false))
            {
                if(m != m_HighlightMove)
                {
                    this.m_OperationCurves.Add((Entity)((Entity)m.MoveCurve).Clone());
                }
            }

            foreach(var c in m_OperationCurves)
            {
                c.TransformBy(transGlob);
            }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            foreach(var c in m_OperationCurves)
            {
                // The other moves in cyan, then a cross in screen space at the split point.
                OverlayUtil.DrawCurve(Viewport, (ICurve)c, 16, Color.Cyan);
            }
            if(m_HighlightPoint != null)
            {
                var p = Viewport.WorldToScreen(m_HighlightPoint);
                OverlayUtil.DrawCross(args.Params.RenderContext, 16, p);
            }
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);
            if(args.Button != MouseButtons.Left)
            {
                return;
            }
            if(this.m_HighlightMove == null)
            {
                return;
            }

            var grp = m_HighlightMove.ParentGroup;
            if(grp == null)
            {
                return;
            }
            // Shift is read again at click time, so the key state at the moment of the click
            // decides the mode.
            m_RemoveSelected = ((Keys.Shift & Control.ModifierKeys) != 0);
            var nList = grp.GetElements<ACAMMove>(true, false);
            var newGrpIndex = grp.Parent.IndexOf(grp);
            var prevGrpName = grp.Name + "_1";
            var postGrpName = grp.Name + "_2";

            var moveIndex = nList.IndexOf(this.m_HighlightMove);

            //Add operations up to Move
            int endIndex;
            int startIndex;
            // Example with 5 moves and moveIndex 2: end split gives 0..2 and 3..4; start split
            // gives 0..1 and 2..4; Shift gives 0..1 and 3..4 and drops move 2.
            if (m_RemoveSelected)
            {
                endIndex = moveIndex - 1;
                startIndex = moveIndex + 1;
            }
            else if(m_HighlightAtEnd)
            {
                endIndex = moveIndex;
                startIndex = moveIndex + 1;
            }
            else
            {
                endIndex = moveIndex - 1;
                startIndex = moveIndex;
            }

            // Refuses splits that would leave a part empty or out of range; because endIndex must
            // be above 0, the first part always keeps at least two moves.
            if(endIndex <= 0 || startIndex == 0 || endIndex == nList.Count || startIndex == nList.Count)
            {
                return;
            }

            var prevMove = nList[endIndex];
            var postMove = nList[startIndex];
            LinearMove newRetractMove;
            LinearMove newPlungeMove;
            // With a previous end at (10,0,5) and RetractValue 50: ZRelative retracts to
            // (10,0,55), ZAbsolute to (10,0,50), and the default mode goes 50 along the end
            // normal. The plunge mirrors this above the next start.
            switch (RetractMode)
            {
                case SplitOpRetractMode.ZRelative:
                    
                    newRetractMove = 
                        new LinearMove(m_HighlightMove.ParentGroup.Project, prevMove.LocalEnd, prevMove.LocalEnd + Vector3D.AxisZ * RetractValue, prevMove.LocalEndNormal, prevMove.LocalEndNormal);
                    newPlungeMove =
                        new LinearMove(m_HighlightMove.ParentGroup.Project, postMove.LocalStart + Vector3D.AxisZ * RetractValue, postMove.LocalStart, postMove.LocalStartNormal, postMove.LocalStartNormal);

                    break;
                case SplitOpRetractMode.ZAbsolute:
                    newRetractMove =
                        new LinearMove(m_HighlightMove.ParentGroup.Project, prevMove.LocalEnd, new Point3D(prevMove.LocalEnd.X, prevMove.LocalEnd.Y, RetractValue), prevMove.LocalEndNormal, prevMove.LocalEndNormal);
                    newPlungeMove =
                        new LinearMove(m_HighlightMove.ParentGroup.Project,new Point3D(postMove.LocalStart.X, postMove.LocalStart.Y, RetractValue), postMove.LocalStart, postMove.LocalStartNormal, postMove.LocalStartNormal);
                    break;
                default:
                    newRetractMove =
                       new LinearMove(m_HighlightMove.ParentGroup.Project, prevMove.LocalEnd, prevMove.LocalEnd + prevMove.LocalEndNormal * RetractValue, prevMove.LocalEndNormal, prevMove.LocalEndNormal);
                    newPlungeMove =
                        new LinearMove(m_HighlightMove.ParentGroup.Project, postMove.LocalStart + postMove.LocalStartNormal * RetractValue, postMove.LocalStart, postMove.LocalStartNormal, postMove.LocalStartNormal);
                    break;
            }

            // Both connecting moves travel at rapid rate.
            newPlungeMove.Rapid = true;
            newRetractMove.Rapid = true;

    
            var newGrps = new List<CAMGroup>();
            newGrps.Add(new CAMGroup(prevGrpName, m_HighlightMove.ParentGroup.Project));
            newGrps.Add(new CAMGroup(postGrpName, m_HighlightMove.ParentGroup.Project));

            // Each new group gets its own copy of the original frame, so the local coordinates of
            // the moves keep their world placement.
            newGrps[0].LocalFrame = m_HighlightMove.ParentGroup.LocalFrame.Copy();
            newGrps[1].LocalFrame = m_HighlightMove.ParentGroup.LocalFrame.Copy();
           
            //Add Move Elements to New Op[1]
            newGrps[0].AddRange(nList.GetRange(0, endIndex + 1));
            //Add Retract node
            newGrps[0].Add(newRetractMove);

            //Add Plunge Node
            newGrps[1].Add(newPlungeMove);
            //Add Move Elements to New Op[2]
            newGrps[1].AddRange(nList.GetRange(startIndex, nList.Count - startIndex));
            


            //Add the new operations to the current layer
            //Remove the original Operation first
            // The moves now belong to the new operations: the source group, its parent and
            // its job are the ones taken before, so both new operations are inserted where the
            // original was.
            var parJob = grp.ParentJob;
            // The group is removed and the two new groups are inserted at its saved index, so they
            // take its place in the order.
            var srcPar = grp.Parent;
            srcPar.Remove(grp);
            srcPar.Insert(newGrpIndex, newGrps);
            parJob.Project.UpdateSimulation();

        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);

            // Progress above 0.5 means the cursor is nearer the end of the hovered move, e.g. 0.7
            // selects its end.
            var smv = m_App.ActiveProject.Animation.HoverMove;
            var useEnd = m_App.ActiveProject.Animation.HoverMoveProgress > 0.5;

            // The preview is rebuilt only on a change, not on every mouse move.
            if (m_HighlightMove != smv || m_HighlightAtEnd != useEnd)
            {
                this.m_HighlightMove = smv;
                this.m_HighlightAtEnd = useEnd;
                this.m_RemoveSelected = ((Keys.Shift & Control.ModifierKeys) != 0);
                UpdatePreview();
            }
        }




        protected override void OnStart()
        {
            base.OnStart();
            m_App = App as LaserToolsApp;

            if (m_App.ActiveProject == null)
                Cancel();

          

            // Must exist before the first mouse move, since UpdatePreview clears it.
            m_OperationCurves = new List<Entity>();
            
        }
    }
}
