/*
 * Turns selected contours and stored face regions into a layered planar laser toolpath, and saves
 * and restores its settings as XML. Compute gathers the regions. For each layer it shifts and
 * turns every region's plane. It adds boundary paths, inward offset build contours, and then
 * either hatch lines or offset fill contours. Each layer's paths go into a layer group under
 * CAMGroup. The copy constructor and the XML writer and reader all work on the same set of
 * properties. ContourFeed is stored in TechnologySettings whenever one exists, so the order in
 * which TechnologySettings and ContourFeed are assigned decides where the feed value ends up.
 */
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Path = MiteVex.LaserTools.CAM.CAMElements.Path;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// 2D Laser cutting operation with support for contours and hatch fills
    /// </summary>
    public class Laser2DCutoutFillingOperation : ContourOperation, ICloneable, IOperation2D
    {
        /// <summary>
        /// Compute passes this as both tolerance arguments when it builds regions from Contours,
        /// and uses it again for regions rebuilt from stored faces.
        /// </summary>
        public double ContourTolerance { get; set; } = 0.01;

        /// <summary>
        /// Compute doubles this to get the tool width that all offset and hatch spacings are based
        /// on. For example, 0.8 gives a width of 1.6, and with an overlap of 0.8 the spacing is 1.6
        /// * 0.2 = 0.32.
        /// </summary>
        public double ToolRadius { get; set; } = 0.8;
        public double SafeRetractDistance { get; set; } = 10;

        public double ConnectionFeed { get; set; } = 2000.0;
        /// <summary>
        /// Holds the contour feed only while TechnologySettings is null. Otherwise ContourFeed
        /// reads and writes the technology feed rate.
        /// </summary>
        private double m_ContourFeed = 800.0;

        public double SafeRetractFeed { get; set; } = 9999;
        private ConnectionMoveBuilder m_ConnectionMoveBuilder;

        /// <summary>
        /// Compute loops at least once, so zero or a negative value still produces a single layer.
        /// </summary>
        public int NumLayers { get; set; } = 1;
        /// <summary>
        /// Layer i is lifted i * LayerHeight along its region's plane normal, so layer 0 stays on
        /// the plane itself.
        /// </summary>
        public double LayerHeight { get; set; } = 0.8;

        //hatch fill parameters
        public double HatchAngleDeg { get; set; } = 30.0;
        /// <summary>
        /// Added once per layer index. With 30 and 45, layer 2 hatches at 30 + 2 * 45 = 120
        /// degrees.
        /// </summary>
        public double HatchAngleIncrement { get; set; } = 45.0;
        public MiteVex.Slicer.Data.FillMethod HatchStrategy { get; set; } = MiteVex.Slicer.Data.FillMethod.OneDirectional;
        /// <summary>
        /// Each overlap is a fraction of the tool width, and spacing = width * (1 - overlap). An
        /// overlap of 1 gives zero spacing.
        /// </summary>
        public double OuterContourOverlap { get; set; } = 0.8;
        public double HoleContourOverlap { get; set; } = 0.8;
        public double HatchOverlap { get; set; } = 0.8;
        public double ContourFillOverlap { get; set; } = 0.8;

        /// <summary>
        /// No TechnologySettings is created here, so ContourFeed falls back to the private field.
        /// The path connection approach and retract distances are set to zero.
        /// </summary>
        protected Laser2DCutoutFillingOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities)
          : base(n, p, camGroup, entities)
        {
            this.ApproachRetractSettings = new ApproachRetractSettings();
            this.ToolpathOrderSettings = new ToolpathOrderSettings();
            this.LeadInOutSettings = new LeadInOutSettings();
            this.Regions = new List<CAMGeometryRegion>();
            ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance = 0;
            ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance = 0;
        }

        /// <summary>
        /// TechnologySettings is copied before ContourFeed is assigned, so the feed goes into the
        /// new copy's FeedRate. If the source has no TechnologySettings, the feed goes into the
        /// private field instead. Settings objects are rebuilt through their copy constructors
        /// rather than shared.
        /// </summary>
        public Laser2DCutoutFillingOperation(Laser2DCutoutFillingOperation other)
          : base((ContourOperation)other)
        {
            this.ApproachRetractSettings = new ApproachRetractSettings(other.ApproachRetractSettings);
            this.LeadInOutSettings = new LeadInOutSettings(other.LeadInOutSettings);
            this.ToolpathOrderSettings = new ToolpathOrderSettings(other.ToolpathOrderSettings);
            this.TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;
            this.SafeRetractDistance = other.SafeRetractDistance;
            this.SafeRetractFeed = other.SafeRetractFeed;
            this.ConnectionFeed = other.ConnectionFeed;
            this.ContourFeed = other.ContourFeed;
            this.ContourTolerance = other.ContourTolerance;
            this.SideAngle = other.SideAngle;
            this.AdvancingAngle = other.AdvancingAngle;
            this.ToolRadius = other.ToolRadius;
            this.FlipMachiningSide = other.FlipMachiningSide;

            this.NumLayers = other.NumLayers;
            this.LayerHeight = other.LayerHeight;
            this.LayerTorsionAngle = other.LayerTorsionAngle;
            this.LayerDx = other.LayerDx;
            this.LayerDy = other.LayerDy;
            // Each region is replaced by its Copy() result, so the new operation gets its own list
            // instead of sharing the source's list.
            Regions = other.Regions.Select((CAMGeometryRegion rg) => { return rg.Copy(); }).ToList();
            this.ContourCount = other.ContourCount;
            this.InsideOut = other.InsideOut;
            this.HatchFill = other.HatchFill;
            this.HatchAngleDeg = other.HatchAngleDeg;
            this.HatchAngleIncrement = other.HatchAngleIncrement;
            this.HatchOverlap = other.HatchOverlap;
            this.OuterBuildContours = other.OuterBuildContours;
            this.OuterContourCorrection = other.OuterContourCorrection;
            this.OuterContourOverlap = other.OuterContourOverlap;
            this.HoleBuildContours = other.HoleBuildContours;
            this.HoleContourCorrection = other.HoleContourCorrection;
            this.HoleContourOverlap = other.HoleContourOverlap;
            this.ContourFillOverlap = other.ContourFillOverlap;
            this.HatchStrategy = other.HatchStrategy;
        }

        /// <summary>
        /// Creates TechnologySettings named after the operation. From then on ContourFeed reads
        /// that object's FeedRate, not the 800 field default.
        /// </summary>
        public Laser2DCutoutFillingOperation(string n, Project p)
          : base(n, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            this.ApproachRetractSettings = new ApproachRetractSettings();
            this.ToolpathOrderSettings = new ToolpathOrderSettings();
            this.LeadInOutSettings = new LeadInOutSettings();
            this.Regions = new List<CAMGeometryRegion>();
            ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance = 0;
            ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance = 0;
        }
        public List<CAMGeometryRegion> Regions { get; set; }
        public ApproachRetractSettings ApproachRetractSettings { get; set; }
        public ToolpathOrderSettings ToolpathOrderSettings { get; set; }
        public LeadInOutSettings LeadInOutSettings { get; set; }
        public bool InsideOut { get; set; }
        public int ContourCount { get; set; }

        public double AdvancingAngle{ get; set; }
        public double SideAngle { get; set; }
        public TechnologySettings TechnologySettings { get; set; }

        /// <summary>
        /// Returns null when there are no technology settings or when the preset is empty or
        /// whitespace, never a blank string.
        /// </summary>
        public string TechnologyTableName
        {
            get
            {
                if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset))
                {
                    return null;
                }
                return TechnologySettings.LaserTechPreset;
            }
        }
        /// <summary>
        /// Routes both get and set to TechnologySettings.FeedRate when present, and to
        /// m_ContourFeed otherwise.
        /// </summary>
        public double ContourFeed
        {
            get => this.TechnologySettings != null ? this.TechnologySettings.FeedRate : this.m_ContourFeed;
            set
            {
                if (this.TechnologySettings != null)
                    this.TechnologySettings.FeedRate = value;
                else
                    this.m_ContourFeed = value;
            }
        }
        public bool FlipMachiningSide { get; set; }
        public double LayerTorsionAngle { get; set; }
        public double LayerDx { get; set; }
        public double LayerDy { get; set; }


        public bool HatchFill { get; set; }

        public int OuterBuildContours { get; set; }

        public double OuterContourCorrection { get; set; }

        public int HoleBuildContours { get; set; }

        public double HoleContourCorrection { get; set; }

        /// <summary>
        /// The base constructor reads the shared data. Each "Region" child becomes a
        /// CAMGeometryRegion, and then the operation's own attributes and child elements are read.
        /// </summary>
        public Laser2DCutoutFillingOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
          : base(elmt, ctx, camDefData)
        {
            this.Regions = new List<CAMGeometryRegion>();
            foreach (XElement element in elmt.Elements((XName)"Region"))
                this.Regions.Add(new CAMGeometryRegion(element, ctx));
            this.ReadPropertiesFromXElement(elmt, ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Properties are always written, but Region children are written only when ctx is not
            // null.
            XElement xelement = base.ConvertToXElement(ctx);
            this.WritePropertiesToXElement(xelement, ctx);
            if (ctx != null)
            {
                foreach (CAMGeometryRegion geometryRegion in this.Regions)
                    xelement.Add((object)geometryRegion.ConvertToXElement("Region", ctx));
            }
            return xelement;
        }

        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            var techWrapper = elmt.Element("TechnologySettings");
            // If the TechnologySettings element is missing, a new default one named after the
            // operation is created. In both cases its Project is set to this operation's project.
            this.TechnologySettings = techWrapper != null ? new TechnologySettings(techWrapper, ctx) : TechnologySettings.CreateForNewOperation(this.Project, this.Name + " technology");
            this.TechnologySettings.Project = this.Project;

            // A missing HatchStrategy attribute reads as OneDirectional.
            this.HatchStrategy = elmt.EnumAttribute<MiteVex.Slicer.Data.FillMethod>("HatchStrategy", MiteVex.Slicer.Data.FillMethod.OneDirectional);

            this.AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle");
            this.SideAngle = elmt.DoubleAttribute("SideAngle");

            this.ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);

            this.ToolRadius = elmt.DoubleAttribute("ToolRadius", 0.8);
            this.SafeRetractDistance = elmt.DoubleAttribute("SafeRetractDistance");
            this.ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed");
            // This runs after TechnologySettings is assigned, so the stored ContourFeed overwrites
            // the FeedRate just read from the technology element.
            this.ContourFeed = elmt.DoubleAttribute("ContourFeed");
            this.SafeRetractFeed = elmt.DoubleAttribute("SafeRetractFeed");
            this.FlipMachiningSide = elmt.BoolAttribute("FlipSide", false);

            // A missing NumLayers attribute reads as 10 layers.
            this.NumLayers = elmt.IntAttribute("NumLayers", 10);
            this.LayerHeight = elmt.DoubleAttribute("LayerHeight", 0.8);
            this.LayerTorsionAngle = elmt.DoubleAttribute("LayerTorsionAngle", 0.0);
            this.LayerDx = elmt.DoubleAttribute("LayerDx", 0.0);
            this.LayerDy = elmt.DoubleAttribute("LayerDy", 0.0);

            // A missing attribute reads as -1. Compute treats any value of 0 or below as unlimited
            // contour fill.
            this.ContourCount = elmt.IntAttribute("ContourCount", -1);

            this.HatchFill = elmt.BoolAttribute("HatchFill", false);
            this.HatchAngleDeg = elmt.DoubleAttribute("HatchAngleDeg", 30.0);
            this.HatchAngleIncrement = elmt.DoubleAttribute("HatchAngleIncrement", 40.0);
            this.HatchOverlap = elmt.DoubleAttribute("HatchOverlap", 100);

            // The current InsideOut value serves as the default, so a missing attribute leaves the
            // flag as it was before reading.
            this.InsideOut = elmt.BoolAttribute("InsideOut", this.InsideOut);
            this.OuterBuildContours = elmt.IntAttribute("OuterBuildContours", 0);
            this.OuterContourCorrection = elmt.DoubleAttribute("OuterContourCorrection");
            this.OuterContourOverlap = elmt.DoubleAttribute("OuterContourOverlap", 0.8);

            this.HoleBuildContours = elmt.IntAttribute("HoleBuildContours", 0);
            this.HoleContourCorrection = elmt.DoubleAttribute("HoleContourCorrection", 0.0);
            this.HoleContourOverlap = elmt.DoubleAttribute("HoleContourOverlap", 0.8);

            this.ApproachRetractSettings = new ApproachRetractSettings(elmt.Element((XName)"ApproachRetract"), ctx);
            this.LeadInOutSettings = new LeadInOutSettings(elmt.Element((XName)"LeadInOut"), ctx);

            ContourFillOverlap = elmt.DoubleAttribute("ContourFillOverlap", 0.8);

            // If the ToolpathOrder element is missing, default order settings are used.
            var tpo = elmt.Element((XName)"ToolpathOrder");
            if (tpo != null)
                this.ToolpathOrderSettings = new ToolpathOrderSettings(tpo, ctx);
            else
                this.ToolpathOrderSettings = new ToolpathOrderSettings();
        }

        /// <summary>
        /// Attribute and element names match those read by ReadPropertiesFromXElement.
        /// FlipMachiningSide is stored under the name "FlipSide". The TechnologySettings element is
        /// written only when settings exist; otherwise the reader creates default ones.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);
            if (this.TechnologySettings != null)
                elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));
            elmt.SetAttributeValue((XName)"HatchStrategy", (object)this.HatchStrategy);
            elmt.SetAttributeValue((XName)"AdvancingAngle", (object)this.AdvancingAngle);
            elmt.SetAttributeValue((XName)"SideAngle", (object)this.SideAngle);
            elmt.SetAttributeValue((XName)"ContourTolerance", (object)this.ContourTolerance);
            elmt.SetAttributeValue((XName)"ToolRadius", (object)this.ToolRadius);
            elmt.SetAttributeValue((XName)"SafeRetractDistance", (object)this.SafeRetractDistance);
            elmt.SetAttributeValue((XName)"ConnectionFeed", (object)this.ConnectionFeed);
            elmt.SetAttributeValue((XName)"ContourFeed", (object)this.ContourFeed);
            elmt.SetAttributeValue((XName)"SafeRetractFeed", (object)this.SafeRetractFeed);
            elmt.SetAttributeValue((XName)"FlipSide", (object)this.FlipMachiningSide);
            elmt.SetAttributeValue((XName)"NumLayers", (object)this.NumLayers);
            elmt.SetAttributeValue((XName)"LayerHeight", (object)this.LayerHeight);
            elmt.SetAttributeValue((XName)"ContourCount", (object)this.ContourCount);
            elmt.SetAttributeValue((XName)"LayerTorsionAngle", (object)this.LayerTorsionAngle);
            elmt.SetAttributeValue((XName)"LayerDx", (object)this.LayerDx);
            elmt.SetAttributeValue((XName)"LayerDy", (object)this.LayerDy);
            elmt.SetAttributeValue((XName)"HatchFill", (object)this.HatchFill);
            elmt.SetAttributeValue((XName)"HatchAngleDeg", (object)this.HatchAngleDeg);
            elmt.SetAttributeValue((XName)"HatchAngleIncrement", (object)this.HatchAngleIncrement);
            elmt.SetAttributeValue((XName)"HatchOverlap", (object)this.HatchOverlap);
            elmt.SetAttributeValue((XName)"OuterBuildContours", (object)this.OuterBuildContours);
            elmt.SetAttributeValue((XName)"OuterContourCorrection", (object)this.OuterContourCorrection);
            elmt.SetAttributeValue((XName)"OuterContourOverlap", (object)this.OuterContourOverlap);
            elmt.SetAttributeValue((XName)"HoleBuildContours", (object)this.HoleBuildContours);
            elmt.SetAttributeValue((XName)"HoleContourCorrection", (object)this.HoleContourCorrection);
            elmt.SetAttributeValue((XName)"HoleContourOverlap", (object)this.HoleContourOverlap);
            elmt.SetAttributeValue((XName)"ContourFillOverlap", (object)this.ContourFillOverlap);
            elmt.SetAttributeValue((XName)"InsideOut", (object)this.InsideOut);
            // Every constructor shown assigns these three settings objects, so they are written
            // without null checks.
            elmt.Add((object)this.ToolpathOrderSettings.ToXElement("ToolpathOrder", ctx));
            elmt.Add((object)this.ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
            elmt.Add((object)this.LeadInOutSettings.ToXElement("LeadInOut", ctx));
        }

        /// <summary>
        /// Fills each region (the selected faces' regions and the closed regions of the contours) layer by layer
        /// (NumLayers, LayerHeight apart along the region's normal, each next layer shifted by LayerDx/LayerDy and
        /// turned by LayerTorsionAngle degrees): the boundaries as ToolpathOrderSettings asks, OuterBuildContours
        /// contours inside them (the first a tool radius plus OuterContourCorrection in, then a tool width less
        /// OuterContourOverlap apart), then the rest either hatched (HatchAngleDeg, turned by HatchAngleIncrement per
        /// layer, a tool width less HatchOverlap apart) or filled with contours (ContourCount, all when 0, a tool width
        /// less ContourFillOverlap apart; inside out when InsideOut). Every move is cut at ContourFeed.
        /// </summary>
        public override void Compute()
        {
            // Clears earlier output, so recomputing replaces the old paths instead of adding to
            // them.
            CAMGroup.Clear();

            var regions = CAMGeometryPlanarContourRegion.BuildFromContours(Contours, out _, ContourTolerance, ContourTolerance);
            // Stored face regions that have no outer contour are skipped, and their holes are
            // carried into the planar region.
            regions.AddRange(Regions.Where(r => r.OuterContour != null)
                .Select(r => new CAMGeometryPlanarContourRegion(r.OuterContour, r.Holes, null, ContourTolerance)));

            var opFrame = CAMGroup.GlobalFrame;
            double toolWidth = 2.0 * ToolRadius;
            // This counter is passed by ref and shared by every layer and region, so contour
            // indices keep increasing across the whole operation.
            int contourIdx = 0;

            for (int layerIdx = 0; layerIdx < Math.Max(1, NumLayers); layerIdx++)
            {
                var layer = new Layer("Layer", layerIdx, Project);
                foreach (var region in regions)
                {
                    // Works on a new frame, so the region's own plane is never moved. The
                    // translation uses the plane's unturned X and Y axes before the torsion turn.
                    // For example, layer 2 with LayerHeight 0.8 and LayerDx 1 moves 1.6 along Z
                    // and 2 along X, then turns by 2 * LayerTorsionAngle degrees.
                    var planeFrame = new Frame(region.GlobalPlane);
                    planeFrame.Translate(planeFrame.Z * (layerIdx * LayerHeight) + planeFrame.X * (layerIdx * LayerDx) + planeFrame.Y * (layerIdx * LayerDy));
                    planeFrame.RotateAroundZ(devDept.Geometry.Utility.DegToRad(layerIdx * LayerTorsionAngle));
                    // The path builders receive the layer's normal expressed in the operation
                    // frame.
                    var normal = opFrame.ToLocalVector(planeFrame.Z);
                    var polygon = region.RegionPolygon;

                    var paths = new List<Path>();
                    // Each hole is wrapped as its own polygon so that AddBoundaries can take its
                    // outer loop as an inner boundary.
                    AddBoundaries(paths, polygon, polygon.Holes.Select(h => new GeneralPolygon2d(h)).ToList(), opFrame, planeFrame, normal);

                    double buildStep = toolWidth * (1.0 - OuterContourOverlap);
                    // Starts one build step short of ToolRadius + OuterContourCorrection. With
                    // radius 0.8, correction 0 and step 0.32, the start offset is 0.48.
                    var start = GeometryUtil.Offset(polygon, ToolRadius + OuterContourCorrection - buildStep);
                    paths.AddRange(this.BuildOffsetContourPaths(OuterBuildContours, buildStep, start, new List<GeneralPolygon2d>(),
                        new List<GeneralPolygon2d>(), opFrame, planeFrame, normal, ref contourIdx, out var rest));
                    // With no build contours, the fill area is the region offset by ToolRadius +
                    // OuterContourCorrection, replacing whatever rest the build call returned.
                    if (OuterBuildContours <= 0)
                        rest = GeometryUtil.Offset(polygon, ToolRadius + OuterContourCorrection);

                    var fillPaths = new List<Path>();
                    if (HatchFill)
                    {
                        // Each area left after the build contours is hatched on its own. An area
                        // whose hatch computation fails adds no paths.
                        foreach (var area in rest)
                        {
                            var hatch = new HatchFillPolygon
                            {
                                Polygon = area,
                                HatchOffset = toolWidth * (1.0 - HatchOverlap),
                                HatchAngleDeg = HatchAngleDeg + layerIdx * HatchAngleIncrement
                            };
                            if (hatch.Compute())
                                fillPaths.AddRange(this.BuildCurvesInfill(hatch, opFrame, planeFrame, normal));
                        }
                    }
                    else
                    {
                        // The fill input is rest offset by -fillStep, one fill spacing from rest's
                        // own boundary. A ContourCount of 0 or below becomes int.MaxValue, so
                        // offsetting continues as long as BuildOffsetContourPaths produces
                        // contours.
                        double fillStep = toolWidth * (1.0 - ContourFillOverlap);
                        fillPaths.AddRange(this.BuildOffsetContourPaths(ContourCount > 0 ? ContourCount : int.MaxValue, fillStep,
                            GeometryUtil.Offset(rest, -fillStep), new List<GeneralPolygon2d>(), new List<GeneralPolygon2d>(),
                            opFrame, planeFrame, normal, ref contourIdx, out _));
                        // Reverses the whole fill list, so the contours built last are cut first.
                        // The boundary and build paths added earlier keep their order.
                        if (InsideOut)
                            fillPaths.Reverse();
                    }

                    paths.AddRange(fillPaths);
                    // Each region's paths enter the layer in this order: boundaries, build
                    // contours, then fill.
                    paths.ForEach(p => layer.Add(p));
                }

                // Layers that received no paths are not added to CAMGroup.
                if (layer.Count > 0)
                    CAMGroup.Add(layer);
            }

            // Every ACAMMove in the group, nested ones included, gets ContourFeed, replacing any
            // feed the builders set. All moves therefore run at one feed.
            foreach (var move in CAMGroup.GetElements<ACAMMove>(true))
                move.FeedRate = ContourFeed;

            // Marks the operation computed and clean only after all layers and feeds are in place.
            Status.Status = FeatureStatusEnum.OK;
            Dirty.Value = false;
        }

        public object Clone()
        {
            return (object)new Laser2DCutoutFillingOperation(this);
        }

        /// <summary>
        /// Passes the replacement on to the base first, then to each stored region.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            base.HandlePartReplacement(replacement);
            foreach (CAMGeometryRegion region in this.Regions)
                region.HandlePartReplacement(replacement);
        }

        /// <summary>
        /// Inner and outer boundaries have separate index counters, so each kind is numbered from
        /// 0. Only the outer loop of each hole polygon is used. A flag that isn't true skips that
        /// kind of boundary, and InnerBoundaryFirst decides whether holes or the outer boundary
        /// come first in resultContours.
        /// </summary>
        private void AddBoundaries(List<Path> resultContours, GeneralPolygon2d outerBoundary, List<GeneralPolygon2d> innerBoundaries, Frame opFrame, Frame globalPlaneFrame, devDept.Geometry.Vector3D normal)
        {
            int segmentIndex1 = 0;
            int segmentIndex2 = 0;
            if (ToolpathOrderSettings.InnerBoundaryFirst == true)
            {
                if (ToolpathOrderSettings.OutputInnerBoundary == true)
                {
                    foreach (var innerBoundary in innerBoundaries)
                    {
                        // Each path gets its own copy of the normal, so no two paths share one
                        // vector instance.
                        resultContours.Add(this.BuildContourPath("Inner", segmentIndex1++, GeometryUtil.ConvertToLinearPath(innerBoundary.Outer), opFrame, globalPlaneFrame, normal.Copy()));
                    }
                }
                if (ToolpathOrderSettings.OutputOuterBoundary == true)
                {
                    resultContours.Add(this.BuildContourPath("Outer", segmentIndex2++, GeometryUtil.ConvertToLinearPath(outerBoundary.Outer), opFrame, globalPlaneFrame, normal.Copy()));
                }
            }
            else
            {
                if (ToolpathOrderSettings.OutputOuterBoundary == true)
                {
                    resultContours.Add(this.BuildContourPath("Outer", segmentIndex2++, GeometryUtil.ConvertToLinearPath(outerBoundary.Outer), opFrame, globalPlaneFrame, normal.Copy()));
                }
                if (ToolpathOrderSettings.OutputInnerBoundary == true)
                {
                    foreach (var innerBoundary in innerBoundaries)
                    {
                        resultContours.Add(this.BuildContourPath("Inner", segmentIndex1++, GeometryUtil.ConvertToLinearPath(innerBoundary.Outer), opFrame, globalPlaneFrame, normal.Copy()));
                    }
                }

            }
        }
    }
}
