/*
 * Splits one linear or arc toolpath move into several moves at fractions along its length. The
 * move is chosen by a click on the move picked under the mouse, or it is passed in, or it is taken
 * from the active animation move. Split positions come either from one fraction, SplitOnMove, or
 * from RegularSplitCount evenly spaced points. Every property setter redraws a preview with the
 * move in blue and magenta markers with normals. On accept, the pieces copy the original's rapid
 * flag and feed rate and replace it in its job, and the simulation is updated.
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
    public class SplitMoveCommand : AGeometry3DCommand
    {
        LaserToolsApp m_App;
        ACAMMove m_SelectedMove = null;
        ACAMMove m_HighlightMove = null;

        /// <summary>
        /// Fraction along the move, 0 at its start and 1 at its end, used when no regular split is
        /// active.
        /// </summary>
        double m_SplitOnMove = 0;
        /// <summary>
        /// Number of interior split points for a regular split; the move becomes one more piece
        /// than this.
        /// </summary>
        int m_RegSplitCount = 0;

        bool m_RegularSplit = false;

        public SplitMoveCommand(ACAMMove mv = null) : base(true, true, false,
            typeof(SplitMoveCommand).Name,
            typeof(SplitMoveCommand).FullName,
            typeof(SplitMoveCommand).Name,
            Resources.Resources.sCAMSelectToolpathSegment
        )
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideSplitMove),
            };
            

            // A move passed in here is kept, and OnStart then previews it instead of taking the
            // animation's active move.
            if(mv != null)
            {
                this.m_SelectedMove = mv;
            }
        }

        /// <summary>
        /// Each setter below rebuilds the preview at once, so side-control changes show
        /// immediately.
        /// </summary>
        public bool RegularSplit
        {
            get => m_RegularSplit;
            set
            {
                this.m_RegularSplit = value;
                this.UpdatePreview();
            }
        }

        public int RegularSplitCount
        {
            get => m_RegSplitCount;
            set
            {
                this.m_RegSplitCount = value;
                this.UpdatePreview();
            }
        }

        public ACAMMove SelectedMove
        {
            get => m_SelectedMove;
            set
            {
                this.m_SelectedMove = value;
                this.UpdatePreview();
            }
        }

        public double SplitOnMove
        {
            get => m_SplitOnMove;
            set
            {
                this.m_SplitOnMove = value;
                this.UpdatePreview();
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void StartMoveSelection()
        {

        }


        /// <summary>
        /// Builds a small sphere at the split point and a 3-unit line along the blended normal,
        /// both moved to world space for display only.
        /// </summary>
        private IEnumerable<Entity> BuildPreviewEntityNormal(double v)
        {
            GetPointAndNormal(v, out Point3D p, out Vector3D n);

            var globT = m_SelectedMove.GlobalFrame.GetTransform();
            p.TransformBy(globT);
            n.TransformBy(globT);

            var result = Mesh.CreateSphere(0.2f, 16, 16);
            result.Translate(p.X, p.Y, p.Z);
            result.Color = Color.Magenta;
            result.ColorMethod = colorMethodType.byEntity;

            var pn = new Line(p, p + n * 3);
            pn.Color = Color.Magenta;
            pn.ColorMethod = colorMethodType.byEntity;
            pn.LineWeight = 3f;
            pn.LineWeightMethod = colorMethodType.byEntity;

            return new List<Entity>() { result, pn };
        }

        /// <summary>
        /// Maps fraction v onto the curve domain to get a local-space point; the normal is a linear
        /// blend of the end normals, e.g. v=0.25 gives 0.75×start + 0.25×end.
        /// </summary>
        private void GetPointAndNormal(double v, out Point3D p, out Vector3D n)
        {
            double curvParam = m_SelectedMove.MoveCurve.Domain.ParameterAt(v);
            p = m_SelectedMove.MoveCurve.PointAt(curvParam);
            n = m_SelectedMove.LocalStartNormal * (1.0 - v) + m_SelectedMove.LocalEndNormal * v;
        }

        /// <summary>
        /// Returns only the interior points in local space; the callers add the move's endpoints.
        /// </summary>
        private void GetPointsAndNormals(out List<Point3D> points, out List<Vector3D> normals)
        {
            points = new List<Point3D>();
            normals = new List<Vector3D>();
            if (m_RegularSplit)
            {
                // Divides by count+1 so that points fall strictly inside the move, e.g. count 3
                // gives 0.25, 0.5 and 0.75.
                double step = (m_RegSplitCount + 1);
                for(int i = 1; i <= m_RegSplitCount; i++)
                {
                    GetPointAndNormal(i / step, out Point3D p, out Vector3D n);
                    points.Add(p);
                    normals.Add(n);
                }
            }
            else
            {
                GetPointAndNormal(m_SplitOnMove, out Point3D tp, out Vector3D n);
                points.Add(tp);
                normals.Add(n);
            }
        }

        /// <summary>
        /// Cuts the arc one interior point at a time, keeping the first piece and going on with the
        /// rest, so N interior points give N+1 arc moves.
        /// </summary>
        private List<ACAMNode> SplitArc(ArcMove am)
        {
            var result = new List<ACAMNode>();

            GetPointsAndNormals(out List<Point3D> points, out List<Vector3D> normals);

            points.Insert(0, am.LocalStart);
            points.Add(am.LocalEnd);
            normals.Insert(0, am.LocalStartNormal);
            normals.Add(am.LocalEndNormal);

            var arc = (Arc)am.MoveCurve.Clone();

            for (int i = 1; i < points.Count; i++)
            {
                Arc sa1;
                if (i == points.Count - 1)
                {
                    // The last piece is whatever is left after all cuts, ending at the original
                    // end.
                    sa1 = arc;
                }
                else
                {
                    // The parameter is found on the original curve, which lies on the same circle
                    // as the remaining piece being cut.
                    am.MoveCurve.ClosestPointTo(points[i], out double at);
                    arc.SplitAt(at, out ICurve a1, out ICurve a2);

                    sa1 = (Arc)a1;
                    arc = (Arc)a2;
                }

                var arcMove = new ArcMove(am.Project, sa1, normals[i - 1], normals[i], am.Flipped)
                {
                    Info = new MoveInfo()
                    {
                        StartNormal = normals[i - 1],
                        EndNormal = normals[i],
                        LeadingInfo = LeadingInfo.Normal,
                    }
                };

                result.Add(arcMove);
            }


            return result;
        }

        /// <summary>
        /// Each pair of neighbouring points becomes a linear move, e.g. start, two interior points
        /// and end give three moves.
        /// </summary>
        private List<ACAMNode> SplitLine(LinearMove lm)
        {
            var result = new List<ACAMNode>();

            GetPointsAndNormals(out List<Point3D> points, out List<Vector3D> normals);

            points.Insert(0, lm.LocalStart);
            points.Add(lm.LocalEnd);
            normals.Insert(0, lm.LocalStartNormal);
            normals.Add(lm.LocalEndNormal);

            for (int i = 1; i < points.Count; i++)
            {
                result.Add(new LinearMove(lm.Project, points[i - 1], points[i], normals[i - 1], normals[i])
                {
                    Info = new MoveInfo()
                    {
                        StartNormal = normals[i - 1],
                        EndNormal = normals[i],
                        LeadingInfo = LeadingInfo.Normal,
                    }
                });
            }


            return result;
        }

        /// <summary>
        /// Clears and redraws the whole preview; with no move selected it only clears.
        /// </summary>
        private void UpdatePreview()
        {
            ClearPreview();
            if(m_SelectedMove == null)
            {
                return;
            }

            var previewEntities = new List<Entity>();

            var ptcurv = (Entity)((Entity)m_SelectedMove.MoveCurve).Clone();
            ptcurv.TransformBy(m_SelectedMove.GlobalFrame.GetTransform());
            ptcurv.Color = Color.Blue;
            ptcurv.ColorMethod = colorMethodType.byEntity;
            ptcurv.LineWeight = 5f;
            ptcurv.LineWeightMethod = colorMethodType.byEntity;
            previewEntities.Add(ptcurv);


            // Uses the same fractions as GetPointsAndNormals, so the markers match the accepted
            // split.
            if (m_RegularSplit)
            {
                double step = m_RegSplitCount + 1;
                for (int i = 1; i <= m_RegSplitCount; i++)
                {
                    previewEntities.AddRange(BuildPreviewEntityNormal(i / step));
                }
            }
            else
            {
                previewEntities.AddRange(BuildPreviewEntityNormal(m_SplitOnMove));
            }

      
            AddPreviewEntities(previewEntities);
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Only LinearMove and ArcMove are split; any other move type leaves the job unchanged.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if(m_SelectedMove == null)
            {
                return;
            }

            List<ACAMNode> splitList = null;
            if(m_SelectedMove is LinearMove lm)
            {
                splitList = SplitLine(lm);
            }
            else if(m_SelectedMove is ArcMove am)
            {
                splitList = SplitArc(am);
            }
            else
            {
                return;
            }

            foreach(ACAMMove mv in splitList)
            {
                //Copy the Rapid and FeedRate
                mv.Rapid = m_SelectedMove.Rapid;
                mv.FeedRate = m_SelectedMove.FeedRate;
                // The new moves are given -1 as LineIndex instead of a value copied from the
                // original.
                mv.LineIndex = -1;
            }

            //Replace the Move with the new list
            var parJob = m_SelectedMove.ParentJob;
            // The original move is swapped for the ordered pieces within its job.
            m_SelectedMove.ParentJob.ReplaceOperationElements(m_SelectedMove, splitList);


            m_App.ActiveProject.UpdateSimulation();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

   

        /// <summary>
        /// A click turns the current hover into the selection; clicking empty space keeps the
        /// previous selection.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if(this.m_HighlightMove != null)
            {
                m_SelectedMove = this.m_HighlightMove;
            }

            UpdatePreview();
            Viewport.Invalidate();
        }


        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);

            // The ray direction is normalized before picking; the picked move is only stored here
            // and is not selected until a click.
            var line = Viewport.GetPickingRay(args.Location);
            var direction = line.Direction;
            direction.Normalize();

            ACAMMove smv = null;
            foreach (var toolpath in m_App.ActiveProject.CAMDefinition)
            {
                smv = m_App.ActiveProject.RenderManager.PickMove(line.StartPoint, direction, 1, out Line nLine, out double scrX);
                if(smv != null)
                {
                    break;
                }
            }

            this.m_HighlightMove = smv;
        }

        /// <summary>
        /// Cancels when no project is open or there is no CAM definition, then sets the move and
        /// the fraction through the properties, each of which redraws the preview.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            m_App = App as LaserToolsApp;

            if (m_App.ActiveProject == null)
            {
                Cancel();
                return;
            }
            if (m_App.ActiveProject.CAMDefinition == null
                || m_App.ActiveProject.CAMDefinition.Count() == 0)
                Cancel();

            if (m_App.ActiveProject.Animation != null)
            {
                if(m_SelectedMove != null)
                {
                    UpdatePreview();
                }
                else
                {
                    this.SelectedMove = m_App.ActiveProject.Animation.ActiveMove;
                }

                // Starts the split at the animation's current progress on the move.
                this.SplitOnMove = m_App.ActiveProject.Animation.CurrentProgressOnMove;
            }
            else
            {
                this.SelectedMove = null;
                this.SplitOnMove = 0.5;
            }

            // Defaults to one interior point, so a regular split first splits the move at its
            // midpoint.
            this.RegularSplitCount = 1;
        }
    }
}
