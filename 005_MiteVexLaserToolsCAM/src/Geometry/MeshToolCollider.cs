/*
 * Tests a placed tool against a workpiece mesh. Evaluate and SurveySides both ask the collision
 * tree for triangles inside a sphere that encloses the tool plus a margin. Traverse moves each
 * candidate triangle into the tool frame, and SampleTriangle subdivides it recursively, passing
 * centroid and vertex samples to Record. Record signs each sample against the tool distance field
 * and updates one per-call SampleState, which holds the nearest engaged distance, the nearest
 * collision and a height survey of the offending samples. The state's Done and Bound properties
 * let the walk stop early or skip triangles that cannot change the result.
 */
using System;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Grinding;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Tool collision test against a workpiece mesh: the triangle tree
    /// prefilters the mesh around the tool, every candidate triangle is
    /// sampled adaptively (centroid, vertices, subdivision) and every
    /// sample is signed against the tool's distance field.
    /// </summary>
    public sealed class MeshToolCollider : IGrindingCollider
    {
        /// <summary>
        /// Depth limit for subdivision: one triangle yields at most 4^12 leaves, and at this depth
        /// its vertices are recorded whatever its size.
        /// </summary>
        private const int c_MaxDepth = 12;

        private readonly CollisionTree m_Tree;
        private readonly devDept.Eyeshot.Entities.Mesh m_Mesh;
        private readonly ToolDistanceField m_Field;
        /// <summary>
        /// Edge length below which a triangle is no longer split; it is also added to the bounding
        /// sphere radius.
        /// </summary>
        private readonly double m_MaxSampleSpacing;
        private readonly bool m_AppliesClearance;

        /// <param name="appliesClearance">
        /// When off, the clearance passed to the queries is not subtracted
        /// from the sampled distances.
        /// </param>
        public MeshToolCollider(
            CollisionTree tree,
            ToolDistanceField field,
            double maxSampleSpacing,
            bool appliesClearance = true)
        {
            if (tree == null)
            {
                throw new ArgumentNullException("tree");
            }
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }
            m_Tree = tree;
            m_Mesh = tree.Mesh;
            m_Field = field;
            // The 1e-3 floor keeps a zero or negative spacing from driving every triangle down to
            // the depth limit.
            m_MaxSampleSpacing = Math.Max(maxSampleSpacing, 1e-3);
            m_AppliesClearance = appliesClearance;
        }

        public ToolProximity Evaluate(ToolPlacement3D placement, EngagementZone engagement, double clearance, double stopBelow)
        {
            // A mesh without vertices or triangles cannot touch the tool, so the result is clear.
            if (m_Mesh == null || m_Mesh.Vertices == null || m_Mesh.Triangles == null)
            {
                return ToolProximity.Clear;
            }
            double[] distances = null;
            // The sphere radius includes the sample spacing and the clearance, so triangles touching
            // the tool within that margin are still gathered.
            int[] candidates = m_Tree.GetTrianglesInSphere(BoundingSphereCenter(placement),
                BoundingSphereRadius() + (m_AppliesClearance ? Math.Max(0.0, clearance) : 0.0), ref distances);
            // No triangle near the tool means nothing can engage or collide.
            if (candidates == null || candidates.Length == 0)
            {
                return ToolProximity.Clear;
            }
            // StopBelow lets Done end the walk as soon as a collision at or below that value is
            // found; a negative clearance is clamped to zero.
            SampleState state = new SampleState
            {
                StopBelow = stopBelow,
                Engagement = engagement,
                Clearance = m_AppliesClearance ? Math.Max(0.0, clearance) : 0.0
            };
            Traverse(placement, candidates, state);
            // Samples stays zero when every candidate index was out of range, and that case is
            // reported as clear rather than with infinite distances.
            if (state.Samples == 0)
            {
                return ToolProximity.Clear;
            }
            // Engaged and Collision remain positive infinity when no sample fell into that class.
            return new ToolProximity(state.Engaged, state.Collision, state.CollisionPart,
                state.CollisionPoint, state.CollisionSamples, state.Samples, state.Offenders);
        }

        /// <summary>
        /// Classifies the offending samples by their height over the
        /// contact plane (above, below, level); the walk stops as soon as
        /// both sides have been seen.
        /// </summary>
        public OffenderStatistics SurveySides(
            ToolPlacement3D placement, EngagementZone engagement, double clearance)
        {
            if (m_Mesh == null || m_Mesh.Vertices == null || m_Mesh.Triangles == null)
            {
                return OffenderStatistics.Empty;
            }
            double[] distances = null;
            int[] candidates = m_Tree.GetTrianglesInSphere(BoundingSphereCenter(placement),
                BoundingSphereRadius() + (m_AppliesClearance ? Math.Max(0.0, clearance) : 0.0), ref distances);
            if (candidates == null || candidates.Length == 0)
            {
                return OffenderStatistics.Empty;
            }
            // StopBelow keeps its negative-infinity default here, so Done depends only on whether
            // both sides have been seen.
            SampleState state = new SampleState
            {
                Engagement = engagement,
                SidesOnly = true,
                Clearance = m_AppliesClearance ? Math.Max(0.0, clearance) : 0.0
            };
            Traverse(placement, candidates, state);
            return state.Offenders;
        }

        private void Traverse(ToolPlacement3D placement, int[] candidates, SampleState state)
        {
            for (int i = 0; i < candidates.Length; i++)
            {
                // Checked before each triangle so that an early stop skips the remaining
                // candidates.
                if (state.Done)
                {
                    break;
                }
                int triangleIndex = candidates[i];
                // Indices outside the triangle array are skipped rather than throwing.
                if (triangleIndex < 0 || triangleIndex >= m_Mesh.Triangles.Length)
                {
                    continue;
                }
                devDept.Geometry.IndexTriangle triangle = m_Mesh.Triangles[triangleIndex];
                // Mesh vertices are brought into the tool frame.
                Vec3 a = placement.ToToolFrame(ToVec3(m_Mesh.Vertices[triangle.V1]));
                Vec3 b = placement.ToToolFrame(ToVec3(m_Mesh.Vertices[triangle.V2]));
                Vec3 c = placement.ToToolFrame(ToVec3(m_Mesh.Vertices[triangle.V3]));
                SampleTriangle(a, b, c, 0, state);
            }
        }

        private void SampleTriangle(Vec3 a, Vec3 b, Vec3 c, int depth, SampleState state)
        {
            // Corner heights over the contact plane are used here only for pruning in sides mode.
            double h0 = state.Engagement.HeightOverContact(a);
            double h1 = state.Engagement.HeightOverContact(b);
            double h2 = state.Engagement.HeightOverContact(c);
            double minH = Math.Min(h0, Math.Min(h1, h2));
            double maxH = Math.Max(h0, Math.Max(h1, h2));
            double band = state.Engagement.LevelBand;
            // Once a side has been seen, a triangle lying wholly beyond the level band on that
            // same side cannot add a new side, so it is skipped and its samples are not counted.
            if (state.SidesOnly)
            {
                if (state.SeenBelow && maxH < -band)
                {
                    return;
                }
                if (state.SeenAbove && minH > band)
                {
                    return;
                }
            }
            Vec3 centroid = new Vec3((a.X + b.X + c.X) / 3.0, (a.Y + b.Y + c.Y) / 3.0, (a.Z + b.Z + c.Z) / 3.0);
            // extent is the largest centroid-to-vertex distance, the radius of the triangle around
            // its centroid.
            double extent = Math.Max((a - centroid).Length,
                Math.Max((b - centroid).Length, (c - centroid).Length));
            // The centroid is always recorded first, so even a pruned triangle contributes one
            // sample.
            double atCentroid = Record(centroid, state);
            if (state.Done)
            {
                return;
            }
            // Lipschitz bound: the worst point of the triangle cannot be
            // closer than the centroid minus its largest vertex distance.
            if (atCentroid - extent >= state.Bound)
            {
                // Example: centroid distance 5, extent 2 and Bound 1 give 5 - 2 = 3 >= 1, so the
                // triangle is dropped without splitting.
                return;
            }
            double spacing = Math.Max((a - b).Length,
                Math.Max((b - c).Length, (c - a).Length));
            // spacing is the longest edge. With a spacing of 0.5, an edge of 1.2 is split to 0.6
            // and then to 0.3, after which the vertices are recorded.
            if (spacing <= m_MaxSampleSpacing || depth >= c_MaxDepth)
            {
                Record(a, state);
                Record(b, state);
                Record(c, state);
                return;
            }
            // Midpoint subdivision gives four children: the three corner triangles and the middle
            // one.
            Vec3 ab = new Vec3((a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);
            Vec3 bc = new Vec3((b.X + c.X) * 0.5, (b.Y + c.Y) * 0.5, (b.Z + c.Z) * 0.5);
            Vec3 ca = new Vec3((c.X + a.X) * 0.5, (c.Y + a.Y) * 0.5, (c.Z + a.Z) * 0.5);
            SampleTriangle(a, ab, ca, depth + 1, state);
            // Done is rechecked between children so a stop found in one child skips its siblings.
            if (state.Done)
            {
                return;
            }
            SampleTriangle(ab, b, bc, depth + 1, state);
            if (state.Done)
            {
                return;
            }
            SampleTriangle(ca, bc, c, depth + 1, state);
            if (state.Done)
            {
                return;
            }
            SampleTriangle(ab, bc, ca, depth + 1, state);
        }

        private double Record(Vec3 pointInToolFrame, SampleState state)
        {
            state.Samples++;
            ToolBodyPart part;
            double raw = m_Field.SignedDistance(pointInToolFrame, out part);
            // The clearance is subtracted only for the collision test; engaged contact is tracked
            // by the raw field distance.
            double distance = raw - state.Clearance;
            // A sample on the part whose value is 0 that lies inside the engagement zone counts as
            // engaged; every other sample is treated as a possible collision.
            if (part == 0 && state.Engagement.Allows(pointInToolFrame))
            {
                if (raw < state.Engaged)
                {
                    state.Engaged = raw;
                }
            }
            else
            {
                // A negative distance means the sample is inside the tool or within the clearance,
                // so it is an offender. Example with LevelBand 0.05: a height of 0.1 counts as
                // Above, and -0.02 as Level.
                if (distance < 0.0)
                {
                    state.CollisionSamples++;
                    double height = state.Engagement.HeightOverContact(pointInToolFrame);
                    if (height > state.Engagement.LevelBand)
                    {
                        state.Above++;
                        state.SeenAbove = true;
                    }
                    else if (height < -state.Engagement.LevelBand)
                    {
                        state.Below++;
                        state.SeenBelow = true;
                    }
                    else
                    {
                        state.Level++;
                    }
                    if (height < state.MinHeight)
                    {
                        state.MinHeight = height;
                    }
                    if (height > state.MaxHeight)
                    {
                        state.MaxHeight = height;
                    }
                    // The sum of offender positions is divided by the count in Offenders to give
                    // their mean point.
                    state.OffenderSum = state.OffenderSum + pointInToolFrame;
                }
                // The nearest non-engaged sample is kept even when its distance is positive, so
                // Collision can be positive when nothing intrudes.
                if (distance < state.Collision)
                {
                    state.Collision = distance;
                    state.CollisionPart = part;
                    state.CollisionPoint = pointInToolFrame;
                }
            }
            // SampleTriangle compares this clearance-adjusted value against Bound, including for
            // engaged samples.
            return distance;
        }

        /// <summary>
        /// Centre of a sphere enclosing the tool: the middle of its axial
        /// extent along the placement axis.
        /// </summary>
        private devDept.Geometry.Point3D BoundingSphereCenter(ToolPlacement3D placement)
        {
            // Midpoint of the field's axial range: MinAxial -2 and MaxAxial 10 put the centre 4
            // along the axis from the origin.
            double axial = 0.5 * (m_Field.MinAxial + m_Field.MaxAxial);
            devDept.Geometry.Point3D o = ToPoint(placement.Origin);
            devDept.Geometry.Vector3D d = ToVector(placement.Axis);
            return o + d * axial;
        }

        private double BoundingSphereRadius()
        {
            double half = 0.5 * (m_Field.MaxAxial - m_Field.MinAxial);
            // Half-diagonal of a cylinder with radius MaxRadius and the given axial length, plus
            // the sample spacing: MaxRadius 3 and half 4 give 5 + spacing.
            return Math.Sqrt(m_Field.MaxRadius * m_Field.MaxRadius + half * half) + m_MaxSampleSpacing;
        }

        private static Vec3 ToVec3(devDept.Geometry.Point3D p)
        {
            return new Vec3(p.X, p.Y, p.Z);
        }

        private static devDept.Geometry.Point3D ToPoint(Vec3 v)
        {
            return new devDept.Geometry.Point3D(v.X, v.Y, v.Z);
        }

        private static devDept.Geometry.Vector3D ToVector(Vec3 v)
        {
            return new devDept.Geometry.Vector3D(v.X, v.Y, v.Z);
        }

        /// <summary>
        /// Running statistics of every sample: engaged and collision
        /// distances and the height survey of the offending samples.
        /// </summary>
        private sealed class SampleState
        {
            /// <summary>
            /// Positive infinity means no engaged sample has been seen yet.
            /// </summary>
            public double Engaged = double.PositiveInfinity;
            public double Collision = double.PositiveInfinity;
            public ToolBodyPart CollisionPart = ToolBodyPart.None;
            public Vec3 CollisionPoint;
            public int CollisionSamples;
            public int Samples;
            /// <summary>
            /// The negative-infinity default keeps Done false in collision mode unless a stop value
            /// is set.
            /// </summary>
            public double StopBelow = double.NegativeInfinity;
            public double Clearance;
            public EngagementZone Engagement;
            public int Above, Below, Level;
            public double MinHeight = double.PositiveInfinity;
            public double MaxHeight = double.NegativeInfinity;
            public bool SeenAbove, SeenBelow;
            public Vec3 OffenderSum;
            public bool SidesOnly;

            public OffenderStatistics Offenders
            {
                get
                {
                    int total = Above + Below + Level;
                    // A total of zero returns Empty, which avoids dividing the offender sum by
                    // zero.
                    return total == 0
                        ? OffenderStatistics.Empty
                        : new OffenderStatistics(Above, Below, Level, MinHeight, MaxHeight,
                            OffenderSum * (1.0 / total));
                }
            }

            /// <summary>
            /// The collision walk ends once the collision distance reaches
            /// the stop value; the sides walk once both sides have been seen.
            /// </summary>
            public bool Done
            {
                get
                {
                    // Example: with StopBelow 0, the walk stops at the first sample whose
                    // clearance-adjusted distance is at most 0.
                    return SidesOnly ? (SeenAbove && SeenBelow) : (Collision <= StopBelow);
                }
            }

            /// <summary>
            /// Pruning bound: a triangle whose closest possible distance is
            /// at least this value cannot change the result.
            /// </summary>
            public double Bound
            {
                // In collision mode the bound is min(max(0, StopBelow), Collision). With StopBelow
                // -1 and Collision 2 the bound is 0, so any triangle whose lower bound is at least
                // 0 is skipped.
                get { return SidesOnly ? 0.0 : Math.Min(Math.Max(0.0, StopBelow), Collision); }
            }
        }
    }
}
