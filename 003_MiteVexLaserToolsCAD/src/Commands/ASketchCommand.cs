/*
 * Base for 2D sketch commands. On start it cancels unless a visible viewport is editing the active
 * Sketch feature's sketch entity. While running it tracks the mouse in sketch coordinates, and
 * when the command finishes it refreshes the sketch entity. Subclasses call AddConstraint to tie a
 * new point to what it snapped to, then HandleNewConstraint to check that the solver converged and
 * to undo the constraint on failure.
 */
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Features;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAD.Commands
{
    public abstract class ASketchCommand : ACommand, ISketchCommand
    {
        /// <summary>
        /// Last mouse position in sketch coordinates; null until the first mouse move.
        /// </summary>
        protected Point2D m_MouseMovePoint = null;

        public ASketchCommand(bool reqAccept, bool allowCancel, bool autoRestart, string dispName, string intName, string cmdLineName,
            string statusBarText) : base(reqAccept, allowCancel, autoRestart, dispName, intName, cmdLineName, statusBarText)
        {
            CommandFinish += ASketchCommand_CommandFinish;
        }

        private void ASketchCommand_CommandFinish(object sender, System.EventArgs e)
        {
            Sketch.SketchEntity.UpdateAndInvalidate();
        }

        public Sketch Sketch { get; protected set; }

        protected override void OnStart()
        {
            base.OnStart();
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }
            Sketch = Document.ActiveFeature as Sketch;
            // Besides being the active feature, the sketch's entity must be the one the viewport
            // is currently editing.
            if (Sketch == null || Viewport.CurrentSketch != Sketch.SketchEntity)
            {
                Cancel();
                return;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_MouseMovePoint = Sketch.ScreenToSketch(Viewport, e.Location);
        }

        /// <summary>
        /// A null vc means no constraint was made. Otherwise the sketch is updated, and a
        /// NoConvergence result deletes the constraint and refreshes again. On both failures the
        /// selection restarts at step 0 when resetSelectionIfFailed is set, and the command cancels
        /// when it is not. Any other solve state accepts the command.
        /// </summary>
        protected void HandleNewConstraint(VisualConstraint vc, bool resetSelectionIfFailed)
        {
            if (vc != null)
            {
                Sketch.SketchEntity.UpdateAndInvalidate();
                if (Sketch.SolutionState == devDept.Geometry.ConstraintSolver.solveFailureType.NoConvergence)
                {
                    XtraMessageBox.Show("The system did not converge", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Sketch.SketchEntity.DeleteConstraint(vc);
                    Sketch.SketchEntity.UpdateAndInvalidate();
                    if (resetSelectionIfFailed)
                        SelectionSequence.ResetToStep(0);
                    else
                        Cancel();
                }
                else
                {
                    Accept();
                }
            }
            else
            {
                if (resetSelectionIfFailed)
                    SelectionSequence.ResetToStep(0);
                else
                    Cancel();
            }
        }

        protected void AddConstraint(SnapPoint sp, Point sketchPoint)
        {
            if (sp == null || sketchPoint == null)
                return;

            // Snap modes other than these four add no constraint.
            switch (sp.SnapMode)
            {
                case SnapModes.PointOnCurve:
                    Sketch.SketchEntity.AddConstraintJoin(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.Vertex:
                    Sketch.SketchEntity.AddConstraintJoin(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.Mid:
                    Sketch.SketchEntity.AddConstraintMidPoint(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.End:
                    // End snaps join the point to whichever endpoint of the source entity is
                    // nearer the snap coordinates: with start at distance 2 and end at 5 it joins
                    // the start, and equal distances pick the end.
                    Point start = Sketch.SketchEntity.StartPoint(sp.SourceEntity);
                    Point end = Sketch.SketchEntity.EndPoint(sp.SourceEntity);
                    if (start != null && end != null)
                    {
                        if (start.Position.DistanceTo(sp.Coordinates) < end.Position.DistanceTo(sp.Coordinates))
                        {
                            Sketch.SketchEntity.AddConstraintJoin(start, sketchPoint);
                        }
                        else
                        {
                            Sketch.SketchEntity.AddConstraintJoin(end, sketchPoint);
                        }
                    }
                    break;
            }
        }
    }
}
