/*
 * Gathers, for one grinding run, every mesh the wheel is checked against. Build turns each solid
 * body of the part into mesh colliders, with the faces the contour lies on placed in a separate
 * collider. It also adds one transformed collider per collision tree of each machine link, leaving
 * out the links that carry the tool. Before each station is queried, ApplyPose must place the
 * machine colliders relative to the part. Evaluate and SurveySides on the set query only the part
 * colliders, while MachineOnly queries the machine colliders with the extra machine clearance.
 * Both go through Nearest and Merge, and the counters and name lists record what was taken in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Everything the wheel must not hit while grinding a part, in the part's frame: the part's solid bodies
    /// (faces the contour lies on kept apart, so the safety clearance is not demanded of them) and, when the
    /// machine is checked, the collision bodies of the machine's links, posed per station. As a collider it
    /// answers for the part; MachineOnly answers for the machine.
    /// </summary>
    public sealed class GrindingObstacleSet : IGrindingCollider
    {
        /// <summary>Mesh chordal error the part bodies are tessellated with, as a share of the sample spacing.</summary>
        private const double c_ChordalShare = 0.1;

        /// <summary>
        /// Holds one collider per body with no exempt faces. A body with exempt faces gives up to
        /// two: the held faces and the exempt faces.
        /// </summary>
        private readonly List<MeshToolCollider> m_PartColliders = new List<MeshToolCollider>();
        private readonly List<TransformedToolCollider> m_MachineColliders = new List<TransformedToolCollider>();
        /// <summary>
        /// Added to the caller's clearance only in machine queries.
        /// </summary>
        private double m_MachineClearance;

        /// <summary>
        /// The set is created only through Build. MachineOnly reads this instance's lists, so it
        /// also sees colliders that Build adds after construction.
        /// </summary>
        private GrindingObstacleSet()
        {
            MachineOnly = new MachineCollider(this);
        }

        public int PartColliderCount => m_PartColliders.Count;

        /// <summary>
        /// This can differ from PartColliderCount. A split body adds two colliders, and a body
        /// whose tessellation comes out empty adds none.
        /// </summary>
        public int PartBodyCount { get; private set; }

        public int PartTriangles { get; private set; }

        public int PartExemptTriangles { get; private set; }

        /// <summary>
        /// Counts only curves and points. Other entities that are not Breps are skipped without
        /// being counted.
        /// </summary>
        public int PartNonSolidCount { get; private set; }

        /// <summary>Further obstacles beside part and machine (none are gathered).</summary>
        public int StaticColliderCount => 0;

        public int MachineColliderCount => m_MachineColliders.Count;

        public int MachineLinkCount { get; private set; }

        public IReadOnlyList<TransformedToolCollider> MachineColliders => m_MachineColliders;

        /// <summary>Names of machine parts left out of the check on purpose (the links carrying the tool).</summary>
        public List<string> ExcludedNames { get; } = new List<string>();

        /// <summary>Names of machine links with collision bodies that could not be taken in.</summary>
        public List<string> UncoveredNames { get; } = new List<string>();

        public IGrindingCollider MachineOnly { get; }

        /// <summary>
        /// contourFaces is looked up for every body, so it must not be null when the part holds
        /// bodies. A body missing from it has no exempt faces.
        /// </summary>
        public static GrindingObstacleSet Build(Project project, CAMSetup setup, Part part, Frame partFrame,
            Dictionary<Brep, HashSet<int>> contourFaces, ToolDistanceField field, double partSampleSpacing,
            double obstacleSampleSpacing, double tolerance, double machineClearance, bool checkMachine, string name)
        {
            GrindingObstacleSet set = new GrindingObstacleSet { m_MachineClearance = machineClearance };
            if (part?.Entities != null)
            {
                foreach (Entity entity in part.Entities.OwnedEntities)
                {
                    Brep body = entity as Brep;
                    if (body == null)
                    {
                        if (entity is ICurve || entity is devDept.Eyeshot.Entities.Point)
                        {
                            set.PartNonSolidCount++;
                        }
                        continue;
                    }
                    set.PartBodyCount++;
                    HashSet<int> exempt;
                    contourFaces.TryGetValue(body, out exempt);
                    set.AddBody(body, exempt, field, partSampleSpacing, tolerance);
                }
            }

            Machine machine = project?.Machine;
            if (checkMachine && machine?.ModelFeature?.Model != null)
            {
                // Links in the tool chain are never obstacles, even when they have collision
                // trees. Their names go to ExcludedNames.
                HashSet<Link> toolChain = ToolChain(machine);
                foreach (Link link in machine.ModelFeature.Model.Links)
                {
                    // Links without collision trees are skipped silently and are not counted in
                    // any list.
                    if (link?.CollisionTrees == null || link.CollisionTrees.Count == 0)
                    {
                        continue;
                    }
                    if (toolChain.Contains(link))
                    {
                        set.ExcludedNames.Add(link.Name);
                        continue;
                    }
                    // ApplyPose finds a collider's frame by its link name, so a collider for an
                    // unnamed link could never be posed. Such a link is recorded as uncovered
                    // instead.
                    if (string.IsNullOrEmpty(link.Name))
                    {
                        set.UncoveredNames.Add("(unnamed link)");
                        continue;
                    }
                    set.MachineLinkCount++;
                    foreach (CollisionTree tree in link.CollisionTrees)
                    {
                        // Each collision tree gets its own collider, all named after the link. A
                        // link with three trees adds three colliders but counts once in
                        // MachineLinkCount.
                        set.m_MachineColliders.Add(new TransformedToolCollider(link.Name, tree, field, obstacleSampleSpacing));
                    }
                }
            }
            return set;
        }

        /// <summary>
        /// Poses the machine colliders: each link's global frame at the station against the part frame there.
        /// </summary>
        public void ApplyPose(Dictionary<string, Frame> linkFrames, Frame partFrame)
        {
            // With either input missing, every machine collider keeps the pose it already had.
            if (linkFrames == null || partFrame == null)
            {
                return;
            }
            foreach (TransformedToolCollider collider in m_MachineColliders)
            {
                Frame frame;
                // A collider whose link has no frame for this station also keeps its previous
                // pose. The colliders of one link all take the same frame.
                if (linkFrames.TryGetValue(collider.DiagnosticName, out frame) && frame != null)
                {
                    collider.SetPose(frame, partFrame);
                }
            }
        }

        public ToolProximity Evaluate(ToolPlacement3D placement, EngagementZone engagement, double clearance, double stopBelow)
        {
            return Nearest(m_PartColliders.Cast<IGrindingCollider>(), placement, engagement, clearance, stopBelow);
        }

        public OffenderStatistics SurveySides(ToolPlacement3D placement, EngagementZone engagement, double clearance)
        {
            return Merge(m_PartColliders.Select(c => c.SurveySides(placement, engagement, clearance)));
        }

        /// <summary>
        /// Face indices are split by membership in exemptFaces. Example: spacing 0.5 and tolerance
        /// 0.01 give a chordal error of max(0.01, 0.05) = 0.05. Spacing 0.05 gives max(0.01, 0.005)
        /// = 0.01. When there are exempt faces, the full mesh only serves to confirm that the body
        /// tessellates at all. The colliders are then built from the faces' own tessellations.
        /// </summary>
        private void AddBody(Brep body, HashSet<int> exemptFaces, ToolDistanceField field, double spacing, double tolerance)
        {
            List<int> exempt = new List<int>();
            List<int> others = new List<int>();
            for (int i = 0; i < body.Faces.Length; i++)
            {
                (exemptFaces != null && exemptFaces.Contains(i) ? exempt : others).Add(i);
            }
            double chordal = Math.Max(tolerance, spacing * c_ChordalShare);
            Mesh full = body.ConvertToMesh(chordal, 0.0, Mesh.natureType.Plain, true);
            if (full == null || full.Triangles == null || full.Triangles.Length == 0)
            {
                return;
            }
            if (exempt.Count == 0)
            {
                PartTriangles += full.Triangles.Length;
                m_PartColliders.Add(new MeshToolCollider(new CollisionTree(full), field, spacing));
                return;
            }
            // Either mesh can be null. For example, a body whose faces are all exempt yields only
            // the exempt collider.
            Mesh held = FacesMesh(body, others, chordal);
            Mesh exemptMesh = FacesMesh(body, exempt, chordal);
            if (held != null)
            {
                PartTriangles += held.Triangles.Length;
                m_PartColliders.Add(new MeshToolCollider(new CollisionTree(held), field, spacing));
            }
            if (exemptMesh != null)
            {
                PartExemptTriangles += exemptMesh.Triangles.Length;
                // The exempt collider is the only one built with the extra false argument. It
                // carries the faces the contour lies on.
                m_PartColliders.Add(new MeshToolCollider(new CollisionTree(exemptMesh), field, spacing, false));
            }
        }

        /// <summary>The tessellation of the given faces as one mesh, or null when they have none.</summary>
        private static Mesh FacesMesh(Brep body, List<int> faces, double chordal)
        {
            List<Point3D> vertices = new List<Point3D>();
            List<IndexTriangle> triangles = new List<IndexTriangle>();
            foreach (int index in faces)
            {
                Brep.Face face = body.Faces[index];
                if (face?.Tessellation == null)
                {
                    continue;
                }
                foreach (Mesh piece in new Mesh[] { face.Tessellation })
                {
                    if (piece?.Vertices == null || piece.Triangles == null)
                    {
                        continue;
                    }
                    // Each face's triangle indices are shifted by the number of vertices already
                    // gathered. If the first face brought 4 vertices, the next face's triangle
                    // (0,1,2) becomes (4,5,6). Vertices on shared edges are not merged.
                    int offset = vertices.Count;
                    vertices.AddRange(piece.Vertices);
                    foreach (IndexTriangle t in piece.Triangles)
                    {
                        triangles.Add(new IndexTriangle(t.V1 + offset, t.V2 + offset, t.V3 + offset));
                    }
                }
            }
            // The result is null when none of the listed faces has triangles.
            return triangles.Count == 0 ? null : new Mesh(vertices.ToArray(), triangles.ToArray());
        }

        /// <summary>The links from the tool attachment up to the root: they carry the wheel and are not obstacles.</summary>
        private static HashSet<Link> ToolChain(Machine machine)
        {
            HashSet<Link> chain = new HashSet<Link>();
            // The walk starts at the parent of the tool attachment and climbs through
            // ParentElement, adding only Link elements. The set is empty when there is no
            // attachment.
            IModelElement element = machine.ToolAttachment?.Parent;
            while (element != null)
            {
                Link link = element as Link;
                if (link != null && !chain.Add(link))
                {
                    // A link that is already in the set means the parent chain loops, so the walk
                    // stops there.
                    break;
                }
                element = element.ParentElement;
            }
            return chain;
        }

        /// <summary>
        /// Combines several colliders into one answer. The collider with the smallest collision
        /// distance supplies the collision part and point. A strictly smaller distance is needed to
        /// replace it, so a tie keeps the earlier collider. The engaged distance is the minimum
        /// over the colliders visited, and the sample counts are summed.
        /// </summary>
        private static ToolProximity Nearest(IEnumerable<IGrindingCollider> colliders, ToolPlacement3D placement,
            EngagementZone engagement, double clearance, double stopBelow)
        {
            ToolProximity best = ToolProximity.Clear;
            double engaged = double.PositiveInfinity;
            int samples = 0;
            int collisionSamples = 0;
            List<OffenderStatistics> offenders = new List<OffenderStatistics>();
            foreach (IGrindingCollider collider in colliders)
            {
                ToolProximity p = collider.Evaluate(placement, engagement, clearance, stopBelow);
                samples += p.SampleCount;
                collisionSamples += p.CollisionSamples;
                engaged = Math.Min(engaged, p.EngagedDistance);
                offenders.Add(p.Offenders);
                if (p.CollisionDistance < best.CollisionDistance)
                {
                    best = p;
                }
                // Once the best distance reaches stopBelow, the remaining colliders are not
                // evaluated. Example: with stopBelow 0 and results 2.0 then -0.3, the loop stops
                // after the second collider, and the counts cover only those two.
                if (best.CollisionDistance <= stopBelow)
                {
                    break;
                }
            }
            // When no collider sampled anything, including when there are no colliders, the result
            // is ToolProximity.Clear.
            return samples == 0
                ? ToolProximity.Clear
                : new ToolProximity(engaged, best.CollisionDistance, best.CollisionPart, best.CollisionPointInToolFrame,
                    collisionSamples, samples, Merge(offenders));
        }

        private static OffenderStatistics Merge(IEnumerable<OffenderStatistics> all)
        {
            int above = 0, below = 0, level = 0;
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            Vec3 sum = new Vec3();
            foreach (OffenderStatistics s in all)
            {
                // Statistics with no offenders are skipped, so their heights and mean point never
                // affect the result.
                int count = s.Above + s.Below + s.Level;
                if (count == 0)
                {
                    continue;
                }
                above += s.Above;
                below += s.Below;
                level += s.Level;
                min = Math.Min(min, s.MinHeight);
                max = Math.Max(max, s.MaxHeight);
                // The mean point is weighted by each statistic's offender count. Counts 2 at
                // (0,0,0) and 1 at (3,0,0) give a sum of (3,0,0), and 3/3 gives a mean of (1,0,0).
                sum = sum + s.MeanPoint * count;
            }
            int total = above + below + level;
            return total == 0 ? OffenderStatistics.Empty : new OffenderStatistics(above, below, level, min, max, sum * (1.0 / total));
        }

        /// <summary>The machine's colliders as one collider, the machine clearance added to the given one.</summary>
        private sealed class MachineCollider : IGrindingCollider
        {
            /// <summary>
            /// Reads the set's live machine collider list, so it reflects ApplyPose. It adds the
            /// machine clearance in both queries: a clearance of 1.0 with a machine clearance of
            /// 2.0 checks at 3.0.
            /// </summary>
            private readonly GrindingObstacleSet m_Set;

            public MachineCollider(GrindingObstacleSet set)
            {
                m_Set = set;
            }

            public ToolProximity Evaluate(ToolPlacement3D placement, EngagementZone engagement, double clearance, double stopBelow)
            {
                return Nearest(m_Set.m_MachineColliders.Cast<IGrindingCollider>(), placement, engagement,
                    clearance + m_Set.m_MachineClearance, stopBelow);
            }

            public OffenderStatistics SurveySides(ToolPlacement3D placement, EngagementZone engagement, double clearance)
            {
                return Merge(m_Set.m_MachineColliders.Select(c => c.SurveySides(placement, engagement, clearance + m_Set.m_MachineClearance)));
            }
        }
    }
}
