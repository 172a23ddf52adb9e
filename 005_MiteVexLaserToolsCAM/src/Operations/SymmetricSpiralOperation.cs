/*
 * Builds a laser toolpath that winds a helix around a reference axis over a set of faces, and
 * stores the settings that shape it. Compute picks the face set and calls BuildSpiralPieces, which
 * ray-casts helix points onto one merged triangle mesh. Each resulting piece becomes a path of
 * linear moves in the CAM group's frame, with the tilt angles spread over the total spiral length.
 * BuildConnectionMoves then links each path to the one before it. The constructors, Clone and the
 * XML read/write pair carry the same settings between instances and files, and Compute rebuilds
 * the group from empty only while Dirty is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// The spiral is sampled on a mesh of the selected faces, then emitted as Path nodes with
    /// ConnectionPath nodes between them inside CAMGroup.
    /// </summary>
    public class SymmetricSpiralOperation : FaceSetOperation, ICloneable, IGeometryAxisParent
    {
        /// <summary>
        /// Name looked up in FaceSetsByName when FaceSet is null or has no faces.
        /// </summary>
        public string FaceSetName = "SpiralBody";

        public double CIPMinArcLength { get; set; } = 0.5;
        public int CIPMinPoints { get; set; } = 4;
        public double CIPTolerance { get; set; } = 0.05;
        public double ConnectionFeed { get; set; } = 2000;
        private double m_ContourFeed = 100;
        public double ContourTolerance { get; set; } = 0.01;
        public double LeadInFeed { get; set; } = 100;
        public double LeadOutFeed { get; set; } = 100;
        public double SafeRetractDistance { get; set; } = 10;
        public double SafeRetractFeed { get; set; } = 200;

        /// <summary>
        /// Height gained along the axis per full turn of the helix; zero or negative makes
        /// BuildSpiralPieces return no pieces.
        /// </summary>
        public double SpiralPitch { get; set; } = 1.0;

        /// <summary>
        /// Sets only ApproachRetractSettings; AngleLimits and TechnologySettings stay as the base
        /// constructor leaves them.
        /// </summary>
        protected SymmetricSpiralOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities)
            : base(n, p, camGroup, entities) { ApproachRetractSettings = new ApproachRetractSettings(); }

        /// <summary>
        /// Copy constructor used by Clone: technology, approach/retract settings, frame, axis and
        /// angle limits are built as new objects, so editing the copy leaves the source's versions
        /// of these untouched.
        /// </summary>
        public SymmetricSpiralOperation(SymmetricSpiralOperation other) : base(other)
        {
            // Technology
            TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;

            // Feeds
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            // TechnologySettings is assigned above, so when the source has one this writes into
            // the copy's TechnologySettings.FeedRate rather than m_ContourFeed.
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;

            InvertToolpath = other.InvertToolpath;

            // Built field by field so the copy gets its own settings object instead of sharing the
            // source's.
            ApproachRetractSettings = new ApproachRetractSettings
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };

            RotationCenterFrame = other.RotationCenterFrame?.Copy();
            // The cast yields null if Clone returns anything other than a CAMGeometryAxis.
            ReferenceGeometryAxis = other.ReferenceGeometryAxis?.Clone() as CAMGeometryAxis;

            GenerateArcs = other.GenerateArcs;
            ApproximateCIPs = other.ApproximateCIPs;
            CIPTolerance = other.CIPTolerance;
            CIPMinPoints = other.CIPMinPoints;
            CIPMinArcLength = other.CIPMinArcLength;

            ContourTolerance = other.ContourTolerance;

            // Copied through NormalAngleLimit's own copy constructor, so this expects the source
            // to have AngleLimits set.
            AngleLimits = new NormalAngleLimit(other.AngleLimits);

            SideAngleStart = other.SideAngleStart;
            AdvancingAngleStart = other.AdvancingAngleStart;
            SideAngleEnd = other.SideAngleEnd;
            AdvancingAngleEnd = other.AdvancingAngleEnd;

            SpiralPitch = other.SpiralPitch;
            ShellOffset = other.ShellOffset;
        }

        public SymmetricSpiralOperation(string n, Project p) : base(n, p)
        {
            // A new operation gets fresh technology settings named after the operation, e.g.
            // "Spiral1 technology".
            TechnologySettings = Settings.TechnologySettings.CreateForNewOperation(p, $"{n} technology");
            ApproachRetractSettings = new ApproachRetractSettings();
            AngleLimits = new NormalAngleLimit();
        }

        public SymmetricSpiralOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData)
        {
            // Reads the scalar settings, technology and approach/retract first; the axis and angle
            // limits are child elements handled below.
            ReadPropertiesFromXElement(elmt, ctx);

            var geoAxisElmt = elmt.Element("ReferenceGeometryAxis");
            if (geoAxisElmt != null)
                ReferenceGeometryAxis = new CAMGeometryAxis(geoAxisElmt, ctx);

            var angleLimitElmt = elmt.Element("AngleLimits");
            // A file without an AngleLimits element still gets a default limit object, so
            // AngleLimits is non-null after loading.
            AngleLimits = angleLimitElmt != null ? new NormalAngleLimit(angleLimitElmt, ctx) : new NormalAngleLimit();
        }

        // ── Properties ────────────────────────────────────────────────────────────

        public Frame RotationCenterFrame { get; set; }
        public CAMGeometryAxis ReferenceGeometryAxis { get; set; }
        /// <summary>
        /// Axis direction used for heights and the helix frame; it reads through
        /// ReferenceGeometryAxis, so that must be set before BuildSpiralPieces runs.
        /// </summary>
        private Vector3D RotationAxisVector => ReferenceGeometryAxis.AxisVector;
        public NormalAngleLimit AngleLimits { get; set; }
        public ApproachRetractSettings ApproachRetractSettings { get; set; }
        public bool InvertToolpath { get; set; }
        public bool ApproximateCIPs { get; set; }

        public TechnologySettings TechnologySettings { get; set; }
        /// <summary>
        /// Null when there are no technology settings or the preset is empty or whitespace;
        /// otherwise the preset name.
        /// </summary>
        public string TechnologyTableName
        {
            get
            {
                if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset))
                    return null;
                return TechnologySettings.LaserTechPreset;
            }
        }

        /// <summary>
        /// With technology settings present the feed lives in TechnologySettings.FeedRate, and
        /// m_ContourFeed is only the fallback when none exist.
        /// </summary>
        public double ContourFeed
        {
            get { return TechnologySettings != null ? TechnologySettings.FeedRate : m_ContourFeed; }
            set
            {
                if (TechnologySettings != null)
                    TechnologySettings.FeedRate = value;
                else
                    m_ContourFeed = value;
            }
        }

        public bool GenerateArcs { get; set; }
        /// <summary>
        /// Distance the toolpath is lifted off the faces along the outward normal; a negative value
        /// moves it inward by the same rule.
        /// </summary>
        public double ShellOffset { get; set; }

        /// <summary>
        /// The four tilt angles are in degrees; Compute converts them to radians in its Lerp.
        /// </summary>
        public double AdvancingAngleStart { get; set; }
        public double SideAngleStart { get; set; }
        public double AdvancingAngleEnd { get; set; }
        public double SideAngleEnd { get; set; }

        // ── Methods ───────────────────────────────────────────────────────────────

        public override void HandlePartReplacement(PartReplacement replacement)
        {
            // Lets the base, the reference axis (if any) and the approach/retract settings each
            // remap their references to the replacement part.
            base.HandlePartReplacement(replacement);
            ReferenceGeometryAxis?.HandlePartReplacement(replacement);
            ApproachRetractSettings.HandlePartReplacement(replacement);
        }

        /// <summary>
        /// Returns a copy built by the copy constructor, with the nested settings objects
        /// duplicated.
        /// </summary>
        public object Clone() { return new SymmetricSpiralOperation(this); }

        /// <summary>
        /// Builds the spiral on the rotationally symmetric faces of the face set: a helix about the
        /// reference axis that climbs SpiralPitch per turn from the lowest to the highest point of
        /// the faces along the axis. Each helix point is where a ray from outside, at that height
        /// and angle and pointing at the axis, first meets the faces; it is lifted off the face by
        /// ShellOffset along the face normal, which is also the tool direction. The side and
        /// advancing angles run from their start to their end values along the spiral. Where the
        /// rays miss the faces the spiral is broken, and the pieces are linked by connection moves.
        /// InvertToolpath runs the spiral from the top down. The moves run at ContourFeed.
        /// </summary>
        public override void Compute()
        {
            // Does nothing when already up to date; the flag is cleared only at the end, so an
            // early return on missing faces leaves it set.
            if (!Dirty) return;

            CAMGroup.Name = this.Name;
            // Clearing first means each compute replaces the old paths instead of adding to them.
            CAMGroup.Clear();

            FaceSet faceSet = FaceSet;
            // Falls back to the named face set only when the assigned one is null or empty; a
            // failed lookup leaves faceSet null.
            if ((faceSet == null || faceSet.Faces.Count == 0) && !FaceSetsByName.TryGetValue(FaceSetName, out faceSet))
                faceSet = null;
            if (faceSet == null || faceSet.Faces.Count == 0)
            {
                Serilog.Log.Warning("{Name}: no faces to build the spiral on.", Name);
                return;
            }

            // pieces[k][i] and normals[k][i] are paired point and normal and must stay aligned
            // through every later step.
            var pieces = BuildSpiralPieces(faceSet, out var normals);
            if (InvertToolpath)
            {
                // Reversing the piece order and then every piece and normal list runs the whole
                // spiral backwards while keeping each point paired with its normal.
                pieces.Reverse();
                normals.Reverse();
                pieces.ForEach(p => p.Reverse());
                normals.ForEach(n => n.Reverse());
            }

            // The faces are in the part's coordinates; the moves are in the CAM group's.
            var partFrame = Part?.GlobalFrame ?? new Frame();
            // Points go part-local to global to group-local, and normals use the vector versions,
            // so moves land correctly when the part and group frames differ.
            var groupFrame = CAMGroup.GlobalFrame;

            // Total length over all pieces is the base for the tilt fractions below.
            var totalLength = pieces.Sum(PathLength);
            var doneLength = 0.0;
            var idx = 0;
            CAMGroup previous = null;
            for (var k = 0; k < pieces.Count; k++)
            {
                var points = pieces[k];
                var moves = new List<ACAMMove>();
                // A piece of n points yields n - 1 linear moves, each carrying the normals at both
                // of its ends.
                for (var i = 1; i < points.Count; i++)
                {
                    moves.Add(new LinearMove(Project,
                        groupFrame.ToLocalPoint(partFrame.ToGlobalPoint(points[i - 1])),
                        groupFrame.ToLocalPoint(partFrame.ToGlobalPoint(points[i])),
                        groupFrame.ToLocalVector(partFrame.ToGlobalVector(normals[k][i - 1])),
                        groupFrame.ToLocalVector(partFrame.ToGlobalVector(normals[k][i])))
                    {
                        FeedRate = ContourFeed,
                        Rapid = false,
                    });
                }

                // The tilt runs from the start angles at the start of the spiral to the end angles
                // at its end, over all pieces together.
                var length = PathLength(points);
                // Worked example: pieces of length 30 and 10 give f0..f1 of 0..0.75 for the first
                // and 0.75..1 for the second, so with SideAngleStart 0 and SideAngleEnd 20 they
                // tilt 0°→15° and 15°→20°.
                var f0 = totalLength > 0 ? doneLength / totalLength : 0;
                var f1 = totalLength > 0 ? (doneLength + length) / totalLength : 1;
                doneLength += length;
                // Interpolates in degrees and returns radians.
                double Lerp(double a, double b, double f) => (a + (b - a) * f) / 180.0 * Math.PI;
                // With all four angles zero the normals are left exactly as sampled.
                if (SideAngleStart != 0 || SideAngleEnd != 0 || AdvancingAngleStart != 0 || AdvancingAngleEnd != 0)
                {
                    MoveAdjustmentUtil.RotateNormals(moves,
                        Lerp(SideAngleStart, SideAngleEnd, f0), Lerp(SideAngleStart, SideAngleEnd, f1),
                        Lerp(AdvancingAngleStart, AdvancingAngleEnd, f0), Lerp(AdvancingAngleStart, AdvancingAngleEnd, f1));
                }

                // Paths and connections share the idx counter, so numbering follows the order
                // nodes are created.
                var path = new CAMElements.Path("Spiral", idx++, Project, moves.ToArray());
                CAMGroup.Add(path);
                if (previous != null)
                {
                    // Connects the last move of the previous path to the first move of this one;
                    // the connection is inserted at this path's index, which puts it between the
                    // two.
                    var connection = BuildConnectionMoves(previous, path, ref idx);
                    if (connection.Count > 0)
                        CAMGroup.Insert(CAMGroup.IndexOf(path), (ACAMNode)new ConnectionPath(idx++, Project, connection));
                }
                previous = path;
            }

            // Inserts the group into its parent only when a parent exists and does not already
            // contain it, so repeated computes do not add it twice.
            if (m_ParentElement != null && !m_ParentElement.Contains(this.CAMGroup))
                this.InsertCAMGroup();

            // Marks the operation up to date only after all paths and connections are in the
            // group.
            this.Dirty.Value = false;
        }

        /// <summary>
        /// The helix over the faces, in the part's coordinates: pieces of points lifted by
        /// ShellOffset, with the outward face normal at each point.
        /// </summary>
        private List<List<Point3D>> BuildSpiralPieces(FaceSet faceSet, out List<List<Vector3D>> normals)
        {
            // One triangle mesh of all faces, for the ray casts.
            var mesh = new g3.DMesh3();
            // Every face is triangulated and appended to one mesh so a single tree answers each
            // ray.
            foreach (var camFace in faceSet.Faces)
            {
                var faceMesh = camFace.Face.ConvertToMesh(Mesh.natureType.Plain, camFace.Body, false);
                // Face triangles index their own vertex list, so they are shifted by the count of
                // vertices already in the mesh.
                var first = mesh.VertexCount;
                foreach (var v in faceMesh.Vertices)
                    mesh.AppendVertex(new g3.Vector3d(v.X, v.Y, v.Z));
                foreach (var t in faceMesh.Triangles)
                    mesh.AppendTriangle(first + t.V1, first + t.V2, first + t.V3);
            }
            var tree = new g3.DMeshAABBTree3(mesh);
            // The tree must be built before FindNearestHitTriangle is called on it.
            tree.Build();

            var axisRoot = ReferenceGeometryAxis.Axis.StartPoint;
            var axis = RotationAxisVector;
            // e1 is the X axis with its component along the axis removed; when the axis is
            // parallel to X this is near zero and Y is used instead.
            var e1 = Vector3D.AxisX - axis * Vector3D.Dot(Vector3D.AxisX, axis);
            if (e1.Length < 1e-6)
                e1 = Vector3D.AxisY - axis * Vector3D.Dot(Vector3D.AxisY, axis);
            e1.Normalize();
            // e1 and e2 span the plane across the axis; angle 0 points along e1.
            var e2 = Vector3D.Cross(axis, e1);

            // Height range along the axis and the largest distance from it.
            double hMin = double.MaxValue, hMax = double.MinValue, rMax = 0;
            // h is the signed height of a vertex along the axis from its start point, and the
            // remainder of r is its radial offset.
            foreach (var v in mesh.Vertices())
            {
                var r = new Point3D(v.x, v.y, v.z) - axisRoot;
                var h = Vector3D.Dot(r, axis);
                hMin = Math.Min(hMin, h);
                hMax = Math.Max(hMax, h);
                rMax = Math.Max(rMax, (r - axis * h).Length);
            }

            var pieces = new List<List<Point3D>>();
            normals = new List<List<Vector3D>>();
            // No triangles, a non-positive pitch or all vertices on the axis give an empty result
            // before any rays are cast.
            if (mesh.TriangleCount == 0 || SpiralPitch <= 0 || rMax <= 0)
                return pieces;

            // The rays stay just inside the height range, off the faces' own edges. The angle step
            // keeps the chord of a turn at the largest radius within ContourTolerance.
            var eps = Math.Min(ContourTolerance, (hMax - hMin) / 1000.0);
            // Example: a height span of 50 with ContourTolerance 0.01 gives eps = min(0.01, 0.05)
            // = 0.01.
            var h0 = hMin + eps;
            var h1 = hMax - eps;
            // 2·acos(1 − tol/r) is the angle whose chord stays within tol of the arc at radius r;
            // for rMax 20 and tol 0.01 this is about 0.0632 rad. The Max(-1, …) keeps acos defined
            // when tol exceeds 2·rMax.
            var step = 2.0 * Math.Acos(Math.Max(-1, 1.0 - Math.Max(ContourTolerance, 1e-6) / rMax));
            // Clamped to between 0.5° and 22.5° per sample, so tiny tolerances cannot blow up the
            // sample count and coarse ones still follow the surface.
            step = Math.Max(2.0 * Math.PI / 720.0, Math.Min(2.0 * Math.PI / 16.0, step));
            // Turns equal height span divided by pitch; e.g. a span of 9.98 at pitch 1 gives 9.98
            // turns, about 62.7 rad.
            var totalAngle = h1 > h0 ? (h1 - h0) / SpiralPitch * 2.0 * Math.PI : 0;
            // With the numbers above, 62.7 / 0.0632 rounds up to about 992 steps, and the loop
            // casts count + 1 rays.
            var count = (int)Math.Ceiling(totalAngle / step);

            List<Point3D> piece = null;
            List<Vector3D> pieceNormals = null;
            for (var i = 0; i <= count; i++)
            {
                // Angle and height both grow linearly with i, which is what makes the samples a
                // helix.
                var angle = count > 0 ? totalAngle * i / count : 0;
                var h = h0 + (h1 - h0) * (count > 0 ? (double)i / count : 0);
                var dir = e1 * Math.Cos(angle) + e2 * Math.Sin(angle);
                // The ray starts 2·rMax + 1 from the axis, beyond every vertex, and points back at
                // it, so its first hit is the outermost face at that angle.
                var origin = axisRoot + axis * h + dir * (rMax * 2 + 1);
                var ray = new g3.Ray3d(new g3.Vector3d(origin.X, origin.Y, origin.Z), new g3.Vector3d(-dir.X, -dir.Y, -dir.Z));
                var tid = tree.FindNearestHitTriangle(ray);
                // A found triangle is still checked with an exact intersection, and no hit counts
                // as a miss.
                var hit = tid == g3.DMesh3.InvalidID ? null : g3.MeshQueries.TriangleIntersection(mesh, tid, ray);
                if (hit == null || !hit.Result)
                {
                    // A miss ends the current piece.
                    piece = null;
                    continue;
                }

                var n = mesh.GetTriNormal(tid);
                var normal = new Vector3D(n.x, n.y, n.z);
                // The triangle normal is flipped to point away from the axis, so ShellOffset
                // always lifts outward whatever the triangle winding.
                if (Vector3D.Dot(normal, dir) < 0)
                    normal = -normal;
                // RayParameter is the distance along the ray to the hit; the offset is then added
                // along the outward normal.
                var p = origin + (-dir) * hit.RayParameter + normal * ShellOffset;

                // The first hit after a miss, or the first hit overall, starts a new piece and its
                // matching normal list.
                if (piece == null)
                {
                    piece = new List<Point3D>();
                    pieceNormals = new List<Vector3D>();
                    pieces.Add(piece);
                    normals.Add(pieceNormals);
                }
                piece.Add(p);
                pieceNormals.Add(normal);
            }

            // A piece of one point gives no move.
            for (var k = pieces.Count - 1; k >= 0; k--)
            {
                // Walking backwards keeps the indices valid while removing, and normals are
                // removed at the same index to stay aligned.
                if (pieces[k].Count < 2)
                {
                    pieces.RemoveAt(k);
                    normals.RemoveAt(k);
                }
            }
            return pieces;
        }

        private static double PathLength(List<Point3D> points)
        {
            var length = 0.0;
            for (var i = 1; i < points.Count; i++)
                length += points[i - 1].DistanceTo(points[i]);
            return length;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(elmt, ctx);

            // AngleLimits is written unconditionally, so it must be non-null when saving.
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));

            // The reference axis is written only with a context; without one the element carries
            // no axis.
            if (ctx != null)
            {
                if (ReferenceGeometryAxis != null)
                    elmt.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
            }

            return elmt;
        }

        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);

            // A file without technology settings gets fresh ones, so TechnologySettings is never
            // null after reading.
            var techElmt = elmt.Element("TechnologySettings");
            TechnologySettings = techElmt != null
                ? new TechnologySettings(techElmt, ctx)
                : Settings.TechnologySettings.CreateForNewOperation(this.Project, this.Name + " technology");
            // The loaded settings are tied to this operation's project.
            TechnologySettings.Project = this.Project;

            SafeRetractDistance = elmt.DoubleAttribute("SafeRetractDistance", 0);
            SafeRetractFeed = elmt.DoubleAttribute("SafeRetractFeed", 0);
            ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed", 0);
            // TechnologySettings is always set by this point, so the stored feed goes into its
            // FeedRate.
            ContourFeed = elmt.DoubleAttribute("ContourFeed", 0);
            LeadInFeed = elmt.DoubleAttribute("LeadInFeed", 0);
            LeadOutFeed = elmt.DoubleAttribute("LeadOutFeed", 0);

            GenerateArcs = elmt.BoolAttribute("GenerateArcs", false);
            ApproximateCIPs = elmt.BoolAttribute("ApproximateCIPs", false);
            CIPTolerance = elmt.DoubleAttribute("CIPTolerance", 0);
            CIPMinPoints = elmt.IntAttribute("CIPMinPoints", 0);
            CIPMinArcLength = elmt.DoubleAttribute("CIPMinArcLength", 0);

            InvertToolpath = elmt.BoolAttribute("InvertToolpath", false);

            // Missing attributes fall back to 0 for feeds and CIP values, but ContourTolerance
            // defaults to 0.01 and SpiralPitch to 1.0.
            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);

            // Approach/retract settings are always rebuilt from the ApproachRetract child element.
            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);

            // Read start angles (backward compat: old key names "AdvancingAngle"/"SideAngle")
            SideAngleStart = elmt.DoubleAttribute("SideAngle", 0);
            // Start angles use the keys "SideAngle" and "AdvancingAngle", the same keys
            // WritePropertiesToXElement writes.
            AdvancingAngleStart = elmt.DoubleAttribute("AdvancingAngle", 0);

            // Read end angles (new; defaults to start for old files)
            SideAngleEnd = elmt.DoubleAttribute("SideAngleEnd", SideAngleStart);
            // When an end angle is absent it equals its start, so the tilt stays constant along
            // the spiral.
            AdvancingAngleEnd = elmt.DoubleAttribute("AdvancingAngleEnd", AdvancingAngleStart);

            // Read at its default of 1.0 when absent, which keeps BuildSpiralPieces from returning
            // nothing.
            SpiralPitch = elmt.DoubleAttribute("SpiralPitch", 1.0);
            ShellOffset = elmt.DoubleAttribute("ShellOffset", 0.0);
        }

        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            // Technology is stored as a child element, read back by ReadPropertiesFromXElement.
            if (TechnologySettings != null)
                elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));

            elmt.SetAttributeValue("SafeRetractDistance", SafeRetractDistance);
            elmt.SetAttributeValue("SafeRetractFeed", SafeRetractFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("LeadInFeed", LeadInFeed);
            elmt.SetAttributeValue("LeadOutFeed", LeadOutFeed);
            elmt.SetAttributeValue("InvertToolpath", InvertToolpath);
            elmt.SetAttributeValue("GenerateArcs", GenerateArcs);
            elmt.SetAttributeValue("ApproximateCIPs", ApproximateCIPs);
            elmt.SetAttributeValue("CIPTolerance", CIPTolerance);
            elmt.SetAttributeValue("CIPMinPoints", CIPMinPoints);
            elmt.SetAttributeValue("CIPMinArcLength", CIPMinArcLength);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            // Start angles are written under the keys without "Start", matching the reader.
            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngleStart);
            elmt.SetAttributeValue("SideAngle", SideAngleStart);
            elmt.SetAttributeValue("AdvancingAngleEnd", AdvancingAngleEnd);
            elmt.SetAttributeValue("SideAngleEnd", SideAngleEnd);
            elmt.SetAttributeValue("SpiralPitch", SpiralPitch);
            elmt.SetAttributeValue("ShellOffset", ShellOffset);

            // Serializes ApproachRetractSettings, so it must be non-null when saving.
            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
        }

        /// <summary>
        /// Builds the moves from the end of path a to the start of path b: lift, traverse and
        /// descend. Each move created also advances idx.
        /// </summary>
        protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
        {
            // The last move of the earlier path and the first move of the next one define the two
            // endpoints.
            ACAMMove endOfOriginal = a.GetElements<ACAMMove>(true, false).Last();
            ACAMMove startOfNext = b.GetElements<ACAMMove>(true, false).First();

            // Four frames: end, lifted end, lifted start, start. Without a retract these pair up
            // as duplicates and collapse.
            var connFrames = new List<Frame> {
                endOfOriginal.GlobalEndFrame.Copy(),
                endOfOriginal.GlobalEndFrame.Copy(),
                startOfNext.GlobalStartFrame.Copy(),
                startOfNext.GlobalStartFrame.Copy(),
            };

            // Create space to retract
            if (SafeRetractDistance > 0)
            {
                // Only the middle two are lifted, along each frame's own Z (the tool direction),
                // by SafeRetractDistance.
                connFrames[1].Translate(connFrames[1].Z * SafeRetractDistance);
                connFrames[2].Translate(connFrames[2].Z * SafeRetractDistance);
            }

            // Convert to local frames
            for (int i = 0; i < connFrames.Count; i++)
                connFrames[i] = GlobalFrame.ToLocalFrame(connFrames[i]);

            // Remove consecutive duplicates
            var frmComparer = new FrameComparer(0.001, 0.03490658503988659);
            // When neighbours match, the earlier one is dropped. With no retract, 0=1 and 2=3
            // leave two frames and one move; if the paths also meet at the same pose, one frame
            // and no moves are left.
            for (int i = connFrames.Count - 1; i > 0; i--)
                if (frmComparer.Equals(connFrames[i], connFrames[i - 1])) connFrames.RemoveAt(i - 1);

            List<ACAMMove> ret = new List<ACAMMove>();
            // A single remaining frame means the paths already meet, so no connection is needed.
            if (connFrames.Count == 1) return ret;

            // Each consecutive frame pair becomes a rapid linear move carrying the Z of both
            // frames as its normals.
            for (int i = 1; i < connFrames.Count; i++)
            {
                ret.Add(new LinearMove(Project, connFrames[i - 1].Root, connFrames[i].Root,
                                       connFrames[i - 1].Z, connFrames[i].Z)
                {
                    FeedRate = 10000.0,
                    Rapid = true,
                    Info = new MoveInfo
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartNormal = (Vector3D)connFrames[i - 1].Z.Clone(),
                        EndNormal = (Vector3D)connFrames[i].Z.Clone()
                    }
                });
                // Each connection move takes one index, on top of the one its ConnectionPath gets
                // in Compute.
                idx++;
            }

            // Set feedrates depending on retract setting
            if (SafeRetractDistance > 0.001)
            {
                // With a real retract, the lift and descent run at SafeRetractFeed and any
                // traverse between them at ConnectionFeed; a retract of at most 0.001 runs every
                // move at ConnectionFeed.
                ret.First().FeedRate = SafeRetractFeed;
                ret.Last().FeedRate = SafeRetractFeed;
                for (int i = 1; i < ret.Count - 1; i++) ret[i].FeedRate = ConnectionFeed;
            }
            else
            {
                for (int i = 0; i < ret.Count; i++) ret[i].FeedRate = ConnectionFeed;
            }

            return ret;
        }
    }
}
