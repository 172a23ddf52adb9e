using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Feature = MiteVex.LaserTools.Core.Features.AFeature;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

using devDept.Eyeshot.Entities;
using devDept.Geometry;
using gs;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// A class that offsets planar faces that are on the parent geometry surface by a certain distance. 
    /// </summary>
    public partial class SymmetricOffsetsOnSurfaceOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation
    {
        #region Members

        public string FaceSetName = "SpiralBody";

        #endregion
        #region Properties

        /// <inheritdoc/>
        public double CIPMinArcLength { get; set; } = 0.5;

        /// <inheritdoc/>
        public int CIPMinPoints { get; set; } = 4;

        /// <inheritdoc/>
        public double CIPTolerance { get; set; } = 0.05;

        /// <inheritdoc/>
        public double ConnectionFeed { get; set; } = 2000;

        private double m_ContourFeed = 100;

        /// <inheritdoc/>
        public double ContourTolerance { get; set; } = 0.01;

        /// <inheritdoc/>
        public int LayerCount { get; set; } = 1;
        /// <inheritdoc/>
        public double LayerHeight { get; set; } = 0.8;

        /// <inheritdoc/>
        public double LeadInFeed { get; set; } = 100;

        /// <inheritdoc/>
        public double LeadOutFeed { get; set; } = 100;

        /// <inheritdoc/>
        public double PathOffset { get; set; } = 1;

        /// <inheritdoc/>
        public double SafeRetractDistance { get; set; } = 10;

        /// <inheritdoc/>
        public double SafeRetractFeed { get; set; } = 200;

        /// <inheritdoc/>
        public double SideAngle { get; set; } = 90;

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor 0.
        /// </summary>
        /// <param name="n">The name of the operation.</param>
        /// <param name="p">The parent project.</param>
        /// <param name="camGroup">The CAM group.</param>
        /// <param name="entities">The CAD entities</param>
        protected SymmetricOffsetsOnSurfaceOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities) :
            base(n, p, camGroup, entities)
        {
            ApproachRetractSettings = new ApproachRetractSettings();
            InitConnectionSettings();
        }


        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="other">The object to copy.</param>
        public SymmetricOffsetsOnSurfaceOperation(SymmetricOffsetsOnSurfaceOperation other) : base(other)
        {
            // TechnologySettings must be copied before ContourFeed below, so the copied feed is
            // written into the new settings object and not into the source's.
            TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;
            InvertToolpath = other.InvertToolpath;
            // Approach and retract values are copied field by field into a new object, so editing
            // the copy leaves the source unchanged.
            ApproachRetractSettings = new ApproachRetractSettings()
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive,
            };
            RotationCenterFrame = other.RotationCenterFrame?.Copy();
            ReferenceGeometryAxis = other.ReferenceGeometryAxis?.Clone() as CAMGeometryAxis;
            GenerateArcs = other.GenerateArcs;
            ApproximateCIPs = other.ApproximateCIPs;
            CIPTolerance = other.CIPTolerance;
            CIPMinPoints = other.CIPMinPoints;
            CIPMinArcLength = other.CIPMinArcLength;
            ContourTolerance = other.ContourTolerance;
            AngleLimits = new NormalAngleLimit(other.AngleLimits);
            SideAngle = other.SideAngle;
            AdvancingAngle = other.AdvancingAngle;
            PathOffset = other.PathOffset;
            ShellOffset = other.ShellOffset;
            LayerCount = other.LayerCount;
            LayerHeight = other.LayerHeight;
            RotationCenterFrame = new Frame();
            StartAngleDeg = other.StartAngleDeg;
           
            // The face set is looked up by name, or created if missing, once the base copy has set
            // Part.
            FaceSet = this.AddOrGetFaceSet(FaceSetName, Part, activate: true);
        }

        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="n">The name of the operation.</param>
        /// <param name="p">The parent project.</param>
        public SymmetricOffsetsOnSurfaceOperation(string n, Project p) : base(n, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            ApproachRetractSettings = new ApproachRetractSettings();
            RotationCenterFrame = new Frame();
            AngleLimits = new NormalAngleLimit();
            InitConnectionSettings();
        }

        /// <summary>
        /// Constructor 2.
        /// </summary>
        /// <param name="elmt">The XElement.</param>.
        /// <param name="ctx">The serialization context.</param>
        /// <param name="camDefData">The CAM definition serialization context.</param>
        public SymmetricOffsetsOnSurfaceOperation(XElement elmt, CAMOperationSerializationContext ctx,
            CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            // This reads TechnologySettings before ContourFeed, so the stored feed ends up in the
            // settings object.
            ReadPropertiesFromXElement(elmt, ctx);
            var ReferenceGeometryAxisXElement = elmt.Element("ReferenceGeometryAxis");

            if (ReferenceGeometryAxisXElement != null)
            {
                ReferenceGeometryAxis = new CAMGeometryAxis(ReferenceGeometryAxisXElement, ctx);
            }
            // As in the copy constructor, the named face set is looked up or created after Part is
            // known from the base read.
            FaceSet = this.AddOrGetFaceSet(FaceSetName, Part, activate: true);

        }

        #endregion
        #region Properties

        /// <summary>
        /// The advancing angle.
        /// </summary>
        public double AdvancingAngle { get; set; }

        /// <inheritdoc/>
        public NormalAngleLimit AngleLimits { get; set; }

        /// <inheritdoc/>
        public ApproachRetractSettings ApproachRetractSettings { get; set; }

        /// <summary>
        /// Tool path direction inversion determines if the direction should be inverted or not. You can invert the
        /// tool path direction by setting its value to true.
        /// </summary>
        public bool InvertToolpath { get; set; }

        /// <summary>
        /// On / off parameter for CIP approximation
        /// </summary>
        public bool ApproximateCIPs { get; set; }

        /// <inheritdoc/>
        public TechnologySettings TechnologySettings { get; set; }

        /// <inheritdoc/>
        public string TechnologyTableName
        {
            get
            {
                // A blank or whitespace preset is reported as null, so callers see either a usable
                // name or nothing.
                return TechnologySettings != null && !string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset)
                    ? TechnologySettings.LaserTechPreset
                    : null;
            }
        }

        /// <inheritdoc/>
        public double ContourFeed
        {
            get
            {
                return TechnologySettings != null ? TechnologySettings.FeedRate : m_ContourFeed;
            }
            set
            {
                if (TechnologySettings != null)
                {
                    TechnologySettings.FeedRate = value;
                }
                else
                {
                    m_ContourFeed = value;
                }
            }
        }

        /// <inheritdoc/>
        public bool GenerateArcs { get; set; }

        /// <summary>
        /// The shell offset.
        /// </summary>
        public double ShellOffset { get; set; }

        /// <summary>
        /// Contains the angle from the global X axis where the spiral will be started.
        /// </summary>
        public double StartAngleDeg { get; set; }

        /// <summary>
        /// Defines the center point of a rotation transform to move the face selection into Y-axis rotational view.
        /// </summary>
        public Frame RotationCenterFrame { get; set; }

        /// <inheritdoc/>
        public CAMGeometryAxis ReferenceGeometryAxis { get; set; }

        /// <inheritdoc/>      
        private Vector3D RotationAxisVector => ReferenceGeometryAxis.AxisVector;

        /// <inheritdoc/>
        public NormalProviderType NormalProviderType
        {
            // The normal provider is always the specified axis, and the setter discards any value
            // given to it.
            get { return NormalProviderType.Cylinder; }
            set { }
        }

        #endregion
        #region  ICloneable Methods

        /// <summary>
        /// Cloning goes through the copy constructor, so the clone gets its own settings objects
        /// and its own face set lookup.
        /// </summary>
        public object Clone()
        {
            return new SymmetricOffsetsOnSurfaceOperation(this);
        }

        #endregion
        #region Public methods
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            // First call the base class method.
            base.HandlePartReplacement(replacement);
            // ReferenceGeometryAxis may be null here, but ApproachRetractSettings is set by every
            // constructor and by every load.
            ReferenceGeometryAxis?.HandlePartReplacement(replacement);
            ApproachRetractSettings.HandlePartReplacement(replacement);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Connections between paths get no approach or retract distance, while connections between
        /// regions approach and retract over 40. The constructors call this so both kinds of
        /// connection start from these values.
        /// </summary>
        private void InitConnectionSettings()
        {
            ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance = 0;
            ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance = 0;
            ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance = 40;
            ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance = 40;
        }

        #endregion
        #region Public methods

        /// <inheritdoc/>
        public override void Compute()
        {
            // Nothing is rebuilt while the operation is clean, and Dirty is cleared only after
            // BuildMoves returns.
            if (!Dirty) return;

            // init parent name
            CAMGroup.Name = this.Name;

            // The CAM group is inserted into the parent only once, so repeated computes do not add
            // it twice.
            if (!m_ParentElement.Contains(this.CAMGroup))
                this.InsertCAMGroup();

            BuildMoves(false);

            this.Dirty.Value = false;
        }

        /// <inheritdoc/>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var xElement = base.ConvertToXElement(ctx);

            WritePropertiesToXElement(xElement, ctx);

            xElement.Add(AngleLimits.ToXElement("AngleLimits", ctx));

            // only write ReferenceGeometryAxis if ctx is not null.
            if (ctx != null && ReferenceGeometryAxis != null)
            {
                xElement.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
            }

            return xElement;
        }

        #endregion
        #region Public methods

        /// <inheritdoc/>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            var technologySettingsXElement = elmt.Element("TechnologySettings");
            if (technologySettingsXElement != null)
            {
                TechnologySettings = new TechnologySettings(technologySettingsXElement, ctx);
            }
            else
            {
                // Project files without a TechnologySettings element get a fresh settings object,
                // so ContourFeed always goes through TechnologySettings after loading.
                TechnologySettings = TechnologySettings.CreateForNewOperation(
                    Project,
                    Name + " technology");
            }
            if (TechnologySettings != null)
            {
                // The settings object is tied to this operation's project whether it was loaded or
                // newly created.
                TechnologySettings.Project = Project;
            }
            SafeRetractDistance = elmt.Attribute("SafeRetractDistance").AsDouble();
            SafeRetractFeed = elmt.Attribute("SafeRetractFeed").AsDouble();
            ConnectionFeed = elmt.Attribute("ConnectionFeed").AsDouble();
            ContourFeed = elmt.Attribute("ContourFeed").AsDouble();
            LeadInFeed = elmt.Attribute("LeadInFeed").AsDouble();
            LeadOutFeed = elmt.Attribute("LeadOutFeed").AsDouble();
            InvertToolpath = elmt.BoolAttribute("InvertToolpath", false);
            GenerateArcs = elmt.Attribute("GenerateArcs").AsBool();
            ApproximateCIPs = elmt.Attribute("ApproximateCIPs").AsBool();
            CIPTolerance = elmt.Attribute("CIPTolerance").AsDouble();
            CIPMinPoints = elmt.Attribute("CIPMinPoints").AsInt();
            CIPMinArcLength = elmt.Attribute("CIPMinArcLength").AsDouble();
            var contourToleranceAttr = elmt.Attribute("ContourTolerance");
            // A missing ContourTolerance falls back to 0.01, the same value as the property
            // default.
            ContourTolerance = contourToleranceAttr != null ? contourToleranceAttr.AsDouble() : 0.01;
            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);

            // Legacy profiles may not have these attributes — fall back to defaults.
            var sideAngleAttr = elmt.Attribute("SideAngle");
            SideAngle = sideAngleAttr != null ? sideAngleAttr.AsDouble() : 90;
            AdvancingAngle = (elmt.Attribute("AdvancingAngle") != null) ? elmt.Attribute("AdvancingAngle").AsDouble() : 0;

            var pathOffsetAttr = elmt.Attribute("PathOffset");
            PathOffset = pathOffsetAttr != null ? pathOffsetAttr.AsDouble() : 1;
            var shellOffsetAttr = elmt.Attribute("ShellOffset");
            ShellOffset = shellOffsetAttr != null ? shellOffsetAttr.AsDouble() : 0;
            // These three attributes are optional. LayerCount and LayerHeight fall back to their
            // current values, which are 1 and 0.8 unless set earlier.
            StartAngleDeg = elmt.DoubleAttribute("StartAngleDeg", 0);

            LayerCount = elmt.IntAttribute("LayerCount", LayerCount);
            LayerHeight = elmt.DoubleAttribute("LayerHeight", LayerHeight);

            // RotationCenterFrame is not stored in the file, so it is always reset to a default
            // frame on load.
            RotationCenterFrame = new Frame();
            var angleLimitsXElement = elmt.Element("AngleLimits");
            // A missing AngleLimits element yields default limits, so AngleLimits is never null
            // after a load.
            if (angleLimitsXElement != null)
            {
                AngleLimits = new NormalAngleLimit(angleLimitsXElement, ctx);
            }
            else
            {
                AngleLimits = new NormalAngleLimit ();
            }
        }

        /// <inheritdoc/>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);
            // The TechnologySettings element is written only when settings exist. On read, a
            // missing element leads to newly created settings.
            if (this.TechnologySettings != null)
            {
                elmt.Add(this.TechnologySettings.ToXElement("TechnologySettings", ctx));
            }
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

            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
            elmt.SetAttributeValue("SideAngle", SideAngle);
            elmt.SetAttributeValue("PathOffset", PathOffset);
            elmt.SetAttributeValue("ShellOffset", ShellOffset);
            elmt.SetAttributeValue("StartAngleDeg", StartAngleDeg);
            elmt.SetAttributeValue("LayerCount", LayerCount);
            elmt.SetAttributeValue("LayerHeight", LayerHeight);

            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));

            // only write ReferenceGeometryAxis if ctx is not null.
            if (ctx != null && ReferenceGeometryAxis != null)
            {
                elmt.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
            }
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Builds the toolpath from the planar faces of the face set: each face's region (outer loop
        /// and holes, in the face's plane) is offset inwards from its boundary in steps of PathOffset
        /// until nothing is left, and every offset ring becomes one closed path. The rings start on
        /// the half-plane at StartAngleDeg about the rotation axis (from the global X axis), run the
        /// other way round with InvertToolpath, and are lifted off the face along its normal by
        /// ShellOffset, plus LayerHeight for each of the LayerCount layers. The tool directions are
        /// radial from the rotation axis (NormalProviderType.Cylinder), tilted by SideAngle and
        /// AdvancingAngle; the rings run at ContourFeed and are linked by BuildConnectionMoves.
        /// With unsorted false the rings of one offset step follow each other by shortest travel;
        /// with unsorted true they keep the order the offset gives them.
        /// </summary>
        /// <param name="unsorted">True to keep the rings of an offset step in the offset's order.</param>
        protected void BuildMoves(bool unsorted)
        {
            CAMGroup.Clear();
            if (FaceSet == null || FaceSet.Faces.Count == 0)
                return;

            var axisRoot = ReferenceGeometryAxis.Axis.StartPoint;
            var axis = RotationAxisVector;
            // The start half-plane: the global X axis turned about the rotation axis by
            // StartAngleDeg (the global Y axis when X runs along the rotation axis).
            var startDir = Vector3D.AxisX - axis * Vector3D.Dot(Vector3D.AxisX, axis);
            if (startDir.Length < 1e-6)
                startDir = Vector3D.AxisY - axis * Vector3D.Dot(Vector3D.AxisY, axis);
            startDir.Normalize();
            var startAngle = StartAngleDeg / 180.0 * Math.PI;
            startDir = startDir * Math.Cos(startAngle) + Vector3D.Cross(axis, startDir) * Math.Sin(startAngle);
            var normalProvider = new CylinderNormalProvider(new Frame(Point3D.Origin, axis), 0.1);

            // The faces are in the part's coordinates; the moves are in the CAM group's.
            var partFrame = Part?.GlobalFrame ?? new Frame();
            var groupFrame = CAMGroup.GlobalFrame;

            // Per face: its normal and its rings, one list of rings per offset step.
            var faceRings = new List<(Vector3D normal, List<List<List<Point3D>>> steps)>();
            foreach (var camFace in FaceSet.Faces)
            {
                var face = camFace.Face;
                if (face?.Surface == null || !face.Surface.IsPlanar(ContourTolerance, out var plane))
                    continue;
                var loops = face.Loops
                    .Select(l => LoopPoints(l, camFace.Body))
                    .Where(l => l.Count > 2)
                    .Select(l => new g3.Polygon2d(l.Select(p => { var uv = plane.Project(p); return new g3.Vector2d(uv.X, uv.Y); })))
                    .ToList();
                var regions = MiteVex.Slicer.GeometryUtil.ConvertToGeneralPolygon(loops, ContourTolerance);

                var steps = new List<List<List<Point3D>>>();
                if (PathOffset > 0)
                {
                    // No ring is left once the step count passes the region's size.
                    var maxSteps = (int)Math.Ceiling(regions.Select(r => r.Bounds.DiagonalLength).DefaultIfEmpty(0).Max() / PathOffset) + 1;
                    for (var step = 0; step < maxSteps && regions.Count > 0; step++)
                    {
                        regions = regions.SelectMany(r => OffsetInwards(r, PathOffset)).ToList();
                        regions.ForEach(r => r.Simplify(ContourTolerance * ContourTolerance, ContourTolerance, true));
                        // Where the edges moving in meet, the offset leaves slivers narrower than
                        // the tolerance; they are dropped, so the face is used up.
                        regions = regions.Where(r => r.Outer.VertexCount > 2
                            && r.Outer.Area - r.Holes.Sum(h => h.Area) > ContourTolerance * r.Perimeter).ToList();
                        if (regions.Count > 0)
                            steps.Add(RingsOf(regions, plane));
                    }
                }
                else
                {
                    steps.Add(RingsOf(regions, plane));
                }

                var normal = face.Sense ? plane.AxisZ : -plane.AxisZ;
                faceRings.Add((normal, steps));
            }

            var idx = 0;
            CAMGroup previous = null;
            for (var layer = 0; layer < Math.Max(1, LayerCount); layer++)
            {
                foreach (var (faceNormal, steps) in faceRings)
                {
                    var lift = faceNormal * (ShellOffset + layer * LayerHeight);
                    foreach (var stepRings in steps)
                    {
                        var rings = stepRings.Select(r => StartAtAngle(r, axisRoot, axis, startDir)).ToList();
                        if (InvertToolpath)
                            rings.ForEach(r => r.Reverse());
                        if (!unsorted)
                            rings = SortByTravel(rings, previous);

                        foreach (var ring in rings)
                        {
                            var points = ring.Select(p => p + lift).ToList();
                            var moves = new List<ACAMMove>();
                            for (var i = 1; i < points.Count; i++)
                            {
                                moves.Add(new LinearMove(Project,
                                    groupFrame.ToLocalPoint(partFrame.ToGlobalPoint(points[i - 1])),
                                    groupFrame.ToLocalPoint(partFrame.ToGlobalPoint(points[i])),
                                    groupFrame.ToLocalVector(partFrame.ToGlobalVector(ToolDirection(normalProvider, points[i - 1] - axisRoot, faceNormal))),
                                    groupFrame.ToLocalVector(partFrame.ToGlobalVector(ToolDirection(normalProvider, points[i] - axisRoot, faceNormal))))
                                {
                                    FeedRate = ContourFeed
                                });
                            }
                            if (moves.Count == 0)
                                continue;
                            // The tool directions turn about the travel, so the moves get their tangents first.
                            moves.ForEach(m => m.UpdateTangents(null, null));
                            if (AdvancingAngle != 0 || SideAngle != 0)
                            {
                                // RotateNormals turns the direction away from its frame's Y (the direction
                                // across the tangent); the side angle tilts it towards the face's lift side
                                // whichever way the ring runs about the axis.
                                var across = Vector3D.Cross(moves[0].LocalStartNormal, moves[0].LocalStartTangent);
                                var side = (Vector3D.Dot(across, groupFrame.ToLocalVector(partFrame.ToGlobalVector(faceNormal))) > 0 ? -1 : 1) * SideAngle / 180 * Math.PI;
                                MoveAdjustmentUtil.RotateNormals(moves, side, side,
                                    AdvancingAngle / 180 * Math.PI, AdvancingAngle / 180 * Math.PI);
                            }

                            var path = new CAMElements.Path("Layer" + layer + "_", idx++, Project, moves.ToArray());
                            CAMGroup.Add(path);
                            if (previous != null)
                            {
                                var connection = BuildConnectionMoves(previous, path, idx);
                                if (connection.Count > 0)
                                    CAMGroup.Insert(CAMGroup.IndexOf(path), (ACAMNode)new ConnectionPath(idx++, Project, connection));
                            }
                            previous = path;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The points of a face loop in the body's coordinates, edge after edge, each edge turned to
        /// start where the one before it ended; the first point is not repeated at the end.
        /// </summary>
        private List<Point3D> LoopPoints(devDept.Eyeshot.Entities.Brep.Loop loop, devDept.Eyeshot.Entities.Brep body)
        {
            var points = new List<Point3D>();
            foreach (var segment in loop.Segments)
            {
                var edgePoints = segment.GetOrientedCurve(body.Edges).ConvertToLinearPath(ContourTolerance).Vertices.ToList();
                if (points.Count > 0 && points[points.Count - 1].DistanceTo(edgePoints[0]) > points[points.Count - 1].DistanceTo(edgePoints[edgePoints.Count - 1]))
                    edgePoints.Reverse();
                foreach (var p in edgePoints)
                    if (points.Count == 0 || points[points.Count - 1].DistanceTo(p) > ContourTolerance)
                        points.Add(p);
            }
            if (points.Count > 1 && points[0].DistanceTo(points[points.Count - 1]) <= ContourTolerance)
                points.RemoveAt(points.Count - 1);
            return points;
        }

        /// <summary>
        /// The region moved in from its edges by distance: the outer loop shrunk and the holes grown
        /// (each turned counter-clockwise first, so the offsets run to the right sides), the grown
        /// holes cut out of the shrunk outer. Empty once the region is used up.
        /// </summary>
        private static List<g3.GeneralPolygon2d> OffsetInwards(g3.GeneralPolygon2d region, double distance)
        {
            g3.Polygon2d CounterClockwise(g3.Polygon2d poly)
            {
                var copy = new g3.Polygon2d(poly);
                if (copy.IsClockwise)
                    copy.Reverse();
                return copy;
            }

            var shrunk = MiteVex.Slicer.GeometryUtil.Offset(new[] { CounterClockwise(region.Outer) }, distance);
            if (region.Holes.Count == 0 || shrunk.Count == 0)
                return shrunk;
            var grown = MiteVex.Slicer.GeometryUtil.Offset(region.Holes.Select(CounterClockwise).ToList(), -distance);
            return MiteVex.Slicer.GeometryUtil.Difference(shrunk, grown);
        }

        /// <summary>
        /// The outer loops and holes of the regions as open point rings on the plane.
        /// </summary>
        private static List<List<Point3D>> RingsOf(List<g3.GeneralPolygon2d> regions, Plane plane)
        {
            return regions
                .SelectMany(r => new[] { r.Outer }.Concat(r.Holes))
                .Where(poly => poly.VertexCount > 2)
                .Select(poly => poly.Vertices.Select(v => plane.PointAt(v.x, v.y)).ToList())
                .ToList();
        }

        /// <summary>
        /// The ring closed on itself and started where it crosses the start half-plane (the
        /// half-plane through the axis towards startDir); a ring that does not cross it starts at
        /// its point nearest to the half-plane's direction.
        /// </summary>
        private static List<Point3D> StartAtAngle(List<Point3D> ring, Point3D axisRoot, Vector3D axis, Vector3D startDir)
        {
            var side = Vector3D.Cross(axis, startDir);
            int startIdx = -1;
            Point3D startPoint = null;
            for (var i = 0; i < ring.Count && startIdx < 0; i++)
            {
                var a = ring[i];
                var b = ring[(i + 1) % ring.Count];
                var sa = Vector3D.Dot(a - axisRoot, side);
                var sb = Vector3D.Dot(b - axisRoot, side);
                if (sa == sb || (sa > 0 && sb > 0) || (sa < 0 && sb < 0))
                    continue;
                // The segment crosses the plane through the axis; only the crossing on the startDir
                // side counts.
                var t = sa / (sa - sb);
                var crossing = a + (b - a) * t;
                if (Vector3D.Dot(crossing - axisRoot, startDir) > 0)
                {
                    startIdx = i + 1;
                    startPoint = crossing;
                }
            }
            if (startIdx < 0)
            {
                var best = double.MaxValue;
                for (var i = 0; i < ring.Count; i++)
                {
                    var r = ring[i] - axisRoot;
                    var radial = r - axis * Vector3D.Dot(r, axis);
                    var len = radial.Length;
                    var angle = len < 1e-9 ? Math.PI : Math.Acos(Math.Max(-1, Math.Min(1, Vector3D.Dot(radial, startDir) / len)));
                    if (angle < best)
                    {
                        best = angle;
                        startIdx = i;
                    }
                }
                startPoint = ring[startIdx];
                startIdx++;
            }

            var result = new List<Point3D> { startPoint };
            for (var k = 0; k < ring.Count; k++)
            {
                var p = ring[(startIdx + k) % ring.Count];
                if (p.DistanceTo(result[result.Count - 1]) > 1e-9)
                    result.Add(p);
            }
            if (result[result.Count - 1].DistanceTo(startPoint) > 1e-9)
                result.Add((Point3D)startPoint.Clone());
            return result;
        }

        /// <summary>
        /// The rings ordered so each one starts nearest to where the one before it ended, the first
        /// one nearest to the end of the previous path (or in the offset's order without one).
        /// </summary>
        private List<List<Point3D>> SortByTravel(List<List<Point3D>> rings, CAMGroup previous)
        {
            var from = previous?.GetElements<ACAMMove>(true, false).LastOrDefault() is ACAMMove last
                ? ToPartPoint(last.GlobalEndFrame.Root)
                : null;
            var left = new List<List<Point3D>>(rings);
            var sorted = new List<List<Point3D>>();
            while (left.Count > 0)
            {
                var next = from == null ? left[0] : left.OrderBy(r => r[0].DistanceTo(from)).First();
                left.Remove(next);
                sorted.Add(next);
                from = next[next.Count - 1];
            }
            return sorted;
        }

        /// <summary>
        /// A global point in the part's coordinates, where the rings are built.
        /// </summary>
        private Point3D ToPartPoint(Point3D global)
        {
            return (Part?.GlobalFrame ?? new Frame()).ToLocalPoint(global);
        }

        /// <summary>
        /// The tool direction at a point (given from the axis root): radial from the rotation axis,
        /// or the face normal on the axis itself.
        /// </summary>
        private static Vector3D ToolDirection(CylinderNormalProvider provider, Vector3D fromAxisRoot, Vector3D faceNormal)
        {
            var n = provider.GetNormalForPoint(new g3.Vector3d(fromAxisRoot.X, fromAxisRoot.Y, fromAxisRoot.Z), 0.1);
            return n.Length < 1e-9 ? faceNormal : new Vector3D(n.x, n.y, n.z);
        }

        /// <summary>
        /// Builds the connection moves from the last move of one group to the first move of another.
        /// </summary>
        /// <param name="a">The group the connection starts from.</param>
        /// <param name="b">The group the connection leads to.</param>
        /// <param name="idx">The connection index.</param>
        /// <returns>The connection moves.</returns>
        protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, int idx)
        {
            // Last() and First() throw on a group with no moves, so both groups must already hold
            // at least one move when this is called.
            var a2 = a.GetElements<ACAMMove>(true, false).Last();
            var b1 = b.GetElements<ACAMMove>(true, false).First();

            // The four frames are: the end of a, that end lifted, the start of b lifted, and the
            // start of b. This gives a lift, a traverse and a descent.
            var framðes = new List<Frame>
            {
                a2.GlobalEndFrame.Copy(),
                a2.GlobalEndFrame.Copy(),
                b1.GlobalStartFrame.Copy(),
                b1.GlobalStartFrame.Copy()
            };

            // Each frame is lifted along its own Z axis, which is the tool direction at that
            // point, so the lift follows the surface normal rather than a global axis.
            if (SafeRetractDistance > 0)
            {
                framðes[1].Translate(framðes[1].Z * SafeRetractDistance);
                framðes[2].Translate(framðes[2].Z * SafeRetractDistance);
            }

            // The frames are built in global space and then converted to this operation's local
            // frame, because the moves take local coordinates.
            for (var i = 0; i < framðes.Count; i++)
                framðes[i] = GlobalFrame.ToLocalFrame(framðes[i]);

            // Frames count as equal within 0.001 in position and 2 degrees in direction; 2.0 /
            // 180.0 * Math.PI is about 0.0349 rad.
            var frameComparer = new FrameComparer(0.001, 2.0 / 180.0 * Math.PI);

            // The loop runs backwards so that removing an element never shifts an index that has
            // not been checked yet. When two neighbours are equal, the earlier one is dropped and
            // the later one is kept.
            for (var i = framðes.Count - 1; i > 0; i--)
            {
                if (frameComparer.Equals(framðes[i], framðes[i - 1]))
                    framðes.RemoveAt(i - 1);
            }

            var retVal = new List<ACAMMove>();

            // A single remaining frame means the groups already meet, with no lift, so no
            // connection move is needed and the result is empty.
            if (framðes.Count == 1)
                return retVal;

            // Each consecutive pair of frames becomes one linear move that carries the start and
            // end tool directions. The FeedRate of 10000 set here is always replaced by the feeds
            // assigned below.
            for (var i = 1; i < framðes.Count; i++)
            {
                retVal.Add(new LinearMove(
                    Project, framðes[i - 1].Root, framðes[i].Root, framðes[i - 1].Z, framðes[i].Z)
                {
                    FeedRate = 10000,
                    Rapid = true,
                    Info = new MoveInfo()
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartNormal = (Vector3D)framðes[i - 1].Z.Clone(),
                        EndNormal = (Vector3D)framðes[i].Z.Clone(),
                    }
                });
            }

            // With a real lift, the first move (lift) and the last move (descent) run at
            // SafeRetractFeed, and any traverse between them runs at ConnectionFeed. A distance
            // above 0 but not above 0.001 still lifts the frames above, yet every move then gets
            // ConnectionFeed. When only one move survives, it is both first and last and gets
            // SafeRetractFeed.
            if (SafeRetractDistance > 0.001)
            {
                retVal.First().FeedRate = SafeRetractFeed;
                retVal.Last().FeedRate = SafeRetractFeed;

                for (var i = 1; i < retVal.Count - 1; i++)
                {
                    retVal[i].FeedRate = ConnectionFeed;
                }
            }
            else
            {
                for (var i = 0; i < retVal.Count; i++)
                {
                    retVal[i].FeedRate = ConnectionFeed;
                }
            }

            return retVal;
        }

        #endregion
    }
}
