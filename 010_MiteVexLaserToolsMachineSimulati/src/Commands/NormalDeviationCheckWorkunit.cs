/*
 * Checks, in a background work unit, whether the tool normal at the end of each non-rapid CAM move
 * agrees with the normal of the nearest part surface. Work first meshes either the given reference
 * faces, stitched into one brep, or the entities of every part moved by its global transform. It
 * then builds one nearest-triangle search tree per mesh. For each feed move it takes the closest
 * surface frame found across all trees and measures the angle between the move's end normal and
 * that frame's Z axis. Consecutive moves above AngleToleranceDeg are gathered into a
 * NormalDeviationProblem, which is added to FoundProblems and announced through ProblemsChanged.
 */
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using gs;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Point3D = devDept.Geometry.Point3D;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    internal class NormalDeviationCheckWorkunit : AWorkUnitEx
    {
        /// <summary>
        /// Largest angle in degrees allowed between a move's end normal and the surface normal. The
        /// comparison is strictly greater-than, so an angle of exactly 15 passes.
        /// </summary>
        public double AngleToleranceDeg { get; set; } = 15d;

        /// <summary>
        /// Only SelectedFace items of referenceFaces are kept, and other selected items are
        /// dropped. A null or empty list makes Work check against all parts instead.
        /// </summary>
        public NormalDeviationCheckWorkunit(Project project, IEnumerable<SelectedItem> referenceFaces = null) : base(project.Viewport)
        {
            if (project is null)
                throw new ArgumentNullException("project");

            Project = project;

            if (referenceFaces is not null)
                ReferenceFaces = referenceFaces.OfType<SelectedFace>().ToList();
            else
                ReferenceFaces = new List<SelectedFace>();
        }

        /// <summary>
        /// Null until Work runs, then replaced with a new list at the start of each run.
        /// </summary>
        public List<NormalDeviationProblem> FoundProblems { get; private set; }
        public Project Project { get; }
        public List<SelectedFace> ReferenceFaces { get; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                FoundProblems = new List<NormalDeviationProblem>();
                // With no moves, FoundProblems stays empty and no progress is reported.
                var moves = Project.CAMDefinition.GetElements<ACAMMove>(true, false);
                if (moves.Count == 0)
                    return;

                UpdateProgress(0, 100, Resources.Resources.sWorkUnitWorking, worker);

                // Build mesh from reference faces or all
                var meshes = new List<Mesh>();
                // Reference faces are stitched at a 0.0001 tolerance into one brep, which is
                // meshed as a single mesh.
                if (ReferenceFaces.Count > 0)
                {
                    var stitcher = new BrepStitcher(ReferenceFaces) { ConvertToNurbs = true, Tolerance = 0.0001 };
                    var brep = stitcher.Compute();
                    brep.Rebuild();
                    meshes.Add(BrepExtensions.ConvertToCM2Mesh(brep, 100.0, -0.02, 0.2, 0.0, 0.5, Core.Geometry.CM2.ChordalShapeControl.ApproximateAnisotropic));
                }
                else
                {
                    // Without reference faces, each part's breps are cloned, surfaces are
                    // converted to breps and meshes are cloned. Each is then moved into world
                    // coordinates by the part's GlobalTransform. Cloning leaves the part's own
                    // entities untouched. Entities of any other type are skipped.
                    foreach (var part in Project.Parts)
                    {
                        var partFeature = (AFeature)part;
                        var t = partFeature.GlobalTransform;
                        var brepsTemp = new List<Brep>();
                        foreach (var ent in partFeature.Entities.OwnedEntities)
                        {
                            if (ent is Brep b)
                            {
                                var bc = (Brep)b.Clone();
                                bc.TransformBy(t);
                                brepsTemp.Add(bc);
                            }
                            else if (ent is Mesh m)
                            {
                                var mc = (Mesh)m.Clone();
                                mc.TransformBy(t);
                                meshes.Add(mc);
                            }
                            else if (ent is Surface s)
                            {
                                var brp = s.ConvertToBrep();
                                brp.TransformBy(t);
                                brepsTemp.Add(brp);
                            }
                        }
                        // All breps of one part are meshed together in one call, with the same
                        // settings as the reference-face path.
                        meshes.AddRange(brepsTemp.ConvertToCM2Mesh(100.0, -0.02, 0.2, 0.0, 0.5, Core.Geometry.CM2.ChordalShapeControl.ApproximateAnisotropic));
                    }
                }

                UpdateProgress(5, 100, Resources.Resources.sWorkUnitWorking, worker);

                var aabbs = new List<DMeshAABBTree3>();
                foreach (var m in meshes)
                {
                    // Each mesh is converted for spatial queries. Vertex normals are computed when
                    // the converted mesh lacks them, before the search tree is built on it.
                    var g3m = m.EyeshotMeshToDMesh3(false, true);
                    if (!g3m.HasVertexNormals)
                    {
                        MeshNormals mn = new MeshNormals(g3m);
                        mn.Compute();
                    }
                    DMeshAABBTree3 aabb = new DMeshAABBTree3(g3m, true);

                    aabbs.Add(aabb);
                }

                // The remaining 95% of progress is split evenly over all moves. For example, 190
                // moves give 0.5 each. Only non-rapid moves advance it, so when rapids exist the
                // bar stays short of 100 until UpdateProgressTo100.
                float progressStep = 95f / moves.Count;
                float progress = 5f;

                // Holds the run of consecutive out-of-tolerance moves being gathered. Rapid moves
                // are skipped entirely, so they neither join nor end a run.
                var curProblem = new NormalDeviationProblem();

                foreach (var move in moves)
                {
                    if (!move.Rapid)
                    {
                        var p = move.GlobalEnd;
                        var cp = new g3.Vector3f(p.X, p.Y, p.Z);
                        // Frames are keyed by squared distance, so First() later yields the
                        // nearest hit across all meshes. A frame at exactly the same distance as
                        // one already stored is dropped.
                        SortedList<float, g3.Frame3f> foundFrames = new SortedList<float, g3.Frame3f>();
                        foreach (var aa in aabbs)
                        {
                            // A result of -1 means no triangle lies within 0.5 of the move end,
                            // and that mesh then contributes nothing.
                            int tidx =aa.FindNearestTriangle(cp, 0.5);
                            if (tidx >= 0)
                            {
                                var frame = g3.MeshQueries.NearestPointFrame(aa.Mesh, aa, cp);
                                var dist = frame.Origin.DistanceSquared(cp);
                                if (!foundFrames.ContainsKey(dist))
                                    foundFrames.Add(dist, frame);
                            }
                        }

                        bool is_problem = false;
                        Double angle = 0.0d;
                        Point3D point = null;
                        Vector3D vec = null;

                        // With no surface in range the move counts as within tolerance, so it
                        // closes any open run.
                        if (foundFrames.Count>0)
                            {
                            var frame = foundFrames.First().Value;
                            var moveFrameNormal=new Vector3d(move.GlobalEndNormal.X, move.GlobalEndNormal.Y, move.GlobalEndNormal.Z);
                            // Angle in degrees from the dot product, treating both vectors as unit
                            // length. For example, a dot of 0.5 gives 60°, which exceeds the 15°
                            // default. Opposite normals give 180°.
                            angle = Math.Acos(moveFrameNormal.Dot(frame.Z)) / Math.PI * 180;
                            if (angle > this.AngleToleranceDeg)
                            {
                                is_problem = true;
                                // The stored point and normal come from the surface hit, not from
                                // the move.
                                point = new Point3D(frame.Origin.x, frame.Origin.y, frame.Origin.z);
                                vec = new Vector3D(frame.Z.x, frame.Z.y, frame.Z.z);
                            }
                        }

                        if (is_problem)
                        {
                            curProblem.AddMove(move, angle, point, vec);
                        }
                        else
                        {
                            // A within-tolerance move closes the open run. Runs whose summed
                            // length is not above MinMoveLengthSum are discarded; for example,
                            // three moves totalling 0.09 are dropped at the 0.1 default.
                            if (curProblem.Moves.Count > 0)
                            {
                                if (curProblem.TotalProblemLength > MinMoveLengthSum)
                                {
                                    this.FoundProblems.Add(curProblem);
                                    ProblemsChanged?.Invoke(this, EventArgs.Empty);
                                }
                                curProblem = new NormalDeviationProblem();
                            }
                        }
                            


                        progress += progressStep;
                        UpdateProgress(progress, 100, Resources.Resources.sWorkUnitWorking, worker, false);
                    }
                }

                // A run still open after the last move is kept without the MinMoveLengthSum check.
                if (curProblem.Moves.Count > 0)
                {
                    this.FoundProblems.Add(curProblem);
                    ProblemsChanged?.Invoke(this, EventArgs.Empty);
                }



                UpdateProgressTo100(Resources.Resources.sWorkUnitWorking, worker);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a generic localized message, and the original
                // exception is kept as its inner exception.
                throw new Exception(Resources.Resources.sCAMOperationFailed, ex);
            }
        }
        /// <summary>
        /// Minimum summed curve length a run closed by a within-tolerance move needs to be
        /// reported.
        /// </summary>
        public double MinMoveLengthSum { get; set; } = 0.1;

        /// <summary>
        /// Raised inside Work, which runs on the BackgroundWorker, once for each problem added.
        /// </summary>
        public event EventHandler ProblemsChanged;
    }

    /// <summary>
    /// One run of consecutive moves whose end normals deviate beyond the tolerance, with its summed
    /// length and its worst case.
    /// </summary>
    internal class NormalDeviationProblem
    {
        public NormalDeviationProblem()
        {
            
        }
        public List<ACAMMove> Moves { get; } = new List<ACAMMove>();
        public double MaxDeviationAngle { get; private set; }
        public ACAMMove MaxDeviationMove { get; private set; }
        public Vector3D MaxDeviationNormal { get; private set; }
        public Point3D MaxDeviationPoint { get; private set; }
        public double TotalProblemLength { get; private set; } = 0;

        /// <summary>
        /// Adds the move's curve length to the total and keeps the hit point, normal and move with
        /// the largest angle. The comparison is strict, so ties keep the earlier move.
        /// MaxDeviationAngle starts at 0, so the first positive angle is taken.
        /// </summary>
        public void AddMove(ACAMMove move, double deviationAngle, Point3D hitPoint, Vector3D hitNormal)
        {
            this.Moves.Add(move);
            this.TotalProblemLength += move.MoveCurve.Length();
            if (MaxDeviationAngle < deviationAngle)
            {
                MaxDeviationAngle = deviationAngle;
                MaxDeviationPoint = hitPoint;
                MaxDeviationNormal = hitNormal;
                MaxDeviationMove = move;
            }
        }
    }
}
