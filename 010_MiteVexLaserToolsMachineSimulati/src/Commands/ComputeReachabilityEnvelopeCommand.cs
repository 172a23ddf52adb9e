/*
 * Samples the machine's NC joints on a grid across their effective ranges and poses lightweight
 * machine copies at every grid combination to collect tool-centre-point positions. It then wraps
 * those points in a 3D convex hull and shows the hull as a translucent preview mesh. All of the
 * work runs in ComputeEnvelopeCore, which OnStart calls once and Recompute calls again after
 * clearing the previous preview. AxisLimitOverrides and SamplesPerJoint are read afresh on each
 * run, so they can change between calls. Points are collected relative to the part attach point
 * when one exists, and the finished mesh is moved back by that frame taken with every NC joint at
 * zero.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Settings;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MIConvexHull;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Point3D = devDept.Geometry.Point3D;
using Point2D = devDept.Geometry.Point2D;
using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class ComputeReachabilityEnvelopeCommand : ACAMCommand
    {
        /// <summary>
        /// Base number of sample points per NC joint.
        /// </summary>
        public int SamplesPerJoint { get; set; } = 12;

        /// <summary>
        /// Voxel size in mm for the downsampled point cloud.
        /// </summary>
        public double VoxelSize { get; set; } = 5.0;

        /// <summary>
        /// Per-axis limit overrides (key = joint name, value = (min, max)).
        /// When set, these override each joint's MinParam/MaxParam during sampling.
        /// </summary>
        public Dictionary<string, (double min, double max)> AxisLimitOverrides { get; } = new Dictionary<string, (double min, double max)>();

        /// <summary>
        /// The UI provider requests a command side control of type SCWorkEnvelope.
        /// </summary>
        public ComputeReachabilityEnvelopeCommand()
            : base("Reachability Envelope", typeof(ComputeReachabilityEnvelopeCommand).FullName, "Computing reachability envelope...")
        {
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCWorkEnvelope)
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Returns the NC cutting/translational joints of the machine (excludes Table joints).
        /// </summary>
        public List<Joint> GetNcJoints()
        {
            var result = new List<Joint>();
            foreach (var joint in Project.Machine.KinematicModel.Joints)
            {
                // A joint is kept only if it is not a Table joint and both of its limits are
                // finite. The order of Joints is preserved, and that order sets the joint index
                // used by every per-joint array during sampling.
                if (joint.Type != JointType.Table && !double.IsInfinity(joint.MinParam) && !double.IsInfinity(joint.MaxParam))
                {
                    result.Add(joint);
                }
            }
            return result;
        }

        /// <summary>
        /// Recompute the envelope with current AxisLimitOverrides settings.
        /// Used by the workenvelope side panel for live axis limit adjustment.
        /// </summary>
        public void Recompute()
        {
            // Removes the previous envelope first, so the new mesh replaces it instead of
            // appearing beside it.
            ClearPreviewEntities();
            ComputeEnvelopeCore();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // The whole computation runs synchronously inside OnStart. Parallel.For below spreads
            // the sampling over worker threads but returns only when all of them are done.
            ComputeEnvelopeCore();
        }

        private void ComputeEnvelopeCore()
        {
            // Each failure path, including any exception thrown by the steps below, shows a
            // message box and ends with Cancel(false).
            try
            {
                if (Project == null || Project.Machine == null)
                {
                    MessageBox.Show("No machine loaded.", "Reachability Envelope",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cancel(false);
                    return;
                }

                var machine = Project.Machine;

                // Find the tool attachment point
                var toolAttachment = machine.ToolAttachment;
                // A null attachment, a null parent, or a parent with no Joint ancestor all yield
                // null, which stops the command in the check below.
                Joint toolParentJoint = ((IModelElement)toolAttachment?.Parent)?
                    .RecursiveParents<Joint>()
                    .FirstOrDefault();

                if (toolParentJoint == null)
                {
                    MessageBox.Show("No tool attach point found on the machine.", "Reachability Envelope",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cancel(false);
                    return;
                }

                // Get NC joints (excludes Table joints like table rotation)
                var ncJoints = GetNcJoints();
                if (ncJoints.Count == 0)
                {
                    MessageBox.Show("No joints with finite ranges found.", "Reachability Envelope",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cancel(false);
                    return;
                }

                Log.Information("Computing reachability envelope with {JointCount} NC joints, {Samples} base samples/joint...",
                    ncJoints.Count, SamplesPerJoint);

                // Effective min/max per joint (apply axis overrides)
                var jointMin = new double[ncJoints.Count];
                var jointMax = new double[ncJoints.Count];
                for (int i = 0; i < ncJoints.Count; i++)
                {
                    var j = ncJoints[i];
                    // An override replaces both bounds of its joint as a pair. Joint names without
                    // an override fall back to the joint's own MinParam and MaxParam.
                    if (AxisLimitOverrides.TryGetValue(j.Name, out var limit))
                    {
                        jointMin[i] = limit.min;
                        jointMax[i] = limit.max;
                    }
                    else
                    {
                        jointMin[i] = j.MinParam;
                        jointMax[i] = j.MaxParam;
                    }
                }

                // Joint name array for cloned machines
                var ncJointNames = ncJoints.Select(j => j.Name ?? "").ToArray();

                // --- Compute per-joint sample counts ---
                // Sample counts are derived from each joint's TCP travel;
                // for hinge joints (rotation) the travel is radius * angle_range.
                var count = new int[ncJoints.Count];
                {
                    // Temporarily clone machine at zero config to measure hinge radii
                    var radiusMachine = Machine.BuildLightweightCopy(machine);
                    // The frame-changed and pose-changed events are set to be delayed on this copy
                    // before its joints are moved, as on every copy made in this method.
                    radiusMachine.KinematicModel.DelayJointFrameChangedEvent = true;
                    radiusMachine.KinematicModel.DelayPoseChangedEvent = true;
                    foreach (var name in ncJointNames)
                        radiusMachine.ActiveController.JointDictionary[name].Param = 0.0;

                    // Every NC joint sits at 0 here, so each hinge radius is measured at that
                    // single pose. Joints outside ncJoints keep whatever values the copy carries.
                    var toolRoot = radiusMachine.ToolAttachment.GetGlobalTCPFrame().Root;

                    // Compute TCP-relevant travel arc for each joint
                    // For hinge: radius from joint origin to TCP * angular range = arc length
                    // For prismatic: distance = range
                    double maxArc = 0;
                    var jointArc = new double[ncJoints.Count];
                    for (int j = 0; j < ncJoints.Count; j++)
                    {
                        var joint = ncJoints[j];
                        double range = jointMax[j] - jointMin[j];

                        // Only Revolute joints are scaled by a radius; every other joint type uses
                        // its range as travel. For example, a radius of 200 and a range of 1.57
                        // give an arc of 314.
                        if (joint.Type == JointType.Revolute)
                        {
                            // Hinge: measure distance from joint center to TCP
                            double radius = radiusMachine.ActiveController.JointDictionary[ncJointNames[j]]
                                .GlobalFrame.Root.DistanceTo(toolRoot);
                            jointArc[j] = radius * range;
                            Log.Information("  Hinge joint {Name}: radius={Radius:F1} mm, arc={Arc:F1} mm",
                                joint.Name, radius, jointArc[j]);
                        }
                        else
                        {
                            // Prismatic: arc length = range
                            jointArc[j] = range;
                        }
                        if (jointArc[j] > maxArc) maxArc = jointArc[j];
                    }

                    // Scale sample count by arc length, with SamplesPerJoint as the minimum.
                    double mmPerSample = maxArc / Math.Max(1, SamplesPerJoint);
                    for (int j = 0; j < ncJoints.Count; j++)
                    {
                        // In that example the quotients are 12 and 4.8, which rounds up to 5, so
                        // both joints get 12. No arc exceeds maxArc, so apart from floating-point
                        // rounding the quotient never exceeds SamplesPerJoint, and the Max returns
                        // SamplesPerJoint.
                        count[j] = Math.Max(SamplesPerJoint,
                            (int)Math.Ceiling(jointArc[j] / mmPerSample));
                    }

                    // Cap total configs to a reasonable maximum
                    long maxConfigs = 500_000;
                    // Because the product is a long, it cannot overflow for realistic counts.
                    // Example: six joints at 12 samples give 2,985,984 configurations, which is
                    // above the cap.
                    long totalNow = 1;
                    for (int j = 0; j < ncJoints.Count; j++) totalNow *= count[j];
                    if (totalNow > maxConfigs)
                    {
                        // The same factor, the n-th root of cap/total, is applied to every joint
                        // so the product shrinks to about the cap. For six joints the factor is
                        // (500000/2985984)^(1/6), about 0.742, so each count becomes 8.
                        double scale = Math.Pow((double)maxConfigs / totalNow, 1.0 / ncJoints.Count);
                        for (int j = 0; j < ncJoints.Count; j++)
                            count[j] = Math.Max(8, (int)(count[j] * scale));
                    }
                }
                var jointSamples = new double[ncJoints.Count][];
                long totalConfigs = 1;
                for (int i = 0; i < ncJoints.Count; i++)
                {
                    var joint = ncJoints[i];
                    int n = count[i];
                    jointSamples[i] = new double[n];
                    for (int k = 0; k < n; k++)
                    {
                        // Samples are evenly spaced and include both ends. Example: min -100, max
                        // 100 and n = 5 give -100, -50, 0, 50, 100.
                        jointSamples[i][k] = jointMin[i] + (jointMax[i] - jointMin[i]) * k / (n - 1);
                    }
                    // totalConfigs is the product of the final counts, and it is the index range
                    // of the parallel loop.
                    totalConfigs *= n;
                    Log.Information("  Joint {Name}: {Samples} samples", joint.Name, n);
                }
                Log.Information("Total configurations to sample: {Total}", totalConfigs);

                // Use parallelism for TCP position sampling
                int processorCount = Math.Max(1, Environment.ProcessorCount);

                // Per-thread cloned machine to avoid kinematic model contention
                var threadLocalMachine = new ThreadLocal<Machine>(() =>
                {
                    // Each worker thread builds its own copy once and reuses it for every
                    // configuration it runs, so no two threads pose the same kinematic model.
                    var m = Machine.BuildLightweightCopy(machine);
                    m.KinematicModel.DelayJointFrameChangedEvent = true;
                    m.KinematicModel.DelayPoseChangedEvent = true;
                    return m;
                });

                // Collect TCP positions — thread-safe via ConcurrentBag
                var threadPoints = new ConcurrentBag<Point3D>();

                // The long overload of Parallel.For walks every configuration index. Points reach
                // the bag in nondeterministic order, which doesn't matter to the hull.
                Parallel.For(0, totalConfigs, new ParallelOptions { MaxDegreeOfParallelism = processorCount },
                    (configIndex) =>
                {
                    var m = threadLocalMachine.Value;
                    long configIdx = configIndex;
                    // Decodes the index in mixed radix, with the last joint varying fastest.
                    // Example: counts [3, 4] and index 7 give 7 % 4 = 3 for joint 1, then 1 % 3 =
                    // 1 for joint 0.
                    for (int j = ncJoints.Count - 1; j >= 0; j--)
                    {
                        int n = jointSamples[j].Length;
                        int idx = (int)(configIdx % n);
                        configIdx /= n;
                        m.ActiveController.JointDictionary[ncJointNames[j]].Param = jointSamples[j][idx];
                    }

                    var tcpFrame = m.ToolAttachment.GetGlobalTCPFrame();
                    var partAttach = m.PartAttachPoint;
                    if (partAttach != null)
                    {
                        // The TCP position is expressed in the part attach point's local frame, so
                        // the hull is built in part coordinates.
                        var localPoint = partAttach.GlobalFrame.ToLocalPoint(tcpFrame.Root);
                        threadPoints.Add(localPoint);
                    }
                    else
                    {
                        // Without a part attach point, the global TCP coordinates are stored as a
                        // new point.
                        threadPoints.Add(new Point3D(tcpFrame.Root.X, tcpFrame.Root.Y, tcpFrame.Root.Z));
                    }
                });

                // Disposed only after Parallel.For has returned, when no worker still reads Value.
                threadLocalMachine.Dispose();

                // Use part attachment frame for coordinate placement
                Frame partAttachFrame = null;
                {
                    // A fresh copy with all NC joints at 0 provides the frame that maps part-local
                    // points back into global space for the mesh.
                    var jointMachine = Machine.BuildLightweightCopy(machine);
                    jointMachine.KinematicModel.DelayJointFrameChangedEvent = true;
                    jointMachine.KinematicModel.DelayPoseChangedEvent = true;
                    foreach (var name in ncJointNames)
                        jointMachine.ActiveController.JointDictionary[name].Param = 0.0;
                    if (jointMachine.PartAttachPoint != null)
                        partAttachFrame = jointMachine.PartAttachPoint.GlobalFrame.Copy();
                }

                var tcpPoints = threadPoints.ToList();

                Log.Information("Sampled {PointCount} TCP positions. Building voxel grid...", tcpPoints.Count);

                if (tcpPoints.Count == 0)
                {
                    MessageBox.Show("No reachable points found.", "Reachability Envelope",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cancel(false);
                    return;
                }

                // --- Generate convex hull envelope (shell, not filled volume) ---

                // Build hull vertices from TCP points
                var hullVertices = new HullVertex[tcpPoints.Count];
                for (int i = 0; i < tcpPoints.Count; i++)
                {
                    hullVertices[i] = new HullVertex(tcpPoints[i].X, tcpPoints[i].Y, tcpPoints[i].Z);
                }

                // Compute convex hull
                var hullResult = ConvexHull.Create<HullVertex>(hullVertices, 1e-10);

                if (hullResult == null || hullResult.Result == null)
                {
                    MessageBox.Show("Convex hull computation failed.", "Reachability Envelope",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cancel(false);
                    return;
                }

                var hullFaces = hullResult.Result.Faces.ToList();
                Log.Information("Convex hull: {Faces} faces.", hullFaces.Count);

                // Build unique vertex dictionary: HullVertex -> position index in dedup list
                var vertexDict = new Dictionary<HullVertex, int>();
                var uniqueVertices = new List<HullVertex>();
                foreach (var face in hullFaces)
                {
                    foreach (var v in face.Vertices)
                    {
                        if (!vertexDict.TryGetValue(v, out int idx))
                        {
                            idx = uniqueVertices.Count;
                            vertexDict[v] = idx;
                            uniqueVertices.Add(v);
                        }
                    }
                }

                // Build vertex array
                var meshVertices = new Point3D[uniqueVertices.Count];
                for (int i = 0; i < uniqueVertices.Count; i++)
                {
                    meshVertices[i] = new Point3D(
                        uniqueVertices[i].Position[0],
                        uniqueVertices[i].Position[1],
                        uniqueVertices[i].Position[2]);
                }

                // Build triangle array from faces
                var meshTriangles = new IndexTriangle[hullFaces.Count];
                for (int i = 0; i < hullFaces.Count; i++)
                {
                    // In 3D each hull face has three vertices, and the triangle keeps the face's
                    // vertex order.
                    var vertices = hullFaces[i].Vertices.ToArray();
                    meshTriangles[i] = new IndexTriangle(
                        vertexDict[vertices[0]],
                        vertexDict[vertices[1]],
                        vertexDict[vertices[2]]);
                }

                // Create and display the envelope shell mesh
                var envelopeMesh = new Mesh(meshVertices, meshTriangles);
                // Alpha 60 of 255 makes the blue shell translucent, and byEntity makes the mesh
                // use this entity colour.
                envelopeMesh.Color = Color.FromArgb(60, 0, 180, 255);
                envelopeMesh.ColorMethod = colorMethodType.byEntity;
                envelopeMesh.EntityData = "ReachabilityEnvelope";

                Log.Information("Hull mesh: {Verts} vertices, {Tris} triangles.", meshVertices.Length, meshTriangles.Length);

                // Moves the part-local hull into global space using the part frame taken at zero
                // NC joint positions.
                if (partAttachFrame != null)
                    envelopeMesh.TransformBy(partAttachFrame.GetTransform());

                // The mesh is added only as a preview entity, which is why Recompute can clear it
                // before rebuilding.
                AddPreviewEntity(envelopeMesh);

                Viewport.Entities.Regen();
                Viewport.Invalidate();
                Viewport.ZoomFit();

                Log.Information("Reachability envelope displayed.");
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error computing reachability envelope.");
                MessageBox.Show($"Error: {ex.Message}", "Reachability Envelope",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cancel(false);
            }
        }

        /// <summary>
        /// Vertex type for MIConvexHull that carries position information.
        /// </summary>
        private class HullVertex : IVertex
        {
            /// <summary>
            /// Holds the x, y and z coordinates in the array MIConvexHull reads through IVertex.
            /// </summary>
            public double[] Position { get; set; }

            public HullVertex(double x, double y, double z)
            {
                Position = new double[] { x, y, z };
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            // Empties the preview list before the base accept runs.
            m_PreviewEntities.Clear();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }
    }
}
