/*
 * Base class for fill strategies that turn a 2D region into CAM toolpath nodes. Derived classes
 * implement Compute and GetRestMaterial, while this part holds the shared settings objects, copies
 * them for Clone, and reads and writes them as XML. BuildMoves is the common last step: it turns
 * ordered fill curve sets into paths, puts connection moves between them and can put a technology
 * table change in front. The caller sets the per-layer values LayerIndex, RotaryAxisDeltaDeg and
 * AlternateCoatingDirection, which steer both the reversal in BuildMoves and the frame rotation in
 * ApplyLayerRotation. GetOrCreateTechnology should run before path building so that PathFeedRate
 * and TechnologyTableName see the bound settings.
 */
using g3;
using gs;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public abstract partial class ASlicerFillStrategy : ISlicerFillStrategy, ICloneable, IHandlePartReplacement
    {
        /// <summary>
        /// The default provider reports a plane normal along +Z. The copy constructor does not copy
        /// it, so a clone starts with this default again.
        /// </summary>
        public IToolpathNormalProvider NormalProvider { get; set; } = new PlaneNormalProvider(new devDept.Geometry.Vector3D(0, 0, 1));

        protected ASlicerFillStrategy()
        {
            AngleLimits = new NormalAngleLimit();
            ArcFitSettings = new ArcFitSettings();
            ConnectionSettings = new ConnectionSettings();
            TiltSettings = new NormalsTiltSettings();
            FilterSettings = new SlicerFilterSettings();
        }

        /// <summary>
        /// Deep-copies every settings object and the technology settings, and copies the per-layer
        /// values. The delegate properties, NormalProvider, RotationalHatch and the region counter
        /// are not copied, so a clone starts with null delegates, the default +Z normal provider, a
        /// null RotationalHatch and a counter of 0.
        /// </summary>
        protected ASlicerFillStrategy(ASlicerFillStrategy other)
        {
            AngleLimits = new NormalAngleLimit(other.AngleLimits);
            ArcFitSettings = new ArcFitSettings(other.ArcFitSettings);
            ConnectionSettings = new ConnectionSettings(other.ConnectionSettings);
            TiltSettings = new NormalsTiltSettings(other.TiltSettings);
            FilterSettings = new SlicerFilterSettings(other.FilterSettings);
            TechnologySettings = other.TechnologySettings != null ? new MiteVex.LaserTools.CAM.Settings.TechnologySettings(other.TechnologySettings) : null;
            LayerIndex = other.LayerIndex;
            AlternateCoatingDirection = other.AlternateCoatingDirection;
            RotaryAxisDeltaDeg = other.RotaryAxisDeltaDeg;
        }

        public int LayerIndex { get; set; }
        public bool AlternateCoatingDirection { get; set; }
        public double RotaryAxisDeltaDeg { get; set; }

        /// <summary>
        /// In HatchFillStrategy.Compute a non-null WrapPathFunc turns wrapping on, and
        /// WrapCircumferenceFunc is the function passed to SlicerFunctions.Wrap.
        /// </summary>
        public Func<gs.FillCurve2d, double, List<devDept.Geometry.Point3D>> WrapPathFunc { get; set; }
        public Func<double, double> WrapCircumferenceFunc { get; set; }

        /// <summary>
        /// Optional post-processing of the curve sets. BuildMoves applies it before any reversal,
        /// unless its caller passes applySeamClip as false.
        /// </summary>
        public Func<List<FillCurveSet2d>, List<FillCurveSet2d>> SeamClipFunc { get; set; }

        /// <summary>
        /// Given the region and an angle in radians, returns the frame to use for that layer. A
        /// null return leaves the group's frame unchanged.
        /// </summary>
        public Func<g3.GeneralPolygon2d, double, Frame> LayerRotationFunc { get; set; }

        /// <summary>
        /// Apply incremental rotary axis rotation per layer.
        /// Overwrites the base LocalFrame rotation for multi-axis rotary setups.
        /// </summary>
        public void ApplyLayerRotation(CAMGroup result, GeneralPolygon2d region)
        {
            // Nothing to do without a group or a rotation hook.
            if (result == null || LayerRotationFunc == null)
                return;

            // Layer 0 and a near-zero step keep the base frame, so rotation starts from the second
            // layer.
            if (Math.Abs(RotaryAxisDeltaDeg) < 1e-9 || LayerIndex == 0)
                return;

            // The * and % operators share precedence and bind left to right, so the product is
            // wrapped to one turn before conversion. A delta of 45 at layer 10 gives 450 % 360 =
            // 90 degrees, about 1.571 rad. A negative product keeps its sign: -45 at layer 3 gives
            // -135 degrees.
            double rotationAngleRad = (RotaryAxisDeltaDeg * LayerIndex % 360.0) * Math.PI / 180.0;
            var rotatedFrame = LayerRotationFunc(region, rotationAngleRad);
            if (rotatedFrame != null)
                result.LocalFrame = rotatedFrame;
        }

        public MultiAxis.RotationalHatch RotationalHatch { get; set; }


        public abstract double ToolRadius { get; }

        public abstract CAMGroup Compute(Project project, Frame parentGlobalFrame, string regionName, GeneralPolygon2d input, double height);
        public abstract void GetRestMaterial(GeneralPolygon2d input, out List<GeneralPolygon2d> innerRest, out List<GeneralPolygon2d> outerRest);

        public NormalAngleLimit AngleLimits { get; set; }

        public ArcFitSettings ArcFitSettings { get; set; }

        public ConnectionSettings ConnectionSettings { get; set; }

        public NormalsTiltSettings TiltSettings { get; set; }

        public SlicerFilterSettings FilterSettings { get; set; }

        public TechnologySettings TechnologySettings { get; set; } = null;

        /// <summary>
        /// Bind this strategy to an existing project technology, or create a new one.
        /// Call once per operation before generating paths.
        /// </summary>
        public TechnologySettings GetOrCreateTechnology(MiteVex.LaserTools.CAM.Project project)
        {
            // Creates the settings lazily on the first call; later calls return the same instance.
            if (TechnologySettings == null)
                TechnologySettings = MiteVex.LaserTools.CAM.Settings.TechnologySettings.CreateForNewOperation(project, TechnologySettingsName);

            // Only fills in a missing project; an existing project is never replaced.
            if (TechnologySettings.Project == null && project != null)
                TechnologySettings.Project = project;

            return TechnologySettings;
        }

        /// <summary>
        /// Zero stands for no feed rate, both when no settings are bound and when the stored rate
        /// is zero or negative.
        /// </summary>
        protected double PathFeedRate =>
            TechnologySettings != null && TechnologySettings.FeedRate > 0
                ? TechnologySettings.FeedRate
                : 0;

        /// <summary>
        /// Null when no preset is named, in which case BuildMoves emits no technology table change.
        /// </summary>
        protected string TechnologyTableName =>
            TechnologySettings != null && !string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset)
                ? TechnologySettings.LaserTechPreset
                : null;

        protected virtual string TechnologySettingsName => "Fill strategy technology";

        /// <summary>
        /// Counter behind NextRegionIndex. It belongs to this instance and is neither copied nor
        /// serialized.
        /// </summary>
        private int m_RegionIndex;

        public void ResetRegionIndex()
        {
            m_RegionIndex = 0;
        }

        /// <summary>
        /// Pre-increment, so the first call after ResetRegionIndex returns 1.
        /// </summary>
        public int NextRegionIndex()
        {
            return ++m_RegionIndex;
        }

        protected List<ACAMNode> BuildMoves(Project project, List<FillCurveSet2d> curveSets, double height, Frame parentGlobalFrame, bool applySeamClip = true)
        {
            // Seam clipping runs first, so the reversal below acts on the clipped sets.
            if (applySeamClip && SeamClipFunc != null)
                curveSets = SeamClipFunc(curveSets);

            // On odd layers the whole traversal is inverted: the set order, the curve order inside
            // each set, and each curve's direction. With three sets A, B and C, layer 1 visits C,
            // B, A, and each set starts from its last curve.
            if (AlternateCoatingDirection && LayerIndex % 2 == 1)
            {
                // Copies the outer list so that reversing it does not reorder the list the caller
                // passed in.
                curveSets = curveSets.ToList();
                curveSets.Reverse();
                foreach (var cs in curveSets)
                {
                    cs.FillCurvesInOrder.Reverse();
                    foreach (var c in cs.FillCurvesInOrder)
                        c.Reverse();
                }
            }

            List<CAM.CAMElements.Path> paths = new List<CAMElements.Path>();

            // j is the set's position after any reversal; it is passed to BuildPath together with
            // the set name.
            for (int j = 0; j < curveSets.Count; j++)
            {
                var curveSet = curveSets[j];

                for (int i = 0; i < curveSet.FillCurvesInOrder.Count; i++)
                {
                    FillCurve2d polyLine = curveSet.FillCurvesInOrder[i];

                    // Drops polylines shorter than MinPathLength. For a curve that is not a
                    // FillPolyline2d, the lifted comparison with null is false, so such curves are
                    // always kept.
                    if (FilterSettings.MinPathLength > ( polyLine as FillPolyline2d)?.ArcLength)
                        continue;

                    paths.Add(BuildPath(project, curveSet.Name, j, polyLine, height, parentGlobalFrame));
                }
            }

            var elements = new List<ACAMNode>();

            string techTableName = TechnologyTableName;
            // The table change goes first, so it comes before every path and connection.
            if (!string.IsNullOrWhiteSpace(techTableName))
                elements.Add(new CAM.CAMElements.TechnologyTableChangeElement(project, techTableName, true, null, TechnologySettings));

            CAMElements.ACAMMove prevLastMove = null;

            var connector = new ConnectionMoveBuilder(project)
            {
                ConnectionSettings = ConnectionSettings,
            };

            // pathIndex advances before the null check, so each connection index is the path's
            // 1-based position in paths, with skipped nulls counted.
            int pathIndex = 0;
            foreach (var path in paths)
            {
                pathIndex++;
                // A null path is skipped without touching prevLastMove, so the next connection
                // bridges from the last path that was added.
                if (path == null)
                    continue;

                var pathMoves = path.GetElements<CAMElements.ACAMMove>();
                var firstMove = pathMoves.FirstOrDefault();

                // No connection goes before the first path, or where either path has no moves.
                if (firstMove != null && prevLastMove != null)
                {
                    var connectionElements = connector
                        .BuildPathConnectionFromLocalMoves(prevLastMove, firstMove, parentGlobalFrame);
                    var connectionNode = new ConnectionPath(pathIndex, project, connectionElements);
                    elements.Add(connectionNode);
                }

                elements.Add(path);

                // A path without moves sets this to null, so the following path is added with no
                // connection in front of it.
                prevLastMove = pathMoves.LastOrDefault();
            }

            return elements;
        }

        /// <summary>
        /// Only the connection settings react to a part replacement.
        /// </summary>
        public void HandlePartReplacement(PartReplacement replacement)
        {
            ConnectionSettings.HandlePartReplacement(replacement);
        }

        #region Serialization

        /// <summary>
        /// Reads each settings object from the child element named after its property. LayerIndex
        /// is not stored, so a strategy read from XML starts at layer 0. Technology settings that
        /// are missing from the XML stay null.
        /// </summary>
        protected ASlicerFillStrategy(XElement elmt, CAMOperationSerializationContext ctx)
        {
            AngleLimits = new NormalAngleLimit(elmt.Element(nameof(AngleLimits)), ctx);
            ArcFitSettings = new ArcFitSettings(elmt.Element(nameof(ArcFitSettings)), ctx);
            ConnectionSettings = new ConnectionSettings(elmt.Element(nameof(ConnectionSettings)), ctx);
            TiltSettings = new NormalsTiltSettings(elmt.Element(nameof(TiltSettings)), ctx);
            FilterSettings = new SlicerFilterSettings(elmt.Element(nameof(FilterSettings)));

            var techEl = elmt.Element(TechnologyElementName);
            TechnologySettings = techEl != null ? new MiteVex.LaserTools.CAM.Settings.TechnologySettings(techEl, ctx) : null;
            AlternateCoatingDirection = elmt.BoolAttribute(nameof(AlternateCoatingDirection));
            RotaryAxisDeltaDeg = elmt.DoubleAttribute(nameof(RotaryAxisDeltaDeg));
        }

        private const string TechnologyElementName = "TechnologySettings";

        /// <summary>
        /// The Type attribute holds the runtime type's full name so that FromXElement can recreate
        /// the derived class. Derived classes append their own settings after calling this.
        /// </summary>
        public virtual XElement ToXElement(string name, CAMOperationSerializationContext ctx)
        {
            var elmt = new XElement(name);
            elmt.SetAttributeValue("Type", this.GetType().FullName);

            elmt.SetAttributeValue(nameof(AlternateCoatingDirection), AlternateCoatingDirection);
            elmt.SetAttributeValue(nameof(RotaryAxisDeltaDeg), RotaryAxisDeltaDeg);
            elmt.Add(AngleLimits.ToXElement(nameof(AngleLimits), ctx));
            elmt.Add(ArcFitSettings.ToXElement(nameof(ArcFitSettings), ctx));
            elmt.Add(ConnectionSettings.ToXElement(nameof(ConnectionSettings), ctx));
            elmt.Add(TiltSettings.ToXElement(nameof(TiltSettings), ctx));
            elmt.Add(FilterSettings.ToXElement(nameof(FilterSettings)));
            if (TechnologySettings != null)
                elmt.Add(TechnologySettings.ToXElement(TechnologyElementName, ctx));

            return elmt;
        }

        public static ASlicerFillStrategy FromXElement(XElement elmt, CAMOperationSerializationContext ctx)
        {
            // Resolves the type from its full name with Type.GetType and calls its public
            // (XElement, CAMOperationSerializationContext) constructor, which every derived class
            // needs in order to be readable. Without an assembly-qualified name, Type.GetType only
            // looks in the calling assembly and the core library.
            return (ASlicerFillStrategy)Activator.CreateInstance(Type.GetType(elmt.Attribute("Type").Value), elmt, ctx);
        }
        #endregion//Serialization

        /// <summary>
        /// Derived classes return a copy made through their copy constructor, as HatchFillStrategy
        /// does.
        /// </summary>
        public abstract object Clone();
    }
}
