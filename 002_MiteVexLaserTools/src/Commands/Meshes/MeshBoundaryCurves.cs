/*
 * Extracts the longest open boundary loop of one selected mesh, keeps the loop vertices that lie
 * within a distance slab around a workplane, and passes them to a compute work unit. That unit
 * yields a ResultCurve plus FirstSimplification and SecondSimplification paths, and the user can
 * then edit the curve. Once a mesh is selected, a preparation work unit converts it into a g3
 * DMesh3 with world-space vertices and computes its boundary loops. UpdatePreview redraws a
 * translucent box over the mesh extents in workplane coordinates and rebuilds the red vertex path.
 * Through a restartable timer it also starts a new compute unit, which first waits until the
 * previous one has ended. Results are shown as temporary entities; on accept the final curve is
 * added to the document in black.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using g3;

using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshBoundaryCurves : ACommand
    {
        private Mesh m_InputMesh;
        /// <summary>
        /// Null until the preparation unit completes; its vertices are already in world
        /// coordinates.
        /// </summary>
        private DMesh3 m_InputDMesh;
        private MeshBoundaryLoops m_InputOpenLoops;

        /// <summary>
        /// Maps the selected mesh from its parent chain into world coordinates.
        /// </summary>
        private Transformation m_MeshTransform;
        private Transformation m_MeshTransformInv;
        private Brep m_PreviewBox;

        private Curve m_LastResultCurve;
        private LinearPath m_VerticesPath;
        private LinearPath m_FirstSimplification;
        private LinearPath m_SecondSimplification;


        private Plane m_Workplane;
        /// <summary>
        /// X and Y hold in-plane coordinates from Plane.Project, and Z holds the value from
        /// Plane.DistanceTo, all taken over the transformed vertices.
        /// </summary>
        private Point3D m_MeshMinOnWP;
        private Point3D m_MeshMaxOnWP;
        private Vector3D m_MeshExtOnWP;
        private Frame m_WPFrame;
        /// <summary>
        /// Slab limits compared against each loop vertex's local Z when UseWorkplaneAsReference is
        /// set; BuildBestFitPlane resets them to the mesh extents.
        /// </summary>
        private double m_MinWPDist = -1d;
        private double m_MaxWPDist = 1d;
        private bool m_PreparingMeshData;

        public double RootPointTolerance { get; set; } = 1d;
        public double ToleranceFactor { get; set; } = 0.5;

        /// <summary>
        /// Debounce timer: each UpdateCurve call restarts it, so a burst of changes inside the
        /// delay starts only one compute unit.
        /// </summary>
        private System.Timers.Timer m_CurveUpdateTimer;
        private MeshBoundaryCurvesComputeWorkUnit m_CurrentWorkUnit;

        private SplineEditAction m_SplineEditAction;

        public MeshBoundaryCurves()
            : base(true, true, false,
                  "Boundary curves",
                  typeof(MeshBoundaryCurves).FullName,
                  null, null)
        {
            SelectionSequence = new SelectionSequence(new[]
                {
                    new EntityByTypeSelection(typeof (Mesh), SelectionModes.MULTIPLE_ENTITIES, selectionFilterType.Entity,"Select target mesh", 1)
                });

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            UIProvider = new UserControlBaseUICommand
            {
                SideControlType = typeof(SCMeshBoundaryCurves),
                UseCommandSideControl = true
            };

            m_CurveUpdateTimer = new System.Timers.Timer();
            m_CurveUpdateTimer.Elapsed += M_CurveUpdateTimer_Elapsed;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public bool UseWorkplaneAsReference { get; set; }
        public bool ProjectToPlane { get; set; }

        public double MinWorkplaneDistance
        {
            get => m_MinWPDist;
            set
            {
                // Changes of 0.001 or less are ignored. For example, going from 1.0 to 1.0005
                // neither stores the value nor redraws. A real change rebuilds the vertex path but
                // does not start a curve computation.
                if (Math.Abs(value - m_MinWPDist) > 0.001)
                {
                    m_MinWPDist = value;
                    UpdatePreview(true, false, 100);
                }
            }
        }

        public double MaxWorkplaneDistance
        {
            get => m_MaxWPDist;
            set
            {
                if (Math.Abs(value - m_MaxWPDist) > 0.001)
                {
                    m_MaxWPDist = value;
                    UpdatePreview(true, false, 100);
                }
            }
        }

        /// <summary>
        /// The min and max corners from ComputeMeshExtentsOnWorkplane, in workplane coordinates;
        /// both are null before a mesh is selected.
        /// </summary>
        public Point3D[] MeshBoundsOnPlane => new[] { m_MeshMinOnWP, m_MeshMaxOnWP };

        public void BuildBestFitPlane()
        {
            if (m_InputMesh == null)
                return;

            // The plane is fitted to the vertices as stored in the mesh, while the extents below
            // use the transformed vertices.
            m_Workplane = PlaneUtil.BuildBestFitPlane(m_InputMesh.Vertices);
            ComputeMeshExtentsOnWorkplane();
            m_MaxWPDist = m_MeshMaxOnWP.Z;
            m_MinWPDist = m_MeshMinOnWP.Z;

            // Passes true for both flags, so the vertex path is rebuilt and a curve computation is
            // scheduled.
            UpdatePreview(true, true, 100);
        }
        public void UpdatePreview(bool recomputeVertices, bool recomputeCurve, int delayCurveUpdateMS = 100)
        {
            // Clearing drops every temporary entity, including the previous vertex path and any
            // shown curves. Only what the flags request is rebuilt, so with recomputeCurve false
            // the old curve stays off screen.
            Viewport.TempEntities.Clear();

            UpdatePreviewBox();

            if (recomputeVertices)
                UpdateInputVertices();
            
            if (recomputeCurve)
                UpdateCurve(delayCurveUpdateMS);

            Viewport.Invalidate();
        }

        protected override void OnStart()
        {
            base.OnStart();

            // The active WorkPlane feature supplies the reference plane; otherwise the world XY
            // plane through the origin is used.
            m_Workplane = (Document.ActiveFeature as WorkPlane)?.Geometry;

            if (m_Workplane == null)
                m_Workplane = new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisY);

            m_SplineEditAction = new SplineEditAction(Viewport);

            SelectionSequence.Start();

        }

        protected override void OnAccept(ref bool veto)
        {
           
            // Cleanup clears the temporary entities first, so the result curve is then added once
            // as a permanent entity.
            base.OnAccept(ref veto);
            Cleanup();

            if (m_LastResultCurve != null)
            {
                m_LastResultCurve.Color = Color.Black;
                m_LastResultCurve.LineWeight = 1.0f;
                Viewport.Entities.Add(m_LastResultCurve);
            }

    

        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            Cleanup();
        }

        private void Cleanup()
        {
            // Cancelling the spline edit action first stops any edit running on the result curve
            // before the temporary entities are removed.
            m_SplineEditAction?.Cancel();
            Viewport.TempEntities.Clear();
            ClearPreview();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }
        /// <summary>
        /// Needs m_InputMesh to be set. For example, two vertices at plane coordinates (0,0,2) and
        /// (4,3,-1) give a min of (0,0,-1), a max of (4,3,2) and an extent of (4,3,3).
        /// </summary>
        private void ComputeMeshExtentsOnWorkplane()
        {
            if (m_Workplane == null)
                return;

            m_WPFrame = new Frame(m_Workplane);

            // Starting from opposite infinities lets the first vertex set both bounds on every
            // axis.
            m_MeshMinOnWP = new Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
            m_MeshMaxOnWP = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);
            foreach (Point3D pt in m_InputMesh.Vertices)
            {
                // Transforming a copy leaves the mesh's own vertices unchanged.
                Point3D cpy = pt.Copy();
                cpy.TransformBy(m_MeshTransform);
                m_Workplane.Project(cpy, out var dist_axis_x, out var dist_axis_y);
                double dist = m_Workplane.DistanceTo(cpy);

                m_MeshMinOnWP.X = Math.Min(dist_axis_x, m_MeshMinOnWP.X);
                m_MeshMaxOnWP.X = Math.Max(dist_axis_x, m_MeshMaxOnWP.X);
                m_MeshMinOnWP.Y = Math.Min(dist_axis_y, m_MeshMinOnWP.Y);
                m_MeshMaxOnWP.Y = Math.Max(dist_axis_y, m_MeshMaxOnWP.Y);

                m_MeshMinOnWP.Z = Math.Min(dist, m_MeshMinOnWP.Z);
                m_MeshMaxOnWP.Z = Math.Max(dist, m_MeshMaxOnWP.Z);
            }

            m_MeshExtOnWP = new Vector3D(m_MeshMinOnWP, m_MeshMaxOnWP);
        }

        /// <summary>
        /// The box is built in workplane-local coordinates and then moved into world space by the
        /// frame transform.
        /// </summary>
        private void UpdatePreviewBox()
        {
            // remove old preview box
            if (m_PreviewBox != null)
                RemovePreviewEntity(m_PreviewBox);

            // The corner points are null until a mesh has been selected and measured, so no box is
            // drawn before then.
            if (m_Workplane == null ||
                m_MeshMinOnWP == null ||
                m_MeshMaxOnWP == null)
                return;

            Vector3D ext3D = m_MeshExtOnWP;
            Point3D c3D = 0.5 * (m_MeshMinOnWP + m_MeshMaxOnWP);


            // In workplane mode, the box height follows the slab rather than the mesh. For
            // example, Min -1 and Max 3 give a box centred at z 1 that is 4 tall.
            if (UseWorkplaneAsReference)
                m_PreviewBox = EntityUtil.BuildBox(c3D.X, c3D.Y, 0.5 * (MaxWorkplaneDistance + MinWorkplaneDistance), ext3D.X, ext3D.Y, MaxWorkplaneDistance - MinWorkplaneDistance);
            else
                m_PreviewBox = EntityUtil.BuildBox(c3D.X, c3D.Y, c3D.Z, ext3D.X, ext3D.Y, ext3D.Z);
            m_PreviewBox.TransformBy(m_WPFrame.GetTransform());
            // An alpha of 50 keeps the box translucent so the mesh stays visible through it.
            m_PreviewBox.Color = Color.FromArgb(50, Color.Yellow);
            m_PreviewBox.ColorMethod = colorMethodType.byEntity;
            AddPreviewEntity(m_PreviewBox);
            Viewport.Entities.Regen();
        }

        /// <summary>
        /// Picks the loop with the largest summed edge length. Ties keep the earlier loop, and a
        /// loop with zero total length is never chosen because the comparison is strict.
        /// </summary>
        private void UpdateInputVertices()
        {
            // remove old vertices path
            if (m_VerticesPath != null)
                Viewport.TempEntities.Remove(m_VerticesPath);

            m_VerticesPath = null;
            if (m_InputDMesh == null || m_InputOpenLoops == null)
                return;


            double edgeLenMax = 0d;
            EdgeLoop longestEdgeLoop = null;
            foreach (var cur in m_InputOpenLoops.Loops)
            {
                double edgeLen = 0d;
                foreach (var edge in cur.Edges)
                {
                    Index4i edgeDef = m_InputDMesh.GetEdge(edge);
                    edgeLen += m_InputDMesh.GetVertex(edgeDef.a).Distance(m_InputDMesh.GetVertex(edgeDef.b));
                }

                if (edgeLen > edgeLenMax)
                {
                    edgeLenMax = edgeLen;
                    longestEdgeLoop = cur;
                }
            }

            // Reached when there are no loops or every loop has zero length; m_VerticesPath then
            // stays null, and StartUpdateWorkUnit returns without computing.
            if (longestEdgeLoop == null)
                return;

            var verts = new List<Vector3d>();
            for (int i = 0; i < longestEdgeLoop.VertexCount; ++i)
            {
                Vector3d pos = longestEdgeLoop.GetVertex(i);
                bool valid = true;

                if (UseWorkplaneAsReference)
                {
                    // The local Z in the workplane frame is the vertex height above the workplane,
                    // which is compared against the slab.
                    double z_value = m_WPFrame.ToLocalPoint(new Point3D(pos.x, pos.y, pos.z)).Z;
                    if (z_value < MinWorkplaneDistance ||
                        z_value > MaxWorkplaneDistance)
                        valid = false;
                }

                // Filtered-out vertices are dropped rather than split into separate paths, so the
                // remaining neighbours on either side are joined by a straight segment.
                if (valid)
                    verts.Add(pos);
            }

            m_VerticesPath = new LinearPath(
                verts.ConvertAll(dv => new Point3D(dv.x, dv.y, dv.z)))
            {
                Color = Color.Red,
                ColorMethod = colorMethodType.byEntity,
                LineWeight = 2.0f,
                LineWeightMethod = colorMethodType.byEntity
            };

            m_VerticesPath.Regen(0.01);

            Viewport.TempEntities.Add(m_VerticesPath);

        }

        /// <summary>
        /// The running compute unit is only asked to cancel here; StartUpdateWorkUnit then waits
        /// for it to end. A delay of zero or less starts the new unit on the thread pool at once.
        /// </summary>
        private void UpdateCurve(int delayUpdateCurveMS)
        {
            if (m_InputMesh == null)
                return;

            if (m_CurrentWorkUnit != null)
                m_CurrentWorkUnit.CancelAsync();


            if (m_CurveUpdateTimer != null && m_CurveUpdateTimer.Enabled)
                m_CurveUpdateTimer.Stop();

            if (delayUpdateCurveMS <= 0)
                Task.Run(StartUpdateWorkUnit);
            else
            {
                m_CurveUpdateTimer.Interval = delayUpdateCurveMS;
                m_CurveUpdateTimer.Enabled = true;
                m_CurveUpdateTimer.Start();
            }
        }

        private void M_CurveUpdateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is disabled inside the handler, so each restart fires only once.
            m_CurveUpdateTimer.Enabled = false;
            StartUpdateWorkUnit();
        }

        /// <summary>
        /// This runs off the UI thread, from the timer or from Task.Run, which is why the spline
        /// cancel is posted to the UI context.
        /// </summary>
        private void StartUpdateWorkUnit()
        {
            if (m_SplineEditAction != null)
            {
                // IMPORTANT!! CANCEL ACTION AND AWAIT CANCEL COMPLETION (otherwise it might be cancelled while computing a new curve, leading to a crash)
                Viewport.UIContext.Post(d => m_SplineEditAction.Cancel(), null);
            }
            // Polls every 50 ms until ComputeWorkUnit_OnWorkEnded clears the field; UpdateCurve
            // has already requested cancellation of that unit.
            while (m_CurrentWorkUnit != null)
                Thread.Sleep(50);

            // A local copy keeps the path fixed even if UpdateInputVertices replaces the field on
            // the UI thread meanwhile.
            LinearPath verticesPath = m_VerticesPath;
            if (verticesPath == null)
                return;

            MeshBoundaryCurvesComputeWorkUnit wu = new MeshBoundaryCurvesComputeWorkUnit(Viewport);


            wu.OuterLoopVertices = verticesPath.Vertices;
            wu.ProjectToPlane = ProjectToPlane;
            wu.PlaneFrame = m_WPFrame;
            wu.RootPointTolerance = RootPointTolerance;
            wu.ToleranceFactor = ToleranceFactor;

            wu.OnWorkCompleted += ComputeWorkUnit_OnWorkCompleted;
            wu.OnWorkEnded += ComputeWorkUnit_OnWorkEnded;

            // The field is set before starting, so a later StartUpdateWorkUnit call waits for this
            // unit to end.
            m_CurrentWorkUnit = wu;

            wu.StartAsync();
        }

        /// <summary>
        /// Both handlers are detached so the finished unit is no longer referenced. The field is
        /// cleared only when it still points to this unit, which releases the wait loop in
        /// StartUpdateWorkUnit.
        /// </summary>
        private void ComputeWorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            if (sender is not MeshBoundaryCurvesComputeWorkUnit wu)
                return;

            wu.OnWorkEnded -= ComputeWorkUnit_OnWorkEnded;
            wu.OnWorkCompleted -= ComputeWorkUnit_OnWorkCompleted;

            if (wu == m_CurrentWorkUnit)
                m_CurrentWorkUnit = null;
        }

        private void ComputeWorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (sender is not MeshBoundaryCurvesComputeWorkUnit wu)
                return;

            // Removes the previous intermediate paths before adding the new ones, so only one set
            // is displayed.
            if (m_FirstSimplification != null)
                Viewport.TempEntities.Remove(m_FirstSimplification);
            if (m_SecondSimplification != null)
                Viewport.TempEntities.Remove(m_SecondSimplification);

            m_FirstSimplification = wu.FirstSimplification;
            m_SecondSimplification = wu.SecondSimplification;
            
            Viewport.TempEntities.Add(m_FirstSimplification);
            Viewport.TempEntities.Add(m_SecondSimplification);
            
            if (m_LastResultCurve != null)
                Viewport.TempEntities.Remove(m_LastResultCurve);

            m_LastResultCurve = wu.ResultCurve;
            Viewport.TempEntities.Add(m_LastResultCurve);

            Viewport.Invalidate();

           
            // The spline action edits the shown result curve directly; RestrictToPlane follows
            // ProjectToPlane.
            m_SplineEditAction.Spline = m_LastResultCurve;
            m_SplineEditAction.Plane = m_Workplane;
            m_SplineEditAction.RestrictToPlane = ProjectToPlane;

            Viewport.UIContext.Post(d => m_SplineEditAction.Start(), null);
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // Uses only the first selected item of the single step, even though the step allows
            // multiple entities.
            var selection = SelectionSequence[0].Selection[0];
            m_InputMesh = selection.Item as Mesh;

            m_MeshTransform = EntityUtil.GetTransformation(selection.Parents);
            m_MeshTransformInv = m_MeshTransform.Clone() as Transformation;
            m_MeshTransformInv.Invert();

            // The extents are measured against whatever workplane is current, using the mesh
            // transform just computed.
            ComputeMeshExtentsOnWorkplane();

            MeshBoundaryCurvesMeshPreparationWorkUnit wu = new MeshBoundaryCurvesMeshPreparationWorkUnit(Viewport);
            wu.InputMesh = m_InputMesh;
            wu.InputMeshTransform = m_MeshTransform;
            wu.OnWorkCompleted += Wu_OnWorkCompleted;
            wu.StartAsync();

            // The DMesh3 and loops from any earlier selection remain in use until
            // Wu_OnWorkCompleted replaces them.
            m_PreparingMeshData = true;
        }

        /// <summary>
        /// The preview is not rebuilt here; the loop vertices first show up on the next
        /// UpdatePreview call with recomputeVertices set.
        /// </summary>
        private void Wu_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (sender is not MeshBoundaryCurvesMeshPreparationWorkUnit wu)
                return;

            m_InputDMesh = wu.ResultDMesh;
            m_InputOpenLoops = wu.ResultLoops;
            m_PreparingMeshData = false;
        }
    }

    internal class MeshBoundaryCurvesMeshPreparationWorkUnit : AWorkUnitEx
    {

        public MeshBoundaryCurvesMeshPreparationWorkUnit(DocumentModel mdl) : base(mdl)
        {

        }

        public Mesh InputMesh { get; set; }
        public devDept.Geometry.Transformation InputMeshTransform { get; set; }


        public DMesh3 ResultDMesh { get; private set; }
        public MeshBoundaryLoops ResultLoops { get; private set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            StartContinuousAnimation("Preparing mesh data...", worker);

            // Each vertex is moved into world coordinates, so the loop vertices share space with
            // the workplane frame used for filtering.
            ExecuteInThread(worker, () =>
            {
                ResultDMesh = EyeshotGeometry3.ToDMesh3(InputMesh, false);
                foreach (int vid in ResultDMesh.VertexIndices())
                {
                    Vector3d v = ResultDMesh.GetVertex(vid);
                    Point3D p = new Point3D(v.x, v.y, v.z);
                    p.TransformBy(InputMeshTransform);
                    ResultDMesh.SetVertex(vid, new Vector3d(p.X, p.Y, p.Z));
                }

                ResultLoops = new MeshBoundaryLoops(ResultDMesh, true);
                // With SpanBehaviors.Ignore, boundary spans that do not close into loops are left
                // out. Setting it before the explicit Compute makes the stored Loops follow that
                // rule.
                ResultLoops.SpanBehavior = MeshBoundaryLoops.SpanBehaviors.Ignore;
                ResultLoops.Compute();
            });

            StopContinuousAnimation(worker);
        }


    }

}
