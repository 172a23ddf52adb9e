/*
 * Turns the body of the face set's first face into layered laser toolpaths. The body is stitched,
 * rebuilt and meshed once, and the mesh is cut by parallel planes LayerHeight apart. Each
 * resulting planar region is filled by a cutout fill, and InfillMethod picks the fill class and
 * its settings. Compute drives the chain: ConvertMesh fills WorkMesh, GenerateContours returns
 * regions keyed by slice, BuildLayerNormalProviders gives each layer a tilting provider and a
 * fixed provider, and each non-empty layer becomes one layer group. Every setting is a property
 * that the copy constructor copies and that the XML methods write and read by its own name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.CAM.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.Slicer;
using Serilog;
using Brep = devDept.Eyeshot.Entities.Brep;
using Mesh = devDept.Eyeshot.Entities.Mesh;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// Holds all fill, hatch and motion settings as public properties, and Compute passes the
    /// operation itself to each CutoutFillPolygon through the fill settings interfaces it
    /// implements.
    /// </summary>
    public class SlicedPlanarFillOperation : FaceSetOperation, ICloneable, ICutoutFillSettings, IHatchFillSettings, IOperation2D
    {
        /// <summary>
        /// Null until Compute first meshes the body. The copy constructor gives the copy a Clone()
        /// of this mesh instead of the same instance.
        /// </summary>
        private Mesh WorkMesh { get; set; }
        protected string BaseBodyFaceSetName = "FillBaseBody";
        protected static double FlipDetectionAngle = devDept.Geometry.Utility.DegToRad(40);
        protected static double FlipDetectionDistance = 30;
        /// <summary>
        /// The defaults of FilterTolerance and FilterMinDist are the same fixed values
        /// ReadPropertiesFromXElement uses when their attributes are missing.
        /// </summary>
        public double FilterTolerance { get; set; } = 0.01;

        public double FilterMinDist { get; set; } = 0.025;

        public double AdvancingAngle { get; set; }
        public NormalAngleLimit AngleLimits { get; set; }

        public ApproachRetractSettings ApproachRetractSettings { get; set; }

        public bool ApproximateCIPs { get; set; }

        public double CIPMinArcLength { get; set; } = 0.5;

        public int CIPMinPoints { get; set; } = 4;

        public double CIPTolerance { get; set; } = 0.05;

        public bool Clockwise { get; set; }

        public TechnologySettings TechnologySettings { get; set; }

        /// <summary>
        /// Null when there are no technology settings or their preset name is empty or whitespace,
        /// so callers get either a usable preset name or null.
        /// </summary>
        public string TechnologyTableName
        {
            get {
                if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset)) {
                    return null;
                }
                return TechnologySettings.LaserTechPreset;
            }
        }

        public double ConnectionFeed { get; set; } = 2000.0;

        /// <summary>
        /// Backing value used only while TechnologySettings is null. Once technology settings
        /// exist, ContourFeed reads and writes their FeedRate, and this field is ignored.
        /// </summary>
        private double m_ContourFeed = 100.0;
        public double ContourFeed {
            get {
                if (TechnologySettings != null) {
                    return TechnologySettings.FeedRate;
                } else {
                    return m_ContourFeed;
                }
            }

            set {
                if (TechnologySettings != null) {
                    TechnologySettings.FeedRate = value;
                } else {
                    m_ContourFeed = value;
                }
            }
        }

        public bool GenerateArcs { get; set; }

        public double ContourTolerance { get; set; } = 0.01;

        public BrepMeshConversionSettings MeshConversionSettings { get; set; }

        public double SafeRetractDistance { get; set; } = 10.0;

        public double SafeRetractFeed { get; set; } = 200.0;

        public double ShellOffset { get; set; }

        public double SideAngle { get; set; }

        public double StartHeight { get; set; }

        public bool InsideOut { get; set; }

        public int ContourOffsets { get; set; }

        public double ToolRadius { get; set; } = 0.8;

        public bool FlipMachiningSide { get; set; }

        public bool AddInfill { get; set; }

        public double HatchAngleDeg { get; set; } = 30.0;

        public double HatchAngleIncrement { get; set; } = 40.0;

        public double OuterContourOffset { get; set; } = 0.8; // Offset of the outer build contour

        public double HoleContourOffset { get; set; } = 0.8; // Offset of the hole build contour

        public double HatchOffset { get; set; } = 0.8; // Offset of the build hatch

        /// <summary>
        /// Used as the slice step in GenerateContours, as the value passed when converting
        /// neighbouring layer outlines in BuildLayerNormalProviders, and as the step divisor in
        /// ExamineExtents.
        /// </summary>
        public double LayerHeight { get; set; } = 0.8;

        public double HatchAreaBoundaryDistance { get; set; } = 0.8;

        public double OuterContourCorrection { get; set; }
        public double HoleContourCorrection { get; set; }
        public int OuterBuildContourOffsets { get; set; }
        public int HoleBuildContourOffsets { get; set; }
        /// <summary>
        /// Zero or negative keeps every sliced layer. A positive value keeps that many layers,
        /// counted from the lowest slice key.
        /// </summary>
        public int NumLayers { get; set; }

        public ToolpathOrderSettings ToolpathOrderSettings { get; set; }

        /// <summary>
        /// Passed only to the hatch fill, so it has effect only when InfillMethod is Hatch.
        /// </summary>
        public MiteVex.Slicer.Data.FillMethod FillMethod { get; set; } = MiteVex.Slicer.Data.FillMethod.Bidirectional;

        /// <summary>
        /// Selects both the class BuildInfillFactory creates and the configuration
        /// BuildInfillConfigAction applies. The two switches must stay in step, because each
        /// configuration casts the polygon to the class its factory makes.
        /// </summary>
        public enum PlanarInfillMethod
        {
            Hatch,
            MedianOnly,
            MedianOnlyVroni,
            MedianOffsets,
        }

        public PlanarInfillMethod InfillMethod { get; set; } = PlanarInfillMethod.MedianOnlyVroni;
        /// <summary>
        /// When null, GenerateContours slices in a default Frame. It is stored as a Frame child
        /// element and rebuilt on load from the frame's root and X and Y axes.
        /// </summary>
        public Plane SlicePlane { get; set; }

        /// <summary>
        /// For derived operations. Unlike the project constructor, it creates no technology
        /// settings, so ContourFeed uses its backing field until TechnologySettings is assigned.
        /// </summary>
        protected SlicedPlanarFillOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities)
            : base(n, p, camGroup, entities)
        {
            ApproachRetractSettings = new();
            ToolpathOrderSettings = new ToolpathOrderSettings() {
                OutputInnerBoundary = true,
                OutputOuterBoundary = true
            };
            AngleLimits = new NormalAngleLimit();
            MeshConversionSettings = new BrepMeshConversionSettings();
        }

        /// <summary>
        /// Copies every setting. The technology, approach/retract, toolpath order, mesh conversion
        /// and angle-limit objects, and the slice plane, become new instances built from the
        /// source's.
        /// </summary>
        public SlicedPlanarFillOperation(SlicedPlanarFillOperation other)
            : base(other)
        {
            TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;
            FilterTolerance = other.FilterTolerance;
            FilterMinDist = other.FilterMinDist;
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            // This runs after TechnologySettings has been assigned, so the feed is written into
            // the copied technology settings. It goes into the backing field only when the source
            // has no technology settings.
            ContourFeed = other.ContourFeed;
            // Rebuilt field by field from the source, so the copy does not hold the source's
            // settings object.
            ApproachRetractSettings = new ApproachRetractSettings() {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };
            ToolpathOrderSettings = new ToolpathOrderSettings(other.ToolpathOrderSettings);
            GenerateArcs = other.GenerateArcs;
            // The cached mesh is copied only when the source has one. Otherwise the copy meshes
            // the body on its first Compute.
            if (other.WorkMesh != null) {
                WorkMesh = other.WorkMesh.Clone() as Mesh;
            }
            MeshConversionSettings = new BrepMeshConversionSettings(other.MeshConversionSettings);
            AngleLimits = new NormalAngleLimit(other.AngleLimits);
            SideAngle = other.SideAngle;
            AdvancingAngle = other.AdvancingAngle;
            InsideOut = other.InsideOut;
            ShellOffset = other.ShellOffset;
            Clockwise = other.Clockwise;
            StartHeight = other.StartHeight;
            ContourTolerance = other.ContourTolerance;
            ContourOffsets = other.ContourOffsets;
            ToolRadius = other.ToolRadius;
            FlipMachiningSide = other.FlipMachiningSide;
            ApproximateCIPs = other.ApproximateCIPs;
            CIPTolerance = other.CIPTolerance;
            CIPMinPoints = other.CIPMinPoints;
            CIPMinArcLength = other.CIPMinArcLength;
            FillMethod = other.FillMethod;
            InfillMethod = other.InfillMethod;
            AddInfill = other.AddInfill;
            HatchAngleDeg = other.HatchAngleDeg;
            HatchAngleIncrement = other.HatchAngleIncrement;
            HatchOffset = other.HatchOffset;
            HatchAreaBoundaryDistance = other.HatchAreaBoundaryDistance;
            OuterContourCorrection = other.OuterContourCorrection;
            HoleContourCorrection = other.HoleContourCorrection;
            OuterBuildContourOffsets = other.OuterBuildContourOffsets;
            HoleBuildContourOffsets = other.HoleBuildContourOffsets;
            OuterContourOffset = other.OuterContourOffset;
            HoleContourOffset = other.HoleContourOffset;
            NumLayers = other.NumLayers;
            LayerHeight = other.LayerHeight;
            // A null plane stays null, and the copy then slices in the default frame.
            SlicePlane = other.SlicePlane?.Clone() as Plane;
        }

        /// <summary>
        /// Creates an operation in a project. Its technology settings are named after the operation
        /// plus " technology", and its order settings output both inner and outer boundaries.
        /// </summary>
        public SlicedPlanarFillOperation(String n, Project p) : base(n, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            ApproachRetractSettings = new();
            ToolpathOrderSettings = new ToolpathOrderSettings() {
                OutputInnerBoundary = true,
                OutputOuterBoundary = true
            };
            AngleLimits = new NormalAngleLimit();
            MeshConversionSettings = new BrepMeshConversionSettings();
        }

        /// <summary>
        /// Properties come first from ReadPropertiesFromXElement. The optional SlicePlane child is
        /// then read as a Frame and turned into a plane through its root and X and Y axes.
        /// </summary>
        public SlicedPlanarFillOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            ReadPropertiesFromXElement(elmt, ctx);
            XElement planeElmt = elmt.Element(nameof(SlicePlane));
            if (planeElmt != null) {
                Frame f = Frame.FromXElement(planeElmt);
                SlicePlane = new Plane(f.Root, f.X, f.Y);
            }
        }

        /// <summary>
        /// Copies through the copy constructor, including a cloned cached mesh when one exists.
        /// </summary>
        public object Clone()
        {
            return new SlicedPlanarFillOperation(this);
        }

        /// <summary>
        /// Slices the body of the face set LayerHeight apart (GenerateContours), keeps the first NumLayers layers (all for
        /// 0) and fills every region of a layer with its cutout fill: contours and the infill of InfillMethod, the hatch
        /// turned by HatchAngleIncrement per layer. The paths are tilted by the layer's normal providers and go into one
        /// layer group per slice.
        /// </summary>
        public override void Compute()
        {
            // While Dirty is false, nothing is recomputed and the CAM group keeps its last
            // content.
            if (!Dirty)
                return;

            // Only the body of the first face is used. A null face set, an empty face list or a
            // face without a body leads to the exception below.
            var body = FaceSet?.Faces.FirstOrDefault()?.Body;
            if (body == null)
                throw new Exception("No body selected.");
            // The mesh is kept between computes, like the slicer's work mesh.
            if (WorkMesh == null)
            {
                // The body is regenerated at the tesselation tolerance before it is converted.
                body.Regen(MeshConversionSettings.MeshTesselationTolerance);
                // No repair and no alternate mesher, so ConvertMesh takes its stitch, rebuild and
                // tessellate path.
                WorkMesh = ConvertMesh(false, false, body);
            }

            // Only the bounding box corners are used here. Their distance, the box diagonal, goes
            // to GenerateContours.
            ExamineExtents(WorkMesh, out Point3D bMin, out Point3D bMax, out _);
            // Sorting by slice key makes index i the i-th layer from the lowest key. That order
            // drives the hatch rotation per layer and the pairing of neighbouring layers in the
            // normal providers.
            var layers = GenerateContours(bMin.DistanceTo(bMax), WorkMesh, out _).OrderBy(kv => kv.Key).ToList();
            if (NumLayers > 0)
                layers = layers.Take(NumLayers).ToList();
            // Throws when fewer than two layers remain. NumLayers = 1, or a body that yields a
            // single slice, therefore stops Compute here, before the old output is cleared.
            var normalProviders = BuildLayerNormalProviders(layers);
            // An undefined InfillMethod throws here, also before the CAM group is cleared.
            var infillFactory = BuildInfillFactory();

            // Each compute rebuilds the whole group from scratch. An exception inside the loop
            // leaves the group partly filled and Dirty still set.
            CAMGroup.Clear();
            var opFrame = CAMGroup.GlobalFrame;
            for (int i = 0; i < layers.Count; i++)
            {
                // Hatch angle of layer i. With the defaults of 30 and 40, layer 0 gets 30, layer 1
                // gets 70 and layer 3 gets 150. Values are not wrapped, so layer 9 gets 390.
                var infillConfig = BuildInfillConfigAction(HatchAngleDeg + i * HatchAngleIncrement);
                var layer = new CAMElements.Layer("Slice", i, Project);
                foreach (var region in layers[i].Value)
                {
                    // The fill gets the region, this operation as its settings source, the factory
                    // for the polygon class, and the per-layer configuration.
                    var fill = new CutoutFillPolygon(region, this, infillFactory, infillConfig);
                    // A region whose fill fails to compute is skipped and adds no paths.
                    if (!fill.Compute())
                        continue;
                    // The region's plane gives the path frame. Its Z axis, expressed in the
                    // operation's frame, is passed as the path normal.
                    var planeFrame = new Frame(region.GlobalPlane);
                    var normal = opFrame.ToLocalVector(planeFrame.Z);
                    // Item1 is the dual-curve provider built from this layer and a neighbouring
                    // layer. Item2 is the fixed machining-direction provider shared by every
                    // layer.
                    foreach (var path in this.BuildFromPlanarFillPolygon(fill, normalProviders[i].Item1, normalProviders[i].Item2,
                                 FilterTolerance, ContourTolerance, opFrame, planeFrame, normal))
                        layer.Add(path);
                }
                // A layer without paths is not added, but later layers keep their own index i, so
                // indices in the group can have gaps.
                if (layer.Count > 0)
                    CAMGroup.Add(layer);
            }

            // Status and Dirty are updated only after every layer is built. An exception anywhere
            // above leaves the operation dirty.
            Status.Status = FeatureStatusEnum.OK;
            Dirty.Value = false;
        }

        /// <summary>
        /// Builds a function that configures an ICurvesFillPolygon instance.
        /// This is done to avoid branching inside the main loop.
        /// </summary>
        private Action<gs.ICurvesFillPolygon> BuildInfillConfigAction(double hatchAngle)
        {
            // Choosing MedianOffsets also switches AddInfill on in the operation itself. It stays
            // on, and is serialized, after the method is changed.
            if (InfillMethod == PlanarInfillMethod.MedianOffsets) {
                AddInfill = true;
            }
            // Each branch casts the polygon to the class BuildInfillFactory makes for the same
            // method. A factory that made another class would make the cast throw
            // InvalidCastException.
            return InfillMethod switch {
                PlanarInfillMethod.Hatch => (po) => {
                    // Only the angle changes between layers. Offset, boundary distance and fill
                    // method are the same for every layer.
                    var hatch = (HatchFillPolygon)po;
                    hatch.HatchAngleDeg = hatchAngle;
                    hatch.HatchOffset = HatchOffset;
                    hatch.HatchAreaBoundaryDistance = HatchAreaBoundaryDistance;
                    hatch.FillMethod = FillMethod;
                },
                PlanarInfillMethod.MedianOnly => (po) => {
                    // Infill is off and zero median offsets are requested. The whole input polygon
                    // is added as the single fill area.
                    var f = (MedianCurveFillPolygon)po;
                    f.ComputeInfill = false;
                    f.NumMedianOffsets = 0;
                    f.PathSpacing = HatchOffset; // why not
                    f.OuterBoundaryOffset = HatchAreaBoundaryDistance; // to lessen the chance of overhang at the inifill/contour offset boundary
                    f.MedianExtractionSettings = new MedianExtractionSettings { MedianSmoothingSettings = new ContourSmoothingSettings() };
                    f.FillAreas.Add(f.Polygon);
                },
                PlanarInfillMethod.MedianOnlyVroni => (po) => {
                    // Same settings as MedianOnly, applied to the Vroni-named polygon class.
                    var f = (VroniMedialAxisFillPolygon)po;
                    f.ComputeInfill = false;
                    f.NumMedianOffsets = 0;
                    f.PathSpacing = HatchOffset; // why not
                    f.OuterBoundaryOffset = HatchAreaBoundaryDistance; // to lessen the chance of overhang at the inifill/contour offset boundary
                    f.MedianExtractionSettings = new MedianExtractionSettings { MedianSmoothingSettings = new ContourSmoothingSettings()};
                    f.FillAreas.Add(f.Polygon);
                },
                PlanarInfillMethod.MedianOffsets => (po) => {
                    // Differs from MedianOnly only by ComputeInfill being true.
                    var f = (MedianCurveFillPolygon)po;
                    f.ComputeInfill = true;
                    f.NumMedianOffsets = 0;
                    f.PathSpacing = HatchOffset; // why not
                    f.OuterBoundaryOffset = HatchAreaBoundaryDistance; // to lessen the chance of overhang at the inifill/contour offset boundary
                    f.MedianExtractionSettings = new MedianExtractionSettings { MedianSmoothingSettings = new ContourSmoothingSettings() };
                    f.FillAreas.Add(f.Polygon);
                },
                _ => throw new InvalidOperationException("Invalid Infill Method!")
            };
        }

        /// <summary>
        /// Returns one polygon constructor per method. MedianOnly and MedianOffsets create the same
        /// class and differ only in their configuration action. An undefined enum value throws when
        /// this method is called.
        /// </summary>
        private FillPolygonFactory BuildInfillFactory()
        {
            return InfillMethod switch {
                PlanarInfillMethod.Hatch =>
                (poly) => new HatchFillPolygon {
                    Polygon = poly,
                },
                PlanarInfillMethod.MedianOnly =>
                (poly) => new MedianCurveFillPolygon {
                    Polygon = poly,
                },
                PlanarInfillMethod.MedianOnlyVroni =>
                (poly) => new VroniMedialAxisFillPolygon {
                    Polygon = poly,
                },
                PlanarInfillMethod.MedianOffsets =>
                (poly) => new MedianCurveFillPolygon {
                    Polygon = poly,
                },
                _ => throw new InvalidOperationException("Invalid Infill Method!")
            };
        }

        /// <summary>
        /// Builds normal providers for each layer of the body.
        /// Provides top and bottom normal, where the bottom normal is either aligned with the machining direction, or the beam direction
        /// in case of edge lancing.
        /// </summary>
        /// <param name="orderedLayers"></param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        private List<(IToolpathNormalProvider, IToolpathNormalProvider)> BuildLayerNormalProviders(List<KeyValuePair<double, List<CAMGeometryPlanarPolygonalRegion>>> orderedLayers)
        {
            // One pair per layer, in layer order, so Compute can index the list with the layer
            // index.
            List<(IToolpathNormalProvider normalProvider1, IToolpathNormalProvider normalProvider2)> normalProviders = new();
            if (orderedLayers.Count < 2) {
                throw new InvalidOperationException("Need at least two valid layers.");
            }
            // The fixed provider uses the Z axis of the local plane of the first region of the
            // lowest layer. The same instance goes into every pair.
            var machiningDirectionProvider = new PlaneNormalProvider(orderedLayers[0].Value.First().LocalPlane.AxisZ);
            (IToolpathNormalProvider normalProvider1, IToolpathNormalProvider normalProvider2) normalProviders1;
            (IToolpathNormalProvider normalProvider1, IToolpathNormalProvider normalProvider2) normalProviders2;
            if (orderedLayers.Count > 1) {
                // For layer 0, its outline converted with 0 is paired with layer 1's outline
                // converted with LayerHeight. Only the outer boundary of each layer's first region
                // is used, so other regions and holes in that layer share this provider.
                var TargetPolyline1 = new CompositeCurve(orderedLayers[0].Value.First().RegionPolygon.Outer.ConvertToLinearPath(0.0));
                var TargetPolyline2 = new CompositeCurve(orderedLayers[1].Value.First().RegionPolygon.Outer.ConvertToLinearPath(LayerHeight));
                // The layer 1 curve is passed first, together with its start point and start
                // tangent, and ContourTolerance is the provider's tolerance.
                normalProviders1.normalProvider1 = new DualCurveNormalProvider(TargetPolyline2, TargetPolyline1, TargetPolyline2.StartPoint, TargetPolyline2.StartTangent, ContourTolerance);
                normalProviders1.normalProvider2 = machiningDirectionProvider;
                normalProviders.Add(normalProviders1);
            }
            else {
                normalProviders2 = (machiningDirectionProvider, machiningDirectionProvider);
                normalProviders.Add(normalProviders2);
            }
            // Each later layer i pairs its own outline, converted with 0, with layer i-1's
            // outline, converted with -LayerHeight. For example, three layers give pairs for layer
            // 0 with 1, layer 1 with 0, and layer 2 with 1.
            for (int i = 1; i < orderedLayers.Count; ++i) {
                var TargetPolyline3 = new CompositeCurve(orderedLayers[i - 1].Value.First().RegionPolygon.Outer.ConvertToLinearPath(-LayerHeight));
                var TargetPolyline4 = new CompositeCurve(orderedLayers[i].Value.First().RegionPolygon.Outer.ConvertToLinearPath(0.0));
                normalProviders2.normalProvider1 =  new DualCurveNormalProvider(TargetPolyline4, TargetPolyline3, TargetPolyline4.StartPoint, TargetPolyline4.StartTangent, ContourTolerance);
                normalProviders2.normalProvider2 = machiningDirectionProvider;
                normalProviders.Add(normalProviders2);
            }
            return normalProviders;
        }

        /// <summary>
        /// Fills bMin and bMax with the axis-aligned bounding box of the mesh vertices and sets
        /// virtualRotationAxis to the part frame's Z axis. Compute uses only the two corners.
        /// </summary>
        private void ExamineExtents(Mesh mesh, out Point3D bMin, out Point3D bMax, out Vector3d virtualRotationAxis)
        {
            MiteVex.LaserTools.Core.Geometry.BoundingBoxUtil.BuildAABB(mesh.Vertices, out bMin, out bMax);
            Point3D rotationPivot = bMin + (bMax - bMin) * 0.5 + Part.GlobalFrame.Z;
            virtualRotationAxis = Part.GlobalFrame.Z.ToVector3d();
            double minProjAlongRot = bMin.ToVector3d().GetSignedProjection(virtualRotationAxis);
            double maxProjAlongRot = bMax.ToVector3d().GetSignedProjection(virtualRotationAxis);
            // Swaps the two projections so the minimum never exceeds the maximum, which is needed
            // when the part Z axis points against the box diagonal.
            if (minProjAlongRot > maxProjAlongRot) {
                var tmp = maxProjAlongRot;
                maxProjAlongRot = minProjAlongRot;
                minProjAlongRot = tmp;
            }
            // One entry per layer step across the box height in global Z. For example, a height of
            // 20 with LayerHeight 0.8 gives Round(25) = 25 entries.
            Curve[] machiningFrames = new Curve[(int)Math.Abs(Math.Round((bMax.Z - bMin.Z) / LayerHeight))]; // steps

            // global x axis projections
            var minProjDir1 = bMin.ToVector3d().GetSignedProjection(Part.GlobalFrame.X.ToVector3d());
            var maxProjDir1 = bMax.ToVector3d().GetSignedProjection(Part.GlobalFrame.X.ToVector3d());

            // global y axis projections
            var minProjDir2 = bMin.ToVector3d().GetSignedProjection(Part.GlobalFrame.Y.ToVector3d());
            var maxProjDir2 = bMax.ToVector3d().GetSignedProjection(Part.GlobalFrame.Y.ToVector3d());
        }

        /// <summary>
        /// Slices the mesh into layers StepZ = LayerHeight apart in the slice frame, then builds
        /// planar regions from each slice's linear paths, keyed by the slice key. Slices that yield
        /// no region are left out of the result.
        /// </summary>
        private Dictionary<double, List<CAMGeometryPlanarPolygonalRegion>> GenerateContours(double diagonal, Mesh mesh, out double ContourTargetResolution)
        {
            var layers = new Dictionary<double, List<CAMGeometryPlanarPolygonalRegion>>();
            var layersLinearPaths = new Dictionary<double, List<LinearPath>>();
            // Only contours are requested, with no fill, because filling is done later in Compute.
            // ShellOffset is handed on as beam compensation.
            var settings = new PlanarSliceSettings() {
                BeamCompensation = ShellOffset, // shell offset value actually denotes beam compensation value
                ConnectionExtension = 0d,
                ConnectionsUseRapid = true,
                ConnectionType = ConnectionType.Straight,
                ContourCount = 1, //if 1 we have to create it ourselves, which is also the case when offset count is 1
                ContourOffset = 0.01, //if 0 exceptions can occur from eyeshot
                FillContourOffset = 0d,
                FillMethod =  MiteVex.LaserTools.CAM.Operations.FillMethod.OneDirectional,
                FillRotationAngleDeg = 0d,
                FillType = FillType.ContourOnly,
                InnerContourTiltAngle = 0d,
                OuterContourTiltAngle = 0d,
                PathSpacing = 1.0, // hatch offset isn't needed at the current stage
                RandomContourStartPoint = false,
                StepZ = LayerHeight,
            };
            // With no SlicePlane set, slicing uses a default Frame.
            Frame slicePlane = SlicePlane != null ? new Frame(SlicePlane) : new Frame();
            // The mesh is converted to a DMesh3 for the slicer work unit, and DoWork runs the
            // slicing before the results are read.
            var sliceWU = new MeshSlicedGeometryWorkUnit(mesh.ToDMesh3(false, true), this.Part, settings, Project.Viewport) { SlicePlaneFrame = slicePlane };
            sliceWU.DoWork();
            // Scales with the bounding box diagonal. A 100 × 50 × 20 box has a diagonal of about
            // 113.58, which gives about 0.0285.
            ContourTargetResolution = 0.000251 * diagonal;
            foreach (var LP in sliceWU.GeneratedSlices) {
                // Paths that form no region within the 0.001 tolerance are returned in remainders.
                List<CAMGeometryPlanarPolygonalRegion> contours = CAMGeometryPlanarPolygonalRegion.BuildFromLinearPaths(LP.Value, LP.Key, Part, slicePlane, out List<LinearPath> remainders, 0.001);
                if (remainders.Count > 0) {
                    layersLinearPaths.Add(LP.Key, remainders);
                }
                if (contours != null && contours.Count > 0) {
                    // Dictionary.Add throws if the same slice key appears twice.
                    layers.Add(LP.Key, contours);
                }
            }
            return layers;
        }

        /// <summary>
        /// Stitches the body into a NURBS brep, rebuilds it with growing tolerance and tessellates
        /// it. Any exception there triggers a second stitch, rebuild and tessellate pass that uses
        /// the uncapped tesselation tolerance. With repair set, an open mesh is then repaired.
        /// </summary>
        private Mesh ConvertMesh(bool repair, bool alternateMesher, Brep body)
        {
            new BrepStitcher(body) {
                ConvertToNurbs = true,
                Tolerance = MeshConversionSettings.BrepStitchingTolerance,
                AutoRebuildInputs = false,
            }.Compute();

            Mesh DM;
            var meshConverter = MeshConversionSettings;
            try {
                if (!alternateMesher) {
                    Brep StitchedBody = new BrepStitcher(body) {
                        Tolerance = meshConverter.BrepStitchingTolerance,
                        ConvertToNurbs = true,
                        AutoRebuildInputs = false,
                    }.Compute();
                    double factor = 1.0;
                    // Retries the rebuild with the stitching tolerance times 1, 2, 3 and so on, up
                    // to 999. For example, 0.01 tries 0.01, then 0.02, then 0.03. The first
                    // success ends the loop, and if every attempt fails the body is meshed without
                    // a rebuild.
                    while (factor < 1000.0) {
                        try {
                            StitchedBody.Rebuild(meshConverter.BrepStitchingTolerance * factor, false);
                            break;
                        }
                        catch (Exception ex) {
                            Log.Warning(ex, "Could not rebuild brep. Trying again with relaxed values.");
                            factor += 1;
                        }
                    }
                    // The tesselation tolerance is capped at 0.01 on this path. A setting of 0.05
                    // meshes at 0.01, and a setting of 0.005 meshes at 0.005.
                    DM = StitchedBody.ConvertToMesh(Math.Min(0.01, meshConverter.MeshTesselationTolerance), 0.0, (Mesh.natureType)5, true);
                }
                else {
                    // The alternate mesher uses the same 0.01 cap and shows its result in a debug
                    // view.
                    DM = body.ConvertToCM2Mesh(Math.Min(0.01, meshConverter.MeshTesselationTolerance));
                    DM.DebugView(System.Drawing.Color.LightBlue, "CM2Mesh");
                }
            }
            catch (Exception ex) {
                // Any exception from either mesher lands here. The fallback stitches again without
                // setting AutoRebuildInputs and meshes at the uncapped tesselation tolerance.
                Log.Warning(ex, "Could not convert to mesh. Trying fallback...");
                Brep StitchedBody = new BrepStitcher(body) {
                    Tolerance = meshConverter.BrepStitchingTolerance,
                    ConvertToNurbs = true,
                }.Compute();
                double factor = 1.0;
                while (factor < 1000.0) {
                    try {
                        StitchedBody.Rebuild(meshConverter.BrepStitchingTolerance * factor, false);
                        break;
                    }
                    catch (Exception ex2) {
                        Log.Warning(ex2, "Could not convert to mesh. Trying again with relaxed values.");
                        factor += 1;
                    }
                }
                DM = StitchedBody.ConvertToMesh(meshConverter.MeshTesselationTolerance, 0.0, (Mesh.natureType)5, true);
            }
            var dMesh = DM.ToDMesh3(false, false);
            // Repair runs only when it is requested and the mesh is not closed. The repaired
            // DMesh3 is compacted and converted back to an Eyeshot mesh, replacing DM.
            if (!DM.IsClosed & repair) {
                var MeshAutoRepair = new gs.CAMMeshAutoRepair(dMesh) {
                    RepairTolerance = 0.05,
                    IsSurfaceMesh = false,
                    ErosionIterations = 10
                };
                MeshAutoRepair.Apply();
                dMesh.CompactInPlace();
                DM = EyeshotGeometry3.DMesh3ToEyeshotMesh(dMesh, false);
            }
            DM.DebugView(System.Drawing.Color.Silver, "final result mesh");
            return DM;
        }

        /// <summary>
        /// Writes the base properties and this operation's own, then adds the slice plane as a
        /// Frame child named SlicePlane only when one is set, under the name the XML constructor
        /// reads.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var baseElmt = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(baseElmt, ctx);
            if (SlicePlane != null) {
                baseElmt.Add(new Frame(SlicePlane).ToXElement(nameof(SlicePlane)));
            }
            return baseElmt;
        }

        /// <summary>
        /// Missing attributes fall back to the current value, except FilterTolerance and
        /// FilterMinDist, which fall back to their fixed defaults. The approach/retract, order and
        /// mesh child elements go to their constructors even when absent, and those constructors
        /// then receive null.
        /// </summary>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            var technologyElement = elmt.Element(nameof(TechnologySettings));
            // Without a stored technology element, new settings are created for the project. In
            // both cases their Project is then set to this operation's project.
            TechnologySettings = technologyElement != null ? new TechnologySettings(technologyElement, ctx) : TechnologySettings.CreateForNewOperation(Project, Name + " technology");
            TechnologySettings.Project = Project;
            FilterTolerance = elmt.DoubleAttribute(nameof(FilterTolerance), 0.01);
            FilterMinDist = elmt.DoubleAttribute(nameof(FilterMinDist), 0.025);
            SafeRetractDistance = elmt.DoubleAttribute(nameof(SafeRetractDistance), SafeRetractDistance);
            SafeRetractFeed = elmt.DoubleAttribute(nameof(SafeRetractFeed), SafeRetractFeed);
            // Read after TechnologySettings is set, so the stored value goes into the technology
            // feed rate, and the fallback is that feed rate.
            ContourFeed = elmt.DoubleAttribute(nameof(ContourFeed), ContourFeed);
            GenerateArcs = elmt.BoolAttribute(nameof(GenerateArcs), GenerateArcs);
            ApproximateCIPs = elmt.BoolAttribute(nameof(ApproximateCIPs), ApproximateCIPs);
            CIPTolerance = elmt.DoubleAttribute(nameof(CIPTolerance), CIPTolerance);
            CIPMinPoints = elmt.IntAttribute(nameof(CIPMinPoints), CIPMinPoints);
            CIPMinArcLength = elmt.DoubleAttribute(nameof(CIPMinArcLength), CIPMinArcLength);
            ContourTolerance = elmt.DoubleAttribute(nameof(ContourTolerance), ContourTolerance);

            ConnectionFeed = elmt.DoubleAttribute(nameof(ConnectionFeed), ConnectionFeed);

            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);
            SideAngle = elmt.DoubleAttribute(nameof(SideAngle), SideAngle);
            AdvancingAngle = elmt.DoubleAttribute(nameof(AdvancingAngle), AdvancingAngle);
            ShellOffset = elmt.DoubleAttribute(nameof(ShellOffset), ShellOffset);
            StartHeight = elmt.DoubleAttribute(nameof(StartHeight), StartHeight);
            Clockwise = elmt.BoolAttribute(nameof(Clockwise), Clockwise);
            ToolpathOrderSettings = new ToolpathOrderSettings(elmt.Element(nameof(ToolpathOrderSettings)), ctx);
            MeshConversionSettings = new BrepMeshConversionSettings(elmt.Element(nameof(MeshConversionSettings)));

            // When the AngleLimits element is missing, default limits are used.
            var anglesElmt = elmt.Element(nameof(AngleLimits));
            if (anglesElmt != null) {
                AngleLimits = new NormalAngleLimit(anglesElmt, ctx);
            }
            else {
                AngleLimits = new NormalAngleLimit();
            }
            InsideOut = elmt.BoolAttribute(nameof(InsideOut), InsideOut);
            ContourOffsets = elmt.IntAttribute(nameof(ContourOffsets), ContourOffsets);
            ToolRadius = elmt.DoubleAttribute(nameof(ToolRadius), ToolRadius);
            FlipMachiningSide = elmt.BoolAttribute(nameof(FlipMachiningSide), FlipMachiningSide);
            AddInfill = elmt.BoolAttribute(nameof(AddInfill), AddInfill);
            HatchAngleDeg = elmt.DoubleAttribute(nameof(HatchAngleDeg), HatchAngleDeg);
            HatchAngleIncrement = elmt.DoubleAttribute(nameof(HatchAngleIncrement), HatchAngleIncrement);
            OuterContourCorrection = elmt.DoubleAttribute(nameof(OuterContourCorrection), OuterContourCorrection);
            HoleContourCorrection = elmt.DoubleAttribute(nameof(HoleContourCorrection), HoleContourCorrection);
            OuterBuildContourOffsets = elmt.IntAttribute(nameof(OuterBuildContourOffsets), OuterBuildContourOffsets);
            HoleBuildContourOffsets = elmt.IntAttribute(nameof(HoleBuildContourOffsets), HoleBuildContourOffsets);
            OuterContourOffset = elmt.DoubleAttribute(nameof(OuterContourOffset), OuterContourOffset);
            HoleContourOffset = elmt.DoubleAttribute(nameof(HoleContourOffset), HoleContourOffset);
            HatchOffset = elmt.DoubleAttribute(nameof(HatchOffset), HatchOffset);
            HatchAreaBoundaryDistance = elmt.DoubleAttribute(nameof(HatchAreaBoundaryDistance), HatchAreaBoundaryDistance);
            NumLayers = elmt.IntAttribute(nameof(NumLayers), NumLayers);
            // Enum attributes fall back to the current value when missing.
            FillMethod = elmt.EnumAttribute(nameof(FillMethod), FillMethod);
            InfillMethod = elmt.EnumAttribute(nameof(InfillMethod), InfillMethod);
            LayerHeight = elmt.DoubleAttribute(nameof(LayerHeight), LayerHeight);
        }

        /// <summary>
        /// Attribute names come from nameof. Renaming a property therefore renames its attribute,
        /// and files written before the rename fall back to the default value on load.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);
            // Written only when set. On load, a missing element leads to new technology settings.
            if (TechnologySettings != null) {
                elmt.Add(TechnologySettings.ToXElement(nameof(TechnologySettings), ctx));
            }

            elmt.SetAttributeValue(nameof(SafeRetractDistance), SafeRetractDistance);
            elmt.SetAttributeValue(nameof(SafeRetractFeed), SafeRetractFeed);
            elmt.SetAttributeValue(nameof(ConnectionFeed), ConnectionFeed);
            elmt.SetAttributeValue(nameof(ContourFeed), ContourFeed);
            elmt.SetAttributeValue(nameof(GenerateArcs), GenerateArcs);
            elmt.SetAttributeValue(nameof(ApproximateCIPs), ApproximateCIPs);
            elmt.SetAttributeValue(nameof(CIPTolerance), CIPTolerance);
            elmt.SetAttributeValue(nameof(CIPMinPoints), CIPMinPoints);
            elmt.SetAttributeValue(nameof(CIPMinArcLength), CIPMinArcLength);
            elmt.SetAttributeValue(nameof(ContourTolerance), ContourTolerance);

            elmt.SetAttributeValue(nameof(AdvancingAngle), AdvancingAngle);
            elmt.SetAttributeValue(nameof(SideAngle), SideAngle);
            elmt.SetAttributeValue(nameof(ShellOffset), ShellOffset);
            elmt.SetAttributeValue(nameof(StartHeight), StartHeight);
            elmt.SetAttributeValue(nameof(Clockwise), Clockwise);

            elmt.SetAttributeValue(nameof(FilterTolerance), FilterTolerance);
            elmt.SetAttributeValue(nameof(FilterMinDist), FilterMinDist);
            elmt.SetAttributeValue(nameof(AdvancingAngle), AdvancingAngle);
            elmt.SetAttributeValue(nameof(ApproximateCIPs), ApproximateCIPs);
            elmt.SetAttributeValue(nameof(CIPMinArcLength), CIPMinArcLength);
            elmt.SetAttributeValue(nameof(CIPMinPoints), CIPMinPoints);
            elmt.SetAttributeValue(nameof(CIPTolerance), CIPTolerance);
            elmt.SetAttributeValue(nameof(Clockwise), Clockwise);
            elmt.SetAttributeValue(nameof(ConnectionFeed), ConnectionFeed);
            elmt.SetAttributeValue(nameof(ContourFeed), ContourFeed);
            elmt.SetAttributeValue(nameof(ContourTolerance), ContourTolerance);
            elmt.SetAttributeValue(nameof(GenerateArcs), GenerateArcs);
            elmt.SetAttributeValue(nameof(MeshConversionSettings), MeshConversionSettings);
            elmt.SetAttributeValue(nameof(SafeRetractDistance), SafeRetractDistance);
            elmt.SetAttributeValue(nameof(SafeRetractFeed), SafeRetractFeed);
            elmt.SetAttributeValue(nameof(ShellOffset), ShellOffset);
            elmt.SetAttributeValue(nameof(SideAngle), SideAngle);
            elmt.SetAttributeValue(nameof(StartHeight), StartHeight);
            elmt.SetAttributeValue(nameof(InsideOut), InsideOut);
            elmt.SetAttributeValue(nameof(ContourOffsets), ContourOffsets);
            elmt.SetAttributeValue(nameof(ToolRadius), ToolRadius);
            elmt.SetAttributeValue(nameof(FlipMachiningSide), FlipMachiningSide);
            elmt.SetAttributeValue(nameof(AddInfill), AddInfill);
            elmt.SetAttributeValue(nameof(HatchAngleDeg), HatchAngleDeg);
            elmt.SetAttributeValue(nameof(HatchAngleIncrement), HatchAngleIncrement);
            elmt.SetAttributeValue(nameof(OuterContourCorrection), OuterContourCorrection);
            elmt.SetAttributeValue(nameof(HoleContourCorrection), HoleContourCorrection);
            elmt.SetAttributeValue(nameof(OuterBuildContourOffsets), OuterBuildContourOffsets);
            elmt.SetAttributeValue(nameof(HoleBuildContourOffsets), HoleBuildContourOffsets);
            elmt.SetAttributeValue(nameof(HatchAreaBoundaryDistance), HatchAreaBoundaryDistance);
            elmt.SetAttributeValue(nameof(OuterContourOffset), OuterContourOffset);
            elmt.SetAttributeValue(nameof(HoleContourOffset), HoleContourOffset);
            elmt.SetAttributeValue(nameof(HatchOffset), HatchOffset);
            elmt.SetAttributeValue(nameof(NumLayers), NumLayers);
            elmt.SetAttributeValue(nameof(FillMethod), FillMethod);
            elmt.SetAttributeValue(nameof(InfillMethod), InfillMethod);
            elmt.SetAttributeValue(nameof(LayerHeight), LayerHeight);

            // Stored under the fixed name ApproachRetract, which ReadPropertiesFromXElement reads
            // back.
            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
            elmt.Add(ToolpathOrderSettings.ToXElement(nameof(ToolpathOrderSettings), ctx));
            elmt.Add(AngleLimits.ToXElement(nameof(AngleLimits), ctx));
            // The mesh conversion settings are written as their own child element, under the name
            // ReadPropertiesFromXElement looks up.
            var meshConversionElmt = MeshConversionSettings.ConvertToXElement(nameof(MeshConversionSettings));
            elmt.Add(meshConversionElmt);
        }
    }
}
