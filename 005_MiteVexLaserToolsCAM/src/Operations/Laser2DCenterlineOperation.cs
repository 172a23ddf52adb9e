/*
 * Turns the operation's contours into laser toolpaths and keeps the settings that shape them.
 * Compute groups the contours into planar regions and works layer by layer. Each region gets
 * inward boundary passes, then a median-curve fill of the area left inside them. Leftover contours
 * are cut once on the first layer, and every move then gets ContourFeed. The copy constructor,
 * ReadPropertiesFromXElement and WritePropertiesToXElement carry the same set of properties. The
 * two lead-in/out setters subscribe to their object's Dirty event, so edits to those settings mark
 * the operation dirty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using DevExpress.XtraEditors.Repository;
using g3;
using MIConvexHull;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.CAM.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.Slicer;


namespace MiteVex.LaserTools.CAM.Operations
{
     public class Laser2DCenterlineOperation : ContourOperation, ICloneable, IOperation2D, IMedianExtractionSettings, IHaveDirtyFlag, IReadWriteXElement
    {
        /// <summary>
        /// Compute does not read this. ReadPropertiesFromXElement copies it into
        /// ConnectionSettings.Feed, but only for XML that has no ConnectionSettings element.
        /// </summary>
        public double ConnectionFeed { get; set; } = 2000;
       
        /// <summary>
        /// Backing value for ContourFeed, used only while TechnologySettings is null; otherwise the
        /// feed lives in TechnologySettings.FeedRate.
        /// </summary>
        private double m_ContourFeed = 100;

        /// <summary>
        /// Compute passes this value as both tolerances, both when it builds regions and when it
        /// builds moves for open contours.
        /// </summary>
        public double ContourTolerance { get; set; } = 0.01;
        /// <summary>
        /// One tool width is 2 * ToolRadius, and both pass spacings in Compute scale with it: with
        /// 1.2 and 50 percent overlap the step is 2 * 1.2 * 0.5 = 1.2.
        /// </summary>
        public double ToolRadius { get; set; } = 1.2;
        /// <summary>
        /// This and the four chaining and extraction values below are only copied and serialized in
        /// this class. Compute passes the operation itself as the last argument of
        /// MedianCurveFillPolygon.
        /// </summary>
        public double MinInputPolySegmentLength { get; set; } = 1;
       

       
        public double ExtractionChainingThresholdAngle { get; set; } = 10.0;
        /// <summary>
        /// Layer k is cut on the region plane shifted k * LayerHeight along its normal, so with 0.8
        /// the third layer (k = 2) lies 1.6 above the first.
        /// </summary>
        public double LayerHeight { get; set; } = 0.8;
     
        public double ExtractionPositionTolerance { get; set; } = 0.05;

        public double FinalChainingThresholdAngle { get; set; } = 10.0;
        public double FinalChainingPositionTolerance { get; set; } = 0.05;
        /// <summary>
        /// A percentage of the tool width: 0 spaces median offsets a full 2 * ToolRadius apart, 50
        /// spaces them ToolRadius apart, and 100 gives zero spacing.
        /// </summary>
        public double MedianOverlap { get; set; } = 50;
        /// <summary>
        /// Same percentage rule as MedianOverlap, applied to the step between boundary passes.
        /// </summary>
        public double BoundaryOffsetOverlap { get; set; } = 50;      

        #region Constructors

        /// <summary>
        /// Builds new settings objects rather than sharing them, so edits to a clone do not reach
        /// the source. A null TechnologySettings stays null. TechnologySettings is assigned before
        /// ContourFeed because the ContourFeed setter writes into it whenever it is not null.
        /// </summary>
        public Laser2DCenterlineOperation(Laser2DCenterlineOperation other) : base(other)
        {
            TechnologySettings= other.TechnologySettings!=null?new TechnologySettings(other.TechnologySettings):null;
            ConnectionFeed = other.ConnectionFeed;
            ContourFeed = other.ContourFeed;
            ToolRadius = other.ToolRadius;
            ContourTolerance = other.ContourTolerance;
            MinInputPolySegmentLength = other.MinInputPolySegmentLength;
            ExtractionPositionTolerance = other.ExtractionPositionTolerance;
            ExtractionChainingThresholdAngle = other.ExtractionChainingThresholdAngle;            
            FinalChainingPositionTolerance = other.FinalChainingPositionTolerance;
            FinalChainingThresholdAngle = other.FinalChainingThresholdAngle;           
            NumBoundaryOffsets = other.NumBoundaryOffsets;
            BoundaryOffsetOverlap = other.BoundaryOffsetOverlap;
            BoundaryStockOffset = other.BoundaryStockOffset;           
            MedianOverlap = other.MedianOverlap;
            NumMedianOffsets = other.NumMedianOffsets;
            MedianSmoothingSettings = new ContourSmoothingSettings(other.MedianSmoothingSettings);
            // ApproachRetractSettings is rebuilt field by field from the source's values.
            ApproachRetractSettings = new ApproachRetractSettings
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };
            ToolpathOrderSettings = new ToolpathOrderSettings(other.ToolpathOrderSettings);
            BoundaryLeadInOutSettings = new LeadInOutSettings(other.BoundaryLeadInOutSettings);
            FillLeadInOutSettings = new LeadInOutSettings(other.FillLeadInOutSettings);            
            RestrictFillLeadsToStock = other.RestrictFillLeadsToStock;
            NumLayers= other.NumLayers;
            LayerHeight= other.LayerHeight;
            
        }
        /// <summary>
        /// Used for a brand-new operation. It gets fresh technology settings named after the
        /// operation, lead-ins and lead-outs that are off, and default connection distances.
        /// </summary>
        public Laser2DCenterlineOperation(string n, Project p) : base(n, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            ApproachRetractSettings = new ApproachRetractSettings();
            ToolpathOrderSettings = new ToolpathOrderSettings();
            MedianSmoothingSettings = new ContourSmoothingSettings();            
            BoundaryLeadInOutSettings = CreateDisabledLeadInOutSettings();
            FillLeadInOutSettings = CreateDisabledLeadInOutSettings();
            InitConnectionSettings();
        }

        /// <summary>
        /// The base constructor reads the shared feature data first; this class then reads its own
        /// attributes and child elements from the same element.
        /// </summary>
        public Laser2DCenterlineOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData)
        {
            ReadPropertiesFromXElement(elmt, ctx);
        }

        #endregion

        #region Public Properties

        public ApproachRetractSettings ApproachRetractSettings { get; set; }
        /// <summary>
        /// Reads and writes the feed in TechnologySettings when it exists, so the feed saved with
        /// the technology and the operation's feed stay one value.
        /// </summary>
        public double ContourFeed
        {
            get
            {
                return TechnologySettings != null
                    ? TechnologySettings.FeedRate
                    : m_ContourFeed;
            }
            set
            {
              
                if (TechnologySettings != null)
                    TechnologySettings.FeedRate = value;
                else
                    m_ContourFeed = value;
            }
        }
        /// <summary>
        /// Replacing an existing object unsubscribes from the old one, subscribes to the new one
        /// and marks the operation dirty. The first assignment only subscribes, so constructors
        /// leave the operation clean. Assigning the same instance does nothing.
        /// </summary>
        public LeadInOutSettings BoundaryLeadInOutSettings
        {
            get { return m_BoundaryLeadInOutSettings; }
            set
            {
                if (m_BoundaryLeadInOutSettings != value)
                {
                    if (m_BoundaryLeadInOutSettings != null)
                    {
                        m_BoundaryLeadInOutSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_BoundaryLeadInOutSettings = value;
                        m_BoundaryLeadInOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    }
                    else
                    {
                        m_BoundaryLeadInOutSettings = value;
                        m_BoundaryLeadInOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same subscribe, unsubscribe and dirty rules as BoundaryLeadInOutSettings.
        /// </summary>
        public LeadInOutSettings FillLeadInOutSettings
        {
            get => m_FillLeadInOutSettings;
            set
            {
                if (m_FillLeadInOutSettings != value)
                {
                    if (m_FillLeadInOutSettings != null)
                    {
                        m_FillLeadInOutSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_FillLeadInOutSettings = value;
                        m_FillLeadInOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    }
                    else
                    {
                        m_FillLeadInOutSettings = value;
                        m_FillLeadInOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }
       
        
        
        /// <summary>
        /// Stored, copied and serialized here; Compute does not read it.
        /// </summary>
        public bool RestrictFillLeadsToStock { get; set; }

        public TechnologySettings TechnologySettings { get; set; }

        /// <summary>
        /// Returns null both when there are no technology settings and when the preset is empty or
        /// whitespace, so callers check a single "no preset" value.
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

        public ToolpathOrderSettings ToolpathOrderSettings { get; set; }

        public ISmoothingSettings MedianSmoothingSettings { get; set; }

        #region Layer Properties

        /// <summary>
        /// Compute always runs at least one layer, even when this is zero or negative.
        /// </summary>
        public int NumLayers { get; set; }

        #endregion

        #region Median Parameters

        /// <summary>
        /// Passed to MedianCurveFillPolygon as the number of median offsets for each inner area.
        /// </summary>
        public int NumMedianOffsets { get; set; }

        #endregion

        #region Boundary Parameters

        /// <summary>
        /// When zero or less, Compute skips boundary passes and fills the region shrunk by
        /// BoundaryStockOffset alone.
        /// </summary>
        public int NumBoundaryOffsets { get; set; }

        /// <summary>
        /// Extra distance, added to ToolRadius, between the region edge and the first boundary
        /// pass.
        /// </summary>
        public double BoundaryStockOffset { get; set; }

        #endregion


        LeadInOutSettings m_BoundaryLeadInOutSettings;
        LeadInOutSettings m_FillLeadInOutSettings;

       


        #endregion

       

        #region Compute

        /// <summary>
        /// Builds the toolpath of each closed region of the contours, layer by layer (NumLayers, at least one,
        /// LayerHeight apart along the region's normal): NumBoundaryOffsets contours along the boundary, the first
        /// ToolRadius + BoundaryStockOffset inside it and each next one a tool width less BoundaryOffsetOverlap percent
        /// further in, then the median curve of what is left and NumMedianOffsets offsets of it, a tool width less
        /// MedianOverlap percent apart. Open contours are followed as they are. Every move is cut at ContourFeed.
        /// </summary>
        public override void Compute()
        {
            // Clearing first makes a recompute replace the earlier toolpath instead of appending
            // to it.
            CAMGroup.Clear();

            // Whatever comes back through remaining is cut as single "Open" paths on the first
            // layer only.
            var regions = CAMGeometryPlanarContourRegion.BuildFromContours(Contours, out var remaining, ContourTolerance, ContourTolerance);
            var opFrame = CAMGroup.GlobalFrame;
            // For example, ToolRadius 1.2 with overlap 25 gives 2 * 1.2 * 0.75 = 1.8 between
            // boundary passes.
            double boundaryStep = 2.0 * ToolRadius * (1.0 - BoundaryOffsetOverlap / 100.0);
            double medianSpacing = 2.0 * ToolRadius * (1.0 - MedianOverlap / 100.0);
            // Passed by ref through every region and layer, so path numbers keep rising across the
            // whole operation.
            int contourIdx = 0;

            for (int layerIdx = 0; layerIdx < Math.Max(1, NumLayers); layerIdx++)
            {
                var layer = new CAMElements.Layer("Layer", layerIdx, Project);
                foreach (var region in regions)
                {
                    // A new frame is built per region and layer from the region plane, then moved
                    // along its own Z axis; layer 3 with height 0.8 moves 2.4.
                    var planeFrame = new Frame(region.GlobalPlane);
                    planeFrame.Translate(planeFrame.Z * (layerIdx * LayerHeight));
                    // The plane normal, expressed in the operation frame, is what the path
                    // builders receive.
                    var normal = opFrame.ToLocalVector(planeFrame.Z);

                    // The first boundary pass lies ToolRadius + BoundaryStockOffset inside the region.
                    var start = GeometryUtil.Offset(region.RegionPolygon, ToolRadius + BoundaryStockOffset - boundaryStep);
                    // The starting polygon sits one boundaryStep short of the first pass distance:
                    // with ToolRadius 1.2, stock 0.3 and step 1.2 it is offset by 0.3. The helper
                    // also returns, through innermost, the area the fill works on.
                    var paths = this.BuildOffsetContourPaths(NumBoundaryOffsets, boundaryStep, start, new List<GeneralPolygon2d>(),
                        new List<GeneralPolygon2d>(), opFrame, planeFrame, normal, ref contourIdx, out var innermost);
                    // Without boundary passes, whatever the helper returned is replaced by the
                    // region offset by BoundaryStockOffset only, leaving ToolRadius out.
                    if (NumBoundaryOffsets <= 0)
                        innermost = GeometryUtil.Offset(region.RegionPolygon, BoundaryStockOffset);

                    foreach (var area in innermost)
                    {
                        // Each inner area is filled on its own and is passed both as the outline
                        // and as the only entry of the area list.
                        var median = new MedianCurveFillPolygon(area, new List<GeneralPolygon2d> { area }, medianSpacing, NumMedianOffsets,
                            0.0, 0.0, this);
                        // An area whose median computation returns false gets no fill and raises
                        // no error.
                        if (median.Compute())
                            paths.AddRange(this.BuildCurvesInfill(median, opFrame, planeFrame, normal));
                    }

                    // Boundary paths come before fill paths in the layer because that is the order
                    // they were built.
                    paths.ForEach(p => layer.Add(p));
                }

                // Open contours are added once, on layer 0 and on no shifted plane, however many
                // layers are set.
                if (layerIdx == 0)
                {
                    // A null remaining list is treated as empty.
                    foreach (var contour in remaining ?? new List<Contour>())
                    {
                        var moves = BuildContourMoves(contour, ContourTolerance, ContourTolerance, false, true);
                        // Contours that produce no moves add no path and use no path number.
                        if (moves.Count > 0)
                            layer.Add(new CAMElements.Path("Open", contourIdx++, Project, moves.ToArray()));
                    }
                }

                // Layers that end up empty are left out of the group.
                if (layer.Count > 0)
                    CAMGroup.Add(layer);
            }

            // Runs after every path exists and overwrites the feed each builder set on the moves
            // it returns.
            foreach (var move in CAMGroup.GetElements<ACAMMove>(true))
                move.FeedRate = ContourFeed;

            // Status and the dirty flag change only when the whole computation finishes; an
            // exception earlier leaves both as they were.
            Status.Status = FeatureStatusEnum.OK;
            Dirty.Value = false;
        }

        #endregion

        #region ICloneable members

        /// <summary>
        /// Goes through the copy constructor, so the clone owns separate settings objects.
        /// </summary>
        public object Clone() => new Laser2DCenterlineOperation(this);

        #endregion

        #region Helper Methods

        /// <summary>
        /// Both leaders are set to mode None. Dirty is false so a fresh object does not count as a
        /// pending change.
        /// </summary>
        static LeadInOutSettings CreateDisabledLeadInOutSettings()
        {
            return new LeadInOutSettings
            {
                LeadInSettings =
                {
                    LeadInOutType = LeaderType.LeadIn,
                    Mode = LeadInOutMode.None
                },
                LeadOutSettings =
                {
                    LeadInOutType = LeaderType.LeadOut,
                    Mode = LeadInOutMode.None
                },
                Dirty = {Value = false}
            };
        }
        /// <summary>
        /// Connections between paths get 10 for approach and retract distance, and connections
        /// between regions get 40.
        /// </summary>
        private void InitConnectionSettings()
        {
            ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance = 10.0;
            ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance = 10.0;
            ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance = 40.0;
            ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance = 40.0;
        }
        /// <summary>
        /// Walks a g3 DGraph2 from stripStartVtx using a stack of edge IDs and appends vertex IDs
        /// to the caller's list. A popped edge records an endpoint of degree below 2 that is not
        /// yet listed. The walk continues through the other endpoint only when that vertex has
        /// fewer than 3 edges, and then pushes its edges other than the popped one and -1. Nothing
        /// is added when the start vertex's edge list is null. Membership is checked with a list
        /// scan, so cost grows with strip length.
        /// </summary>
        private static void GetEdgeStrip(DGraph2 graph, List<int> stripVerIDs, int stripStartVtx)
        {
            Stack<int> edges = new Stack<int>();

            ReadOnlyCollection<int> ext_verts = graph.GetVtxEdges(stripStartVtx);
            if (ext_verts != null)
            {
                List<int> verts = ext_verts.ToList();

                stripVerIDs.Add(stripStartVtx);
                verts.ForEach(ve => edges.Push(ve));

                while (edges.Count > 0)
                {
                    int ti = edges.Pop();

                    // Edge IDs taken from the stack may no longer be edges of the graph; those are
                    // skipped.
                    if (graph.IsEdge(ti))
                    {
                        Index3i e = graph.GetEdge(ti);
                        int edgeVertCount_a = graph.GetVtxEdgeCount(e.a);
                        int edgeVertCount_b = graph.GetVtxEdgeCount(e.b);

                        if (edgeVertCount_a<2 && !stripVerIDs.Contains(e.a))
                        {
                            verts = graph.GetVtxEdges(e.b).ToList();

                            if (graph.IsVertex(e.b) && edgeVertCount_b<3)
                            {
                                verts.Remove(ti);
                                verts.Remove(-1);
                                verts.ForEach(ve => edges.Push(ve));
                            }

                            stripVerIDs.Add(e.a);
                        }

                        if (graph.IsVertex(e.b) && edgeVertCount_b<2 && !stripVerIDs.Contains(e.b))
                        {
                            verts = graph.GetVtxEdges(e.a).ToList();
                            verts.Remove(ti);
                            verts.Remove(-1);

                            if (graph.IsVertex(e.a) && edgeVertCount_a<3)
                                verts.ForEach(ve => edges.Push(ve));

                            stripVerIDs.Add(e.b);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base builds the element and writes its part, then this class adds its own attributes
        /// and children to it.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(elmt, ctx);
            return elmt;
        }
        /// <summary>
        /// TechnologySettings is read before ContourFeed so the feed attribute lands in it, and it
        /// gets Project in both branches. Attributes with a default of the current property value
        /// keep the constructor's value when missing. ContourFeed falls back to 200 and
        /// ContourTolerance to 0.01.
        /// </summary>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);

            var tempTechElement = elmt.Element(nameof(TechnologySettings));
            TechnologySettings = tempTechElement != null
                ? new TechnologySettings(tempTechElement, ctx)
                : TechnologySettings.CreateForNewOperation(Project, Name + " technology");
            TechnologySettings.Project = Project;

            ToolRadius = elmt.DoubleAttribute("ToolRadius");
            ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed");
            ContourFeed = elmt.DoubleAttribute("ContourFeed", 200);
            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);

            MinInputPolySegmentLength = elmt.DoubleAttribute("MinInputPolySegmentLength", MinInputPolySegmentLength);
            ExtractionPositionTolerance = elmt.DoubleAttribute(
              "ExtractionPositionTolerance",
              ExtractionPositionTolerance);
            ExtractionChainingThresholdAngle = elmt.DoubleAttribute(
              "ExtractionChainingThresholdAngle",
              ExtractionChainingThresholdAngle);
           
            FinalChainingPositionTolerance = elmt.DoubleAttribute(
              "FinalChainingPositionTolerance",
              FinalChainingPositionTolerance);
            FinalChainingThresholdAngle = elmt.DoubleAttribute(
              "FinalChainingThresholdAngle",
              FinalChainingThresholdAngle);

            
            NumBoundaryOffsets = elmt.IntAttribute("NumBoundaryOffsets");
            BoundaryOffsetOverlap = elmt.DoubleAttribute("BoundaryOffsetOverlap", 100);
            BoundaryStockOffset = elmt.DoubleAttribute("BoundaryStockOffset");

            MedianOverlap = elmt.DoubleAttribute("MedianOverlap", 100);
            NumMedianOffsets = elmt.IntAttribute("NumMedianOffsets");

            // Accepts either element name; WritePropertiesToXElement writes the
            // ToolpathOrderSettings name.
            ToolpathOrderSettings = new ToolpathOrderSettings(elmt.Element("ToolpathOrder") ?? elmt.Element(nameof(ToolpathOrderSettings)), ctx);
            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);
            
            MedianSmoothingSettings = new ContourSmoothingSettings(elmt.Element(nameof(MedianSmoothingSettings)),ctx);
            var elem = elmt.Element("BoundaryLeadInOut");
            // A missing lead element gives settings that are off, going through the setter so
            // events are wired.
            BoundaryLeadInOutSettings = elem != null
                ? new LeadInOutSettings(elem, ctx)
                : CreateDisabledLeadInOutSettings();

            var elem4 = elmt.Element("FillLeadInOut");
            FillLeadInOutSettings = elem4 != null
                ? new LeadInOutSettings(elem4, ctx)
                : CreateDisabledLeadInOutSettings();
                        
            RestrictFillLeadsToStock = elmt.BoolAttribute(nameof(RestrictFillLeadsToStock));
            

            // Must run after ApproachRetractSettings and ConnectionFeed are read above, because it
            // copies both into the region and path connection settings.
            if (elmt.Element("ConnectionSettings") == null)
            {
                // Migration handling for when there was only a single ApproachRetractSettings and a single ConnectionFeed
                var regSettings = ConnectionSettings.RegionConnectionApproachRetractSettings;
                regSettings.ApproachDistance = ApproachRetractSettings.ApproachDistance;
                regSettings.ApproachFeed = ApproachRetractSettings.ApproachFeed;
                regSettings.RetractDistance = ApproachRetractSettings.RetractDistance;
                regSettings.RetractFeed = ApproachRetractSettings.RetractFeed;
                regSettings.Rapid = ApproachRetractSettings.Rapid;
                regSettings.Adaptive = ApproachRetractSettings.Adaptive;

                var patSettings = ConnectionSettings.PathConnectionApproachRetractSettings;
                patSettings.ApproachDistance = ApproachRetractSettings.ApproachDistance;
                patSettings.ApproachFeed = ApproachRetractSettings.ApproachFeed;
                patSettings.RetractDistance = ApproachRetractSettings.RetractDistance;
                patSettings.RetractFeed = ApproachRetractSettings.RetractFeed;
                patSettings.Rapid = ApproachRetractSettings.Rapid;
                patSettings.Adaptive = ApproachRetractSettings.Adaptive;
                ConnectionSettings.Feed = ConnectionFeed;
            }

            // Missing attributes keep the current values, 0 layers (run as one) and 0.8 height
            // unless changed earlier.
            NumLayers = elmt.IntAttribute("NumLayers",NumLayers);
            LayerHeight = elmt.DoubleAttribute("LayerHeight", LayerHeight);
        }

        /// <summary>
        /// Attribute and element names match those ReadPropertiesFromXElement looks for.
        /// TechnologySettings is written only when present; otherwise reading creates a new one.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            if (TechnologySettings != null)
                elmt.Add(TechnologySettings.ToXElement(nameof(TechnologySettings), ctx));

            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            // Written from the getter, so the value comes from TechnologySettings when it exists.
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("ToolRadius", ToolRadius);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            
            elmt.SetAttributeValue("MinInputPolySegmentLength", MinInputPolySegmentLength);
            elmt.SetAttributeValue("ExtractionPositionTolerance", ExtractionPositionTolerance);
            elmt.SetAttributeValue("ExtractionChainingThresholdAngle", ExtractionChainingThresholdAngle);
            elmt.SetAttributeValue("FinalChainingPositionTolerance", FinalChainingPositionTolerance);
            elmt.SetAttributeValue("FinalChainingThresholdAngle", FinalChainingThresholdAngle);
          

            elmt.SetAttributeValue("NumBoundaryOffsets", NumBoundaryOffsets);
            elmt.SetAttributeValue("BoundaryOffsetOverlap", BoundaryOffsetOverlap);
            elmt.SetAttributeValue("BoundaryStockOffset", BoundaryStockOffset);
           
            elmt.SetAttributeValue("MedianOverlap", MedianOverlap);
            elmt.SetAttributeValue("NumMedianOffsets", NumMedianOffsets);

            elmt.Add(ToolpathOrderSettings.ToXElement(nameof(ToolpathOrderSettings), ctx));
            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
           

            // The property is typed as ISmoothingSettings, so the value is cast to
            // IReadWriteXElement to write it. An implementation without that interface would throw
            // InvalidCastException here.
            elmt.Add(((IReadWriteXElement)MedianSmoothingSettings).ToXElement(nameof(MedianSmoothingSettings), ctx));
           
            elmt.Add(BoundaryLeadInOutSettings.ToXElement("BoundaryLeadInOut", ctx));
            elmt.Add(FillLeadInOutSettings.ToXElement("FillLeadInOut", ctx));

            
            elmt.SetAttributeValue(nameof(RestrictFillLeadsToStock), RestrictFillLeadsToStock);
            
            elmt.SetAttributeValue(nameof(NumLayers), NumLayers);
            elmt.SetAttributeValue(nameof(LayerHeight), LayerHeight);
            
        }

        #endregion       
        /// <summary>
        /// Tries the outer contour, then the holes, and returns the first non-null normal any of
        /// their faces gives at the point. An exception from a face counts as no normal. Returns
        /// null when none answers.
        /// </summary>
        static Vector3D GetSelectedFaceNormal(CAMGeometryPlanarContourRegion region, Point3D at)
        {
            var contours = new List<Contour>();
            if (region.OuterContour != null)
                contours.Add(region.OuterContour);

            contours.AddRange(region.Holes);

            foreach (var c in contours)
            {
                if (c?.Faces == null) continue;

                foreach (var sel in c.Faces)
                {
                    Vector3D n;
                    try { n = sel.GetNormal(at); }
                    catch { n = null; }
                    if (n != null) return n;
                }
            }

            return null;
        }

       
        /// <summary>
        /// Maps a lead-in or lead-out group to its parent, so a leader counts as part of the path
        /// it belongs to.
        /// </summary>
        static CAMGroup ToolpathUnit(CAMGroup group)
        {
            if (group is LeadIn || group is LeadOut)
                return (CAMGroup)group.Parent;
            return group;
        }
        /// <summary>
        /// Connects the end frame of a's last move to the start frame of b's first move with the
        /// path connection settings. Both groups must contain at least one move, since Last and
        /// First throw on an empty sequence.
        /// </summary>
        protected List<ACAMMove> BuildPathConnectionMoves(CAMGroup a, CAMGroup b)
        {
            var from = a.GetElements<ACAMMove>(true).Last();
            var to = b.GetElements<ACAMMove>(true).First();

            return m_ConnectionMoveBuilder.BuildPathConnectionMoves(from.GlobalEndFrame, to.GlobalStartFrame, GlobalFrame);
        }

        /// <summary>
        /// Same as BuildPathConnectionMoves but with the region connection settings.
        /// </summary>
        protected List<ACAMMove> BuildRegionConnectionMoves(CAMGroup a, CAMGroup b)
        {
            var from = a.GetElements<ACAMMove>(true).Last();
            var to = b.GetElements<ACAMMove>(true).First();

            return m_ConnectionMoveBuilder.BuildRegionConnectionMoves(from.GlobalEndFrame, to.GlobalStartFrame, GlobalFrame);
        }
        /// <summary>
        /// A null area accepts any leaders. Otherwise the first lead-in move's start and the last
        /// lead-out move's end, in local 2D coordinates, must lie in the area. An empty leader list
        /// passes.
        /// </summary>
        static bool LeadersInside(GeneralPolygon2d area, (List<ACAMMove> start, List<ACAMMove> end) leaders)
        {
            if (area == null)
                return true;

            if (leaders.start.Count > 0)
            {
                if (!area.Contains(leaders.start.First().LocalStart.ToVector2d()))
                    return false;
            }

            if (leaders.end.Count > 0)
            {
                if (!area.Contains(leaders.end.Last().LocalEnd.ToVector2d()))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Shared by both connection builders above.
        /// </summary>
        ConnectionMoveBuilder m_ConnectionMoveBuilder;

        /// <summary>
        /// IReadWriteXElement entry point; it reads into this existing instance.
        /// </summary>
        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)=> ReadPropertiesFromXElement(elmt, ctx);

        /// <summary>
        /// The name argument is not used; the element's name comes from ConvertToXElement.
        /// </summary>
        public XElement ToXElement(string name, FeatureSerializationContext ctx)=> ConvertToXElement(ctx);
    }
}
