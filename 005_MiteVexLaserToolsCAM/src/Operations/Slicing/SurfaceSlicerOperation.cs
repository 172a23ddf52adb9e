/*
 * Generates laser toolpaths by cutting one body of a part with parallel planes and turning each
 * section curve into linear moves. The body is a Brep or Mesh, or only chosen faces of a Brep.
 * Compute runs only while the Dirty flag is set: it resolves the body and the start plane (work
 * plane, planar face or part frame), sections the body at LayerHeight steps along the plane
 * normal, emits one group per section curve and offset pass into layers, links them with
 * connection, approach and retract moves, and fills CAMGroup. Geometry setters set Dirty on a real
 * change, and the nested settings objects forward their own dirty changes through
 * Settings_Dirty_Changed. The same properties are written to and read from XML, both for project
 * files and for a per-type default parameters file, while a technology set supplies feed and table
 * name per slot.
 */
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    /// <summary>
    /// A surface slicing operation: cuts a body (part) with a family of parallel planes
    /// along a stock direction and traces the resulting section curves.
    /// </summary>
    public class SurfaceSlicerOperation : AOperation, ICloneable, ITechnologySlotOwner
    {
        /// <summary>
        /// One comparer instance shared by all operations; the SlicePlaneFace setter uses it to
        /// ignore assignments of a selection equal to the current one.
        /// </summary>
        private static readonly SelectedItemComparer s_SelectionComparer = new SelectedItemComparer();

        private ArcFitSettings m_ArcFitSettings;
        private ConnectionSettings m_ConnectionSettings;
        private Features.Part m_Part;
        private SurfaceSlicerGeometryMode m_GeometryMode;
        /// <summary>
        /// Stored slice plane face with its brep and part. Assigning a non-null face clears
        /// m_SlicePlaneWorkPlaneName, and assigning a non-null work plane name clears this field;
        /// with neither set, the part frame is the slice plane.
        /// </summary>
        private CAMGeometryFace m_SlicePlaneGeometry;
        private string m_SlicePlaneWorkPlaneName;
        private int m_LayerCount;
        private bool m_UseLayers;
        /// <summary>
        /// -1 means no body chosen; GetBody throws for it, and HandlePartReplacement sets it back
        /// to -1 when the body has no counterpart on the new part.
        /// </summary>
        private int m_BodyIndex = -1;
        /// <summary>
        /// Kept distinct and sorted ascending by SetSliceFaceIndices and by the XML reader, so
        /// SequenceEqual can detect an unchanged selection.
        /// </summary>
        private readonly List<int> m_SliceFaceIndices = new List<int>();
        private double m_LayerHeight = 1;
        /// <summary>
        /// Feed used only while no main technology exists; otherwise ContourFeed reads and writes
        /// the technology's FeedRate instead.
        /// </summary>
        private double m_ContourFeed = 100;

        public double ConnectionFeed { get; set; } = 10000;
        public double SafeRetractDistance { get; set; } = 10;
        public double SafeRetractFeed { get; set; } = 200;
        public double ContourTolerance { get; set; } = 0.01;
        public ToolPathSortingMode OverallSortingMode { get; set; } = ToolPathSortingMode.UniDirectional;
        public int OffsetCount { get; set; } = 1;
        public double Stepover { get; set; } = 1;
        public BrepMeshConversionSettings MeshConversionSettings { get; set; } = new BrepMeshConversionSettings();

        /// <summary>
        /// Shared by all constructors: creates default settings objects before any caller copies or
        /// reads values into them. The first ArcFitSettings and ConnectionSettings assignments only
        /// subscribe to their dirty events, and Dirty is set at the end so the first Compute always
        /// runs.
        /// </summary>
        protected SurfaceSlicerOperation(string name, Project project, CAMGroup camGroup, AFeatureEntityCollection entities)
            : base(name, project, entities, camGroup)
        {
            ArcFitSettings = new ArcFitSettings();
            ConnectionSettings = new ConnectionSettings();
            ApproachRetractSettings = new ApproachRetractSettings();
            AngleLimits = new Util.NormalAngleLimit();
            LeadInOutSettings = new LeadInOutSettings
            {
                LeadInSettings = new LinearLeadInOutSettings(1, 45),
                LeadOutSettings = new LinearLeadInOutSettings(1, 45),
            };

            // Must run after ConnectionSettings is assigned, since it writes into its
            // approach/retract sub-settings: 10 for path connections, 40 for region connections.
            // LinkElements uses the region values for the operation's first approach and last
            // retract.
            InitConnectionSettings();

            Dirty.Value = true;
        }

        /// <summary>
        /// Constructor for a new operation: it gets its own group, named like the operation and set
        /// to render, plus a fresh main technology.
        /// </summary>
        public SurfaceSlicerOperation(string n, Project p)
            : this(n, p, new CAMGroup(n, p), new FixedFeatureEntityCollection())
        {
            CAMGroup.CreateRenderEntity = true;

            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");

            // default lead-in/out to LinearTangential
            LeadInOutSettings = new LeadInOutSettings
            {
                LeadInSettings = new LinearLeadInOutSettings(1, 45) { Mode = LeadInOutMode.LinearTangential },
                LeadOutSettings = new LinearLeadInOutSettings(1, 45) { Mode = LeadInOutMode.LinearTangential },
            };
        }

        /// <summary>
        /// Deep copy used by Clone. Settings objects are rebuilt through their copy constructors
        /// rather than shared, so edits to the clone's settings reach only the clone's dirty
        /// handler.
        /// </summary>
        public SurfaceSlicerOperation(SurfaceSlicerOperation other)
            : this(other.Name, other.Project, other.CAMGroup, new FixedFeatureEntityCollection())
        {
            // The whole technology set, main and slot technologies, is copied rather than shared.
            m_Technology = new TechnologySettingsSet(other.m_Technology);

            // Part and BodyIndex go through their setters, which also set Dirty; the later fields
            // are written directly.
            Part = other.Part;
            BodyIndex = other.BodyIndex;

            m_GeometryMode = other.m_GeometryMode;
            // The list is empty after construction and the source list is already sorted and
            // distinct, so appending keeps the invariant.
            m_SliceFaceIndices.AddRange(other.m_SliceFaceIndices);
            if (other.m_SlicePlaneGeometry != null)
                m_SlicePlaneGeometry = new CAMGeometryFace(other.m_SlicePlaneGeometry);
            m_SlicePlaneWorkPlaneName = other.m_SlicePlaneWorkPlaneName;

            m_UseLayers = other.UseLayers;
            m_LayerHeight = other.LayerHeight;
            m_LayerCount = other.LayerCount;
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            // ContourFeed is copied after the technology set, so it lands in the copied main
            // technology when one exists, or in m_ContourFeed otherwise.
            ContourFeed = other.ContourFeed;
            ContourTolerance = other.ContourTolerance;
            ContourOffset = other.ContourOffset;

            OverallSortingMode = other.OverallSortingMode;
            BuildOrder = other.BuildOrder;
            OffsetOrder = other.OffsetOrder;
            OffsetCount = other.OffsetCount;
            Stepover = other.Stepover;

            UseAxisTilt = other.UseAxisTilt;
            TiltOrientation = other.TiltOrientation;
            SideAngle = other.SideAngle;
            AdvancingAngle = other.AdvancingAngle;
            UseAxisTiltBasePath = other.UseAxisTiltBasePath;
            SideAngleBasePath = other.SideAngleBasePath;
            AdvancingAngleBasePath = other.AdvancingAngleBasePath;
            AngleLimits = new Util.NormalAngleLimit(other.AngleLimits);

            GenerateArcs = other.GenerateArcs;
            ApproximateCIPs = other.ApproximateCIPs;
            CIPTolerance = other.CIPTolerance;
            CIPMinPoints = other.CIPMinPoints;
            CIPMinArcLength = other.CIPMinArcLength;
            ArcFitSettings = new ArcFitSettings(other.ArcFitSettings);
            ConnectionSettings = new ConnectionSettings(other.ConnectionSettings);
            LeadInOutSettings = new LeadInOutSettings(other.LeadInOutSettings);
            // A new object is built and these six fields are carried over into it.
            ApproachRetractSettings = new ApproachRetractSettings
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive,
            };
            MeshConversionSettings = new BrepMeshConversionSettings(other.MeshConversionSettings);

            // Owned entities are cloned so the copy does not hold the source's entity instances.
            Entities.AddRange(other.Entities.OwnedEntities.Select(e => e.Clone() as devDept.Eyeshot.Entities.Entity));
            // The chained constructor received the source's CAMGroup; replacing it with a new
            // group of the same name keeps the computed moves of copy and source apart.
            CAMGroup = new CAMGroup(other.CAMGroup.Name, other.Project) { CreateRenderEntity = true };
            CommandTypeName = other.CommandTypeName;
            Dirty.Value = true;
        }



        public Features.Part Part
        {
            get
            {
                return m_Part;
            }
            set
            {
                // Geometry setters return early on an unchanged value so reassigning it does not
                // force a recompute; a real change sets Dirty.
                if (m_Part == value)
                    return;
                m_Part = value;
                Dirty.Value = true;
            }
        }
        public int BodyIndex
        {
            get
            {
                return m_BodyIndex;
            }
            set
            {
                if (m_BodyIndex == value)
                    return;
                m_BodyIndex = value;
                Dirty.Value = true;
            }
        }

        public SurfaceSlicerGeometryMode GeometryMode
        {
            get
            {
                return m_GeometryMode;
            }
            set
            {
                if (m_GeometryMode == value)
                    return;
                m_GeometryMode = value;
                Dirty.Value = true;
            }
        }

        /// <summary>The selected B-Rep face indices when <see cref="SurfaceSlicerGeometryMode.Faces"/> is active.</summary>
        public IList<int> SliceFaceIndices
        {
            // Read-only view of the live list: later SetSliceFaceIndices calls show through it,
            // but callers cannot modify it.
            get { return m_SliceFaceIndices.AsReadOnly(); }
        }

        /// <summary>Sets the B-Rep face indices used by the Faces mode (sorted, distinct).</summary>
        public void SetSliceFaceIndices(IEnumerable<int> indices)
        {
            // Normalizes the input: null becomes empty, duplicates drop and the order is
            // ascending. Example: {5, 1, 5, 3} becomes [1, 3, 5]; if that equals the stored list
            // nothing changes and Dirty stays as it is.
            var norm = (indices ?? Enumerable.Empty<int>()).Distinct().OrderBy(i => i).ToList();
            if (norm.SequenceEqual(m_SliceFaceIndices))
                return;
            m_SliceFaceIndices.Clear();
            m_SliceFaceIndices.AddRange(norm);
            Dirty.Value = true;
        }

        public devDept.Eyeshot.SelectedFace SlicePlaneFace
        {
            get
            {
                // A new SelectedFace is built on each read from the stored geometry, always with
                // shell index 0.
                if (m_SlicePlaneGeometry == null)
                    return null;
                return new devDept.Eyeshot.SelectedFace(m_SlicePlaneGeometry.Parents, m_SlicePlaneGeometry.Body, m_SlicePlaneGeometry.FaceIndex)
                {
                    ShellIndex = 0,
                };
            }
            set
            {
                // Compares against the current reconstructed selection; an equal selection changes
                // nothing.
                if (s_SelectionComparer.Equals(SlicePlaneFace, value))
                    return;

                // A face that is not a Brep of Part, or has an out-of-range index, yields null,
                // which clears the face reference. Only a valid face clears the work plane name.
                m_SlicePlaneGeometry = BuildSlicePlaneGeometry(value);
                if (m_SlicePlaneGeometry != null)
                    m_SlicePlaneWorkPlaneName = null;
                Dirty.Value = true;
            }
        }
        /// <summary>The name of the part work plane used as the slice plane (null if a body face plane or the part frame is used).</summary>
        public string SlicePlaneWorkPlaneName
        {
            get
            {
                return m_SlicePlaneWorkPlaneName;
            }
            set
            {
                // Blank names count as null, and names compare ordinally, so case matters. Only a
                // non-null name clears the slice plane face.
                var v = string.IsNullOrWhiteSpace(value) ? null : value;
                if (string.CompareOrdinal(m_SlicePlaneWorkPlaneName, v) == 0)
                    return;
                m_SlicePlaneWorkPlaneName = v;
                if (v != null)
                    m_SlicePlaneGeometry = null;
                Dirty.Value = true;
            }
        }

        /// <summary>The work planes with geometry in <see cref="Part"/>'s model tree.</summary>
        public List<WorkPlaneFeature> GetPartWorkPlanes()
        {
            // Without a part there are no candidates. Work planes without geometry are left out
            // because BuildWorkPlaneFrame builds its frame from Geometry.
            if (Part == null)
                return new List<WorkPlaneFeature>();
            return Part.ModelFeatures.OfType<WorkPlaneFeature>()
                .Where(wp => wp.Geometry != null)
                .ToList();
        }

        /// <summary>
        /// Accepts only a Brep owned by Part whose face index lies inside the brep's face array;
        /// anything else gives null.
        /// </summary>
        private CAMGeometryFace BuildSlicePlaneGeometry(devDept.Eyeshot.SelectedFace face)
        {
            var brep = face?.Item as Brep;
            if (brep == null || Part == null || Part.Entities.IndexOf(brep) == -1)
                return null;

            if (face.Index < 0 || face.Index >= brep.Faces.Length)
                return null;

            return new CAMGeometryFace(brep.Faces[face.Index], brep, Part);
        }
        #region Slice parameters

        /// <summary>
        /// When false, ComputeLayerCount returns 1 and only the start plane is cut, whatever
        /// LayerHeight and LayerCount hold.
        /// </summary>
        public bool UseLayers
        {
            get
            {
                return m_UseLayers;
            }
            set
            {
                if (m_UseLayers == value)
                    return;
                m_UseLayers = value;
                Dirty.Value = true;
            }
        }
        /// <summary>The spacing between consecutive slice planes along the stock direction.</summary>
        public double LayerHeight
        {
            get
            {
                return m_LayerHeight;
            }
            set
            {
                // Changes no larger than 1e-06 count as no change, so floating-point noise does
                // not mark the operation dirty.
                if (Math.Abs(m_LayerHeight - value) > 1e-06)
                {
                    m_LayerHeight = value;
                    Dirty.Value = true;
                }
            }
        }
        /// <summary>The number of slice planes. 0 = automatically derive the plane count from the body's extent along the stock direction and <see cref="LayerHeight"/>.</summary>
        public int LayerCount
        {
            get
            {
                return m_LayerCount;
            }
            set
            {
                // Values above c_MaxLayers are stored as given; ComputeLayerCount clamps them when
                // planning.
                if (m_LayerCount != value)
                {
                    m_LayerCount = value;
                    Dirty.Value = true;
                }
            }
        }
        #endregion

        /// <summary>Offset applied to the section curves. 0 = no offset.</summary>
        public double ContourOffset { get; set; }

        /// <summary>The order in which slices and offset passes are built.</summary>
        public SurfaceSlicerBuildOrder BuildOrder { get; set; }

        /// <summary>The order of the offset passes. Only relevant with more than one pass.</summary>
        public SurfaceSlicerOffsetOrder OffsetOrder { get; set; }

        #region Axis tilt

        /// <summary>Whether the slicing path uses axis tilt during machining.</summary>
        public bool UseAxisTilt { get; set; }

        /// <summary>How the axis tilt is applied.</summary>
        public SurfaceSlicerTiltOrientation TiltOrientation { get; set; }

        /// <summary>Additional side angle in degrees.</summary>
        public double SideAngle { get; set; }

        /// <summary>Additional advancing angle in degrees.</summary>
        public double AdvancingAngle { get; set; }

        /// <summary>Whether the base path uses axis tilt during machining.</summary>
        public bool UseAxisTiltBasePath { get; set; }

        /// <summary>Additional side angle in degrees for the base path.</summary>
        public double SideAngleBasePath { get; set; }

        /// <summary>Additional advancing angle in degrees for the base path.</summary>
        public double AdvancingAngleBasePath { get; set; }
        #endregion

        /// <summary>The angle limits applied to the path.</summary>
        public Util.NormalAngleLimit AngleLimits { get; set; }

        /// <summary>Whether the path is exported with arcs instead of plain lines.</summary>
        public bool GenerateArcs { get; set; }
        /// <summary>
        /// These CIP values are carried through cloning and the XML parameter block.
        /// </summary>
        public bool ApproximateCIPs { get; set; }
        public double CIPTolerance { get; set; } = 0.01;
        public int CIPMinPoints { get; set; } = 4;
        public double CIPMinArcLength { get; set; } = 1;
        /// <summary>
        /// Moves the dirty subscription from the old object to the new one. The first assignment,
        /// made while the field is still null, only subscribes and leaves Dirty alone; every later
        /// replacement also sets Dirty.
        /// </summary>
        public ArcFitSettings ArcFitSettings
        {
            get
            {
                return m_ArcFitSettings;
            }
            set
            {
                if (m_ArcFitSettings != value)
                {
                    if (m_ArcFitSettings != null)
                    {
                        m_ArcFitSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_ArcFitSettings = value;
                        m_ArcFitSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                        return;
                    }
                    m_ArcFitSettings = value;
                    m_ArcFitSettings.Dirty.Changed += Settings_Dirty_Changed;
                }
            }
        }
        /// <summary>
        /// Same subscription handling as ArcFitSettings: the first assignment only subscribes,
        /// while later ones unsubscribe the old object, subscribe the new one and set Dirty.
        /// </summary>
        public ConnectionSettings ConnectionSettings
        {
            get
            {
                return m_ConnectionSettings;
            }
            set
            {
                if (m_ConnectionSettings != value)
                {
                    if (m_ConnectionSettings != null)
                    {
                        m_ConnectionSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_ConnectionSettings = value;
                        m_ConnectionSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                        return;
                    }
                    m_ConnectionSettings = value;
                    m_ConnectionSettings.Dirty.Changed += Settings_Dirty_Changed;
                }
            }
        }
        /// <summary>
        /// Plain properties: replacing these two objects does not set Dirty.
        /// </summary>
        public LeadInOutSettings LeadInOutSettings { get; set; }
        public ApproachRetractSettings ApproachRetractSettings { get; set; }

        #region Technology

        /// <summary>
        /// Holds the main technology and the per-slot technologies. The field initializer runs
        /// before the constructors, which then set Main or replace the whole set.
        /// </summary>
        private TechnologySettingsSet m_Technology = new TechnologySettingsSet();

        /// <summary>The main technology this operation's paths are generated with.</summary>
        public TechnologySettings TechnologySettings
        {
            get { return m_Technology.Main; }
            set { m_Technology.Main = value; }
        }

        /// <summary>
        /// The base path slot applies only with at least two offset passes; with a single pass,
        /// pass 0 uses Main.
        /// </summary>
        public bool BasePathTechnologyActive
        {
            get { return OffsetCount > 1; }
        }

        /// <summary>
        /// Built anew on each read, so the BasePath slot's active flag follows OffsetCount at that
        /// moment.
        /// </summary>
        public IList<TechnologySlot> TechnologySlots
        {
            get
            {
                return new List<TechnologySlot>
                {
                    new TechnologySlot("Main", Resources.Resources.sTechnologySlot_ContourPasses, true),
                    new TechnologySlot("BasePath", Resources.Resources.sTechnologySlot_BasePath, BasePathTechnologyActive),
                };
            }
        }

        /// <summary>
        /// Effective technology of a slot as resolved by the set; EmitSections uses it for feed and
        /// table name, with local fallbacks when it is null.
        /// </summary>
        public TechnologySettings GetEffectiveTechnology(string slotKey)
        {
            return m_Technology.Effective(slotKey);
        }

        /// <summary>
        /// Returns the slot's own technology, creating it with a name of the form
        /// "&lt;operation&gt; &lt;slot&gt; technology" when it does not exist yet.
        /// </summary>
        public TechnologySettings GetOwnTechnology(string slotKey)
        {
            return m_Technology.GetOrCreate(slotKey, Name + " " + slotKey + " technology");
        }

        public void DiscardUnchangedTechnologySlots()
        {
            m_Technology.DiscardUnchanged();
        }

        /// <summary>
        /// Example: with OffsetCount 3, pass 0 uses BasePath and passes 1 and 2 use Main; with
        /// OffsetCount 1, pass 0 uses Main.
        /// </summary>
        private string TechnologySlotForPass(int pass)
        {
            return pass == 0 && BasePathTechnologyActive ? "BasePath" : "Main";
        }

        /// <summary>
        /// Falls back to TechnologyTableName, which itself falls back to the main preset or the
        /// fixed name "SurfaceSlicer".
        /// </summary>
        private string SlotTechnologyTableName(string slotKey)
        {
            var technology = GetEffectiveTechnology(slotKey);
            return technology != null && !string.IsNullOrWhiteSpace(technology.LaserTechPreset)
                ? technology.LaserTechPreset
                : TechnologyTableName;
        }

        /// <summary>
        /// Without an effective technology, the contour feed applies, which is the main technology
        /// feed or m_ContourFeed.
        /// </summary>
        private double SlotFeedRate(string slotKey)
        {
            var technology = GetEffectiveTechnology(slotKey);
            return technology != null ? technology.FeedRate : ContourFeed;
        }
        #endregion

        /// <summary>
        /// Table name of the main technology: its LaserTechPreset when set and not blank, else the
        /// fixed default name.
        /// </summary>
        public string TechnologyTableName
        {
            get
            {
                return TechnologySettings != null && !string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset)
                    ? TechnologySettings.LaserTechPreset
                    : "SurfaceSlicer";
            }
        }

        // backed by the main technology when there is one
        public double ContourFeed
        {
            get
            {
                // Reads and writes go to the main technology when it exists, so the XML reader and
                // the copy constructor must assign the technology before ContourFeed.
                return TechnologySettings != null ? TechnologySettings.FeedRate : m_ContourFeed;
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
        /// Deep copy through the copy constructor; the result is dirty and has no moves until it is
        /// computed.
        /// </summary>
        public object Clone()
        {
            return new SurfaceSlicerOperation(this);
        }

        /// <summary>
        /// The region distances are used by LinkElements at the start and end of the whole
        /// operation; the path settings travel with ConnectionSettings into ConnectionMoveBuilder.
        /// </summary>
        private void InitConnectionSettings()
        {
            ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance = 10;
            ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance = 10;
            ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance = 40;
            ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance = 40;
        }

        /// <summary>
        /// Dirty propagation from nested settings: the operation is marked dirty when a child's
        /// flag turns true. A child clearing its own flag leaves the operation's flag as it is.
        /// </summary>
        protected void Settings_Dirty_Changed(object sender, EventArgs e)
        {
            if (Dirty != null)
            {
                var child = sender as MiteVex.LaserTools.Core.Interfaces.IHaveDirtyFlag;
                if (child != null && child.Dirty == true)
                    Dirty.Value = true;
            }
        }

        #region Retarget

        /// <summary>
        /// Retargets the operation when its part is replaced. The body, face selection and slice
        /// plane face are carried over through BodyMapping, and anything without a mapping is
        /// dropped.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            // Replacements of other parts are ignored.
            if (Part == null || replacement.OldPart != Part)
                return;

            // The old body must be read before Part changes, because BodyIndex refers to the old
            // part's owned entities.
            var oldBody = BodyIndex >= 0 && BodyIndex < replacement.OldPart.Entities.OwnedEntities.Count
                ? replacement.OldPart.Entities.OwnedEntities[BodyIndex]
                : null;
            Part = replacement.NewPart;
            // Only a Brep body can be mapped; a Mesh body or an unmapped Brep ends with BodyIndex
            // -1, so Compute then throws "No body selected."
            var newBody = oldBody is Brep oldBrep && replacement.BodyMapping.TryGetValue(oldBrep, out Brep newBrep)
                ? (Entity)newBrep
                : null;
            BodyIndex = newBody != null ? Part.Entities.OwnedEntities.IndexOf(newBody) : -1;

            if (newBody is Brep newBody2)
            {
                // Indices are kept only if the new brep still has that many faces. Example:
                // selection [2, 5, 9] on a new brep with 6 faces becomes [2, 5]; only the index
                // range is checked.
                SetSliceFaceIndices(m_SliceFaceIndices.Where(i => i < newBody2.Faces.Length).ToList());
            }
            else
            {
                // Without a new Brep body, the face selection is cleared.
                SetSliceFaceIndices(null);
            }

            if (m_SlicePlaneGeometry != null)
            {
                // The face keeps its index on the mapped brep. If its brep has no mapping or too
                // few faces, the face reference is dropped and the work plane or part frame
                // applies instead.
                if (replacement.BodyMapping.TryGetValue(m_SlicePlaneGeometry.Body, out Brep newPlaneBrep) &&
                    m_SlicePlaneGeometry.FaceIndex < newPlaneBrep.Faces.Length)
                {
                    m_SlicePlaneGeometry = new CAMGeometryFace(newPlaneBrep.Faces[m_SlicePlaneGeometry.FaceIndex], newPlaneBrep, Part);
                }
                else
                {
                    m_SlicePlaneGeometry = null;
                }
            }

            ConnectionSettings.HandlePartReplacement(replacement);

            // Set explicitly because the setters above may all see unchanged values, while the
            // slice plane geometry is assigned directly.
            Dirty.Value = true;
        }
        #endregion

        #region Compute
        /// <summary>
        /// Cuts the body with the slice planes (the machining plane, then every LayerHeight further along its normal)
        /// and machines each cut with the offset passes: every section curve becomes a group of linear moves along it
        /// (offset by pass * ContourOffset in the plane, reversed for bidirectional sorting), the tool along the plane
        /// normal tilted by the pass's side and advancing angles. ByLayer gives one layer per slice plane holding its
        /// passes, ByPath one layer per pass holding the slice planes; LinkElements connects them.
        /// </summary>
        public override void Compute()
        {
            // Nothing is recomputed while the inputs are unchanged.
            if (!Dirty)
                return;

            // GetBody and BuildGlobalPlaneFrame throw on invalid input before CAMGroup is cleared,
            // so the previous moves stay in place when they fail.
            var body = GetBody();
            // The sections are cut in body coordinates; the moves are given in the part frame.
            var bodyFrame = Part != null ? new Frame(Part.GetReferenceStack()) : GlobalFrame.Copy();
            // startPlane is the machining plane expressed in body coordinates, the same frame
            // SectionBody cuts in.
            var startPlane = bodyFrame.ToLocalFrame(BuildGlobalPlaneFrame());
            // Example: UseLayers on, LayerHeight 1, LayerCount 0 and a body reaching 10.4 along
            // the normal give floor(10.4 / 1) + 1 = 11 planes, at 0, 1, ..., 10.
            int planeCount = ComputeLayerCount(body, startPlane);

            var levels = new List<SliceLevel>();
            for (int i = 0; i < planeCount; i++)
            {
                var planeFrame = startPlane.Copy();
                // Planes advance only along +Z of the start plane; a height of 1e-06 or less gives
                // the start plane alone, so no plane lies behind it.
                planeFrame.Translate(planeFrame.Z * (i * LayerHeight));
                var curves = SectionBody(body, planeFrame);
                // Planes that miss the body are skipped, but each level keeps its plane number i,
                // so Index can have gaps. The Alternate tilt and the ByLayer layer numbering
                // follow this number.
                if (curves.Count > 0)
                    levels.Add(new SliceLevel(i, planeFrame, curves));
            }

            // Old moves are removed before the empty check, so a computation with no section
            // leaves an empty group.
            CAMGroup.Clear();
            CAMGroup.GlobalFrame = bodyFrame.Copy();
            if (levels.Count == 0)
            {
                // Warning state with Dirty cleared: the operation is not recomputed until an input
                // changes.
                WarnNoSection(body, startPlane, planeCount);
                Status.Status = FeatureStatusEnum.Warning;
                Dirty.Value = false;
                return;
            }

            // passes holds pass numbers in machining order; a pass number scales the contour
            // offset and picks the tilt angles and technology slot.
            var passes = BuildPassSequence();
            // One state for the whole operation, so direction alternation, the previous end point
            // and the current technology table carry across layers and passes.
            var state = new EmitState();
            var newElements = new List<ACAMNode>();
            // ByPath gives one layer per pass, each holding all slice levels for that pass.
            // Example with 2 levels and 2 passes: Pass 0 [L0, L1], then Pass 1 [L0, L1].
            if (BuildOrder == SurfaceSlicerBuildOrder.ByPath)
            {
                for (int p = 0; p < passes.Count; p++)
                {
                    var layer = new Layer("Pass", p, Project);
                    foreach (var level in levels)
                        EmitSections(layer, level, passes[p], state);
                    if (layer.Count > 0)
                        newElements.Add(layer);
                }
            }
            else
            {
                // Any other build order gives one layer per slice level, holding its passes in
                // order, for example Slice 0 [p0, p1], then Slice 1 [p0, p1].
                foreach (var level in levels)
                {
                    var layer = new Layer("Slice", level.Index, Project);
                    foreach (int pass in passes)
                        EmitSections(layer, level, pass, state);
                    // Layers whose sections all failed are not kept.
                    if (layer.Count > 0)
                        newElements.Add(layer);
                }
            }

            // Connections are inserted into newElements and into the layers before the elements go
            // into CAMGroup.
            LinkElements(newElements);
            foreach (var element in newElements)
                CAMGroup.Add(element);

            Status.Status = FeatureStatusEnum.OK;
            Dirty.Value = false;
        }

        /// <summary>One group of moves per section curve of the level for the given pass, added to the layer.</summary>
        private void EmitSections(Layer layer, SliceLevel level, int pass, EmitState state)
        {
            // Tilt comes from the base path angles for pass 0 when those are enabled, else from
            // the main angles when enabled, else zero.
            GetTiltAngles(pass, out double sideAngle, out double advancingAngle);
            // Alternate: every other slice plane tilts the other way.
            if (TiltOrientation == SurfaceSlicerTiltOrientation.Alternate && level.Index % 2 == 1)
            {
                // Both angles flip sign on odd plane numbers: side 10 and advancing 5 become -10
                // and -5 on planes 1, 3 and so on.
                sideAngle = -sideAngle;
                advancingAngle = -advancingAngle;
            }

            string slot = TechnologySlotForPass(pass);
            string techTable = SlotTechnologyTableName(slot);
            double feed = SlotFeedRate(slot);
            var planeNormal = level.PlaneFrame.Z;

            foreach (var section in level.Curves)
            {
                // The section is brought into the plane frame first, so reversal and offset work
                // in a plane with a +Z normal.
                var planar = ToPlanarCurve(section, level.PlaneFrame);
                // Direction is decided on the unoffset section in body coordinates, compared to
                // the end of the last emitted section.
                if (planar != null && ReverseSection(section, state.PrevSectionEnd, state.EmittedSections))
                    planar = ReverseCopy(planar);
                // A failed mapping or reversal drops this section only.
                if (planar == null)
                    continue;
                // The offset grows with the pass number: ContourOffset 0.5 gives 0 for pass 0
                // (curve unchanged), 0.5 for pass 1 and 1.0 for pass 2. A failed offset yields an
                // empty list and skips the section.
                var bodyCurves = ToBodyCurves(ApplyContourOffset(planar, pass * ContourOffset), level.PlaneFrame);
                if (bodyCurves.Count == 0)
                    continue;

                var points = new List<Point3D>();
                foreach (var curve in bodyCurves)
                {
                    // Each element is tessellated with ContourTolerance; consecutive elements
                    // share their joint point, which the check below drops.
                    foreach (var p in curve.ComputeTessellation(ContourTolerance))
                    {
                        // Repeated points (curve joints) give no move.
                        if (points.Count == 0 || points[points.Count - 1].DistanceTo(p) > 1e-9)
                            points.Add(p);
                    }
                }
                // At least two distinct points are needed for one move.
                if (points.Count < 2)
                    continue;

                var moves = new List<ACAMNode>();
                // One linear move per point pair. Its tool normal depends on that segment's
                // direction, so a move keeps one normal from start to end.
                for (int i = 1; i < points.Count; i++)
                {
                    var tangent = (points[i] - points[i - 1]).AsVector;
                    tangent.Normalize();
                    var normal = TiltNormal(planeNormal, tangent, sideAngle, advancingAngle);
                    moves.Add(new LinearMove(Project, points[i - 1], points[i], normal, normal) { FeedRate = feed });
                }

                // One group per section curve and pass, named with the plane number and the pass.
                var group = new CAMGroup(string.Format("Slice {0} pass {1}", level.Index, pass), Project);
                // The technology table is switched only where it changes.
                if (!string.Equals(techTable, state.CurrentTechTable, StringComparison.Ordinal))
                {
                    // The change element carries the slot name and the effective technology; only
                    // the first group after a switch holds one, while later groups with the same
                    // table do not.
                    group.Add(new TechnologyTableChangeElement(Project, techTable, true, slot, GetEffectiveTechnology(slot)));
                    state.CurrentTechTable = techTable;
                }
                // EmittedSections numbers the paths across the whole operation.
                group.Add(new CAMElements.Path("Section", state.EmittedSections, Project, moves.ToArray()));
                layer.Add(group);

                // Recorded after emission: the next section's reversal test and the closed-curve
                // alternation read these two values.
                state.PrevSectionEnd = points[points.Count - 1];
                state.EmittedSections++;
            }
        }

        /// <summary>
        /// The plane normal turned by sideAngle (degrees) about the travel direction and by advancingAngle (degrees)
        /// about the in-plane direction across it.
        /// </summary>
        private static Vector3D TiltNormal(Vector3D planeNormal, Vector3D tangent, double sideAngle, double advancingAngle)
        {
            // Example: plane normal (0,0,1), tangent (1,0,0) and side 90 give (0,-1,0) after the
            // first rotation; the advancing angle then turns about (0,0,1)×(1,0,0) = (0,1,0). With
            // both angles 0, the plane normal comes back unchanged.
            var normal = Rotate(planeNormal, tangent, Utility.DegToRad(sideAngle));
            var across = Vector3D.Cross(planeNormal, tangent);
            // A tangent parallel to the plane normal gives no across direction, and the advancing
            // angle is then left out.
            if (across.Length > 1e-9)
            {
                across.Normalize();
                normal = Rotate(normal, across, Utility.DegToRad(advancingAngle));
            }
            return normal;
        }

        // Rodrigues' rotation of v about the unit axis k by angle radians.
        private static Vector3D Rotate(Vector3D v, Vector3D k, double angle)
        {
            double c = Math.Cos(angle), s = Math.Sin(angle);
            // k must be unit length; both callers normalize it. Example: v (0,0,1), k (1,0,0), 90
            // degrees: cos 0, sin 1, k×v = (0,-1,0), k·v = 0, so the result is (0,-1,0).
            return v * c + Vector3D.Cross(k, v) * s + k * (Vector3D.Dot(k, v) * (1 - c));
        }

        private List<int> BuildPassSequence()
        {
            // An OffsetCount below 1 still gives one pass. Example: OffsetCount 3 gives [0, 1, 2],
            // or [2, 1, 0] with OutermostFirst, which runs the pass with the largest offset
            // multiple first.
            int count = Math.Max(1, OffsetCount);
            var passes = new List<int>(count);
            for (int i = 0; i < count; i++)
                passes.Add(OffsetOrder == SurfaceSlicerOffsetOrder.OutermostFirst ? (count - 1 - i) : i);
            return passes;
        }

        private void GetTiltAngles(int pass, out double sideAngle, out double advancingAngle)
        {
            // The base path angles apply to pass 0 even when OffsetCount is 1 and pass 0 is the
            // only pass.
            if (pass == 0 && UseAxisTiltBasePath)
            {
                sideAngle = SideAngleBasePath;
                advancingAngle = AdvancingAngleBasePath;
            }
            else if (UseAxisTilt)
            {
                sideAngle = SideAngle;
                advancingAngle = AdvancingAngle;
            }
            else
            {
                sideAngle = 0;
                advancingAngle = 0;
            }
        }

        /// <summary>Resolves <see cref="BodyIndex"/>&apos;s entity and, with <see cref="SurfaceSlicerGeometryMode.Faces"/>, clones a brep holding the selected faces only.</summary>
        private Entity GetBody()
        {
            // These exceptions leave Compute before it clears CAMGroup.
            if (Part == null || BodyIndex < 0)
                throw new Exception("No body selected.");

            if (BodyIndex >= Part.Entities.OwnedEntities.Count)
                throw new Exception("Invalid body selection.");

            var body = Part.Entities.OwnedEntities[BodyIndex];
            // Only Brep and Mesh bodies have a Section call in SectionBody.
            if (!(body is Brep) && !(body is Mesh))
                throw new Exception("Invalid body selection. Only Brep and Mesh bodies can be sliced.");

            if (GeometryMode == SurfaceSlicerGeometryMode.Faces)
                return BuildFacesBody(body);

            return body;
        }

        private Entity BuildFacesBody(Entity body)
        {
            // Example: a brep with 6 faces and selection [1, 3] gives a clone with faces 0, 2, 4
            // and 5 removed and then rebuilt. Out-of-range indices are ignored; if none remain, it
            // throws.
            if (!(body is Brep brep))
                throw new Exception("Face selection only works on Brep bodies.");

            if (m_SliceFaceIndices.Count == 0)
                throw new Exception("No face selected.");

            var keep = new HashSet<int>(m_SliceFaceIndices.Where(i => i >= 0 && i < brep.Faces.Length));
            if (keep.Count == 0)
                throw new Exception("Invalid face selection.");

            if (keep.Count == brep.Faces.Length)
                return brep; // nothing deleted - the source brep already consists of exactly the selection

            var removeIndices = Enumerable.Range(0, brep.Faces.Length).Where(i => !keep.Contains(i)).ToArray();
            // A clone is edited so the part's own body keeps all its faces.
            var clone = brep.Clone() as Brep;
            clone.RemoveFaces(removeIndices);
            clone.Rebuild(0, false);
            return clone;
        }

        /// <summary>How many slice planes to intersect with the body: <see cref="LayerCount"/> if set, otherwise derived from the body's extent along the stock direction.</summary>
        private int ComputeLayerCount(Entity body, Frame startPlane)
        {
            // Priority: one plane without layers or with a near-zero height, then the explicit
            // LayerCount, then the count derived from the extent. Every branch returns at least 1
            // and at most c_MaxLayers.
            if (!UseLayers)
                return 1;
            if (LayerHeight <= 1e-06)
                return 1;
            if (LayerCount > 0)
                return Math.Min(LayerCount, c_MaxLayers);

            // Only material in front of the start plane counts; a body lying entirely behind it
            // (maxDist <= 0) gets the start plane alone.
            if (!TryGetBodyExtent(body, startPlane, out double minDist, out double maxDist) || maxDist <= 0)
                return 1;

            // Floor plus one includes plane 0: maxDist 5 and LayerHeight 2 give floor(2.5) + 1 = 3
            // planes, at 0, 2 and 4.
            return Math.Min((int)Math.Floor(maxDist / LayerHeight) + 1, c_MaxLayers);
        }

        /// <summary>Extent of the body's bounding box along the stock direction, relative to the start plane.</summary>
        private bool TryGetBodyExtent(Entity body, Frame startPlane, out double minDist, out double maxDist)
        {
            minDist = 0;
            maxDist = 0;
            // The box is read after Regen so it matches the body's current geometry.
            body.Regen(MeshConversionSettings.MeshTesselationTolerance);
            var boxMin = body.BoxMin;
            var boxMax = body.BoxMax;
            if (boxMin == null || boxMax == null)
                return false;

            minDist = double.MaxValue;
            maxDist = double.MinValue;
            // The eight box corners come from the bits of i: bit 0 picks X, bit 1 picks Y, bit 2
            // picks Z. Example: i = 5 (binary 101) is (max X, min Y, max Z). Each corner's signed
            // distance along the plane normal updates min and max.
            for (int i = 0; i < 8; i++)
            {
                var p = new Point3D(
                    (i & 1) == 0 ? boxMin.X : boxMax.X,
                    (i & 2) == 0 ? boxMin.Y : boxMax.Y,
                    (i & 4) == 0 ? boxMin.Z : boxMax.Z);
                double d = Vector3D.Dot((p - startPlane.Root).AsVector, startPlane.Z);
                if (d < minDist) minDist = d;
                if (d > maxDist) maxDist = d;
            }
            return true;
        }

        /// <summary>
        /// Logs why no plane produced a section, with the body's span along the normal when a box
        /// exists, so start plane and spacing can be checked.
        /// </summary>
        private void WarnNoSection(Entity body, Frame startPlane, int planeCount)
        {
            if (TryGetBodyExtent(body, startPlane, out double minDist, out double maxDist))
                Log.Warning("Surface slicer '{Operation}': none of the {Planes} slice plane(s) cuts the body. " +
                    "Along the plane normal the body spans {Min:F3} .. {Max:F3} mm relative to the start plane, plane spacing is {Height:F3} mm.",
                    Name, planeCount, minDist, maxDist, LayerHeight);
            else
                Log.Warning("Surface slicer '{Operation}': none of the {Planes} slice plane(s) cuts the body, and the body has no bounding box.",
                    Name, planeCount);
        }

        private List<ICurve> SectionBody(Entity body, Frame planeFrame)
        {
            // The section plane passes through the frame root, with the frame's Z as its normal.
            var plane = new Plane(planeFrame.Root, planeFrame.Z);
            ICurve[] curves = null;
            try
            {
                if (body is Brep brep)
                    curves = brep.Section(plane, ContourTolerance);
                else if (body is Mesh mesh)
                    curves = mesh.Section(plane, ContourTolerance);
            }
            catch (Exception ex)
            {
                // A failed section is logged and treated as no section, so this plane is skipped.
                Log.Warning(ex, "Could not section the body with the slice plane.");
            }
            if (curves == null)
                return new List<ICurve>();

            // Null curves and curves no longer than ContourTolerance are dropped.
            return curves.Where(c => c != null && c.Length() > ContourTolerance).ToList();
        }

        /// <summary>
        /// Upper bound on slice planes, for both the explicit LayerCount and the derived count.
        /// </summary>
        private const int c_MaxLayers = 10000;

        /// <summary>
        /// Whether this section curve must be machined reversed (bidirectional sorting only):
        /// nearly closed curves alternate with every emitted section, open curves are reversed
        /// when their end lies closer to the end of the previous section than their start.
        /// </summary>
        private bool ReverseSection(ICurve sectionCurve, Point3D prevSectionEnd, int emittedSections)
        {
            // Any sorting mode other than BiDirectional keeps every section in its computed
            // direction.
            if (OverallSortingMode != ToolPathSortingMode.BiDirectional)
                return false;

            var a = sectionCurve.StartPoint;
            var b = sectionCurve.EndPoint;
            if (a == null || b == null)
                return false;

            // nearly closed contours (seam points deviating less than the contour
            // tolerance) alternate direction every row instead of never reversing
            if (a.DistanceTo(b) < ContourTolerance)
                return emittedSections % 2 == 1;

            // Open curve example: previous end (10,0,0), start (0,0,0), end (9,0,0). The end is 1
            // away and the start 10, so the curve is reversed and machining begins near the
            // previous end. The first section has no previous end and is not reversed.
            return prevSectionEnd != null && b.DistanceTo(prevSectionEnd) < a.DistanceTo(prevSectionEnd);
        }

        /// <summary>Maps a section curve (body frame) into the machining frame (plane frame, Z is the normal). Never modifies the input curve.</summary>
        private CompositeCurve ToPlanarCurve(ICurve sectionCurve, Frame planeFrame)
        {
            // Errors are logged and give null, which EmitSections treats as a dropped section.
            try
            {
                var copy = sectionCurve.Clone() as ICurve;
                if (copy == null)
                    return null;
                // The inverse transform maps body coordinates into the plane frame, where the
                // plane is XY with a +Z normal; ToBodyCurves applies the forward transform to go
                // back.
                copy.TransformBy(planeFrame.GetInverseTransform());
                // Nested composites are flattened so the new composite holds only simple elements.
                return new CompositeCurve(MiteVex.LaserTools.Core.Util.EntityUtil.ExplodeCompositeCurves(new List<ICurve> { copy }), false);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not map the section curve into the slice plane frame.");
                return null;
            }
        }

        /// <summary>Copy of the composite curve machined reversed (order of the elements inverted, every element flipped). Never modifies the input curve.</summary>
        private static CompositeCurve ReverseCopy(CompositeCurve curve)
        {
            try
            {
                var copy = curve.Clone() as CompositeCurve;
                if (copy == null)
                    return null;
                // Example: elements [e1, e2, e3] become [e3, e2, e1], each flipped, so the path
                // runs from the old end to the old start.
                var elements = MiteVex.LaserTools.Core.Util.EntityUtil.ExplodeCompositeCurves(copy.CurveList);
                elements.Reverse();
                foreach (var element in elements)
                {
                    // every element is reversed
                    element.Reverse();
                }
                return new CompositeCurve(elements, false);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not reverse the section curve for bidirectional machining.");
                return null;
            }
        }

        /// <summary>Copy of the section curve offset by <paramref name="offsetDistance"/> in the machining plane (normal +Z). Null if the offset failed.</summary>
        private CompositeCurve ApplyContourOffset(CompositeCurve planarCurve, double offsetDistance)
        {
            // Offsets below 0.001 in magnitude, including pass 0, return the input itself without
            // a copy.
            if (Math.Abs(offsetDistance) < 0.001)
                return planarCurve;
            try
            {
                // The offset is taken in the XY plane about the +Z axis, which is why the curve
                // must already be in the plane frame.
                var offset = planarCurve.GetNurbsForm().Offset(offsetDistance, Vector3D.AxisZ, false);
                var elements = MiteVex.LaserTools.Core.Util.EntityUtil.ExplodeCompositeCurves(offset.ToList());
                if (elements.Count > 0)
                    return new CompositeCurve(elements, false);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not offset the section curve. Dropping the pass.");
            }
            // Null drops this section for the pass: ToBodyCurves returns an empty list for it.
            return null;
        }

        /// <summary>Body-frame copy of the (possibly offset) machining curve, split into its elements (optionally converted to arcs and lines).</summary>
        private List<ICurve> ToBodyCurves(CompositeCurve planarCurve, Frame planeFrame)
        {
            // Returns an empty list, never null; EmitSections skips the section when it is empty.
            var result = new List<ICurve>();
            if (planarCurve == null)
                return result;

            var body = planarCurve.Clone() as CompositeCurve;
            if (body == null)
                return result;

            // Forward transform of the plane frame, undoing the inverse one used in ToPlanarCurve.
            body.TransformBy(planeFrame.GetTransform());

            var elements = MiteVex.LaserTools.Core.Util.EntityUtil.ExplodeCompositeCurves(body.CurveList);

            // Arc conversion runs only when GenerateArcs is on and ArcFitSettings.ApproximateCIPs
            // is off. Each element is converted with ContourTolerance as both tolerances and a 5
            // degree angle limit.
            if (GenerateArcs && !ArcFitSettings.ApproximateCIPs)
            {
                var convertedElements = new List<ICurve>();
                foreach (var element in elements)
                {
                    try
                    {
                        convertedElements.Add(new CompositeCurve(element.GetNurbsForm().ConvertToArcsAndLines(ContourTolerance, ContourTolerance, Utility.DegToRad(5)), false));
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, "Could not convert the section curve to arcs and lines.");
                        // On failure the unconverted element is kept, so one element that fails
                        // does not drop the section.
                        convertedElements.Add(element);
                    }
                }
                elements = MiteVex.LaserTools.Core.Util.EntityUtil.ExplodeCompositeCurves(convertedElements);
            }

            // Elements no longer than ContourTolerance are dropped after conversion, so short arcs
            // or lines produced by the fit disappear too.
            result.AddRange(elements.Where(c => c != null && c.Length() > ContourTolerance));
            return result;
        }

        /// <summary>
        /// Connects the elements with move connections through <see cref="ConnectionMoveBuilder"/>:
        /// the groups inside each layer and the top-level elements get path connections, and the
        /// operation as a whole gets optional approach/retract moves at its ends.
        /// </summary>
        private void LinkElements(List<ACAMNode> newElements)
        {
            if (newElements.Count == 0)
                return;

            // ConnectionFeed overrides the settings' feed before the builder is created from them.
            ConnectionSettings.Feed = ConnectionFeed;
            var builder = new ConnectionMoveBuilder(Project, ConnectionSettings, ApproachRetractSettings);
            // ToList takes a snapshot because the layers' contents change below; only Layer
            // elements get inner connections.
            foreach (var group in newElements.OfType<Layer>().ToList())
            {
                // connect the groups inside the layer
                var groupIndexes = new List<int>();
                for (int i = 0; i < group.Count; i++)
                    if (group[i] is CAMGroup)
                        groupIndexes.Add(i);
                // Walks backwards so that inserting after previousIndex does not shift the group
                // indexes still to be visited.
                for (int g = groupIndexes.Count - 1; g > 0; g--)
                {
                    int previousIndex = groupIndexes[g - 1];
                    var moves = builder.BuildPathConnectionFromLocalGroups((CAMGroup)group[previousIndex], (CAMGroup)group[groupIndexes[g]], CAMGroup.GlobalFrame);
                    group.Insert(previousIndex + 1, (ACAMNode)new ConnectionPath(groupIndexes.Count - g, Project, moves));
                }
            }

            // operation level: connections between the top-level elements
            for (int i = newElements.Count - 1; i > 0; i--)
            {
                // Same backward walk for the top-level elements: inserting at i shifts only later
                // items, so i - 1 and i still point at original neighbours.
                var moves = builder.BuildPathConnectionFromLocalGroups((CAMGroup)newElements[i - 1], (CAMGroup)newElements[i], CAMGroup.GlobalFrame);
                newElements.Insert(i, new ConnectionPath(newElements.Count - i, Project, moves));
            }

            // First and last moves of the whole operation, searched recursively; without moves, no
            // approach or retract is added.
            var firstMove = (newElements.First() as CAMGroup).GetElements<ACAMMove>(true).FirstOrDefault();
            var lastMove = (newElements.Last() as CAMGroup).GetElements<ACAMMove>(true).LastOrDefault();
            if (firstMove == null || lastMove == null)
                return;

            if (ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance > 0)
            {
                // The approach starts ApproachDistance out along the first move's start normal and
                // runs into its start. Example: start (0,0,0), normal (0,0,1), distance 40 give a
                // move from (0,0,40) to the start.
                var newStartFrame = firstMove.GlobalStartFrame.Copy();
                newStartFrame.Translate(firstMove.GlobalStartNormal * ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance);
                var approachMove = new LinearMove(Project, newStartFrame, firstMove.GlobalStartFrame)
                {
                    Rapid = ConnectionSettings.RegionConnectionApproachRetractSettings.Rapid,
                    FeedRate = ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachFeed,
                    Info = new MoveInfo() { LeadingInfo = LeadingInfo.Normal, StartNormal = firstMove.GlobalStartNormal.Clone() as Vector3D, EndNormal = firstMove.GlobalStartNormal.Clone() as Vector3D },
                };
                // Inserted at the front, numbered 0.
                newElements.Insert(0, new ApproachPath(0, Project, approachMove));
            }
            if (ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance > 0)
            {
                // The retract leaves the last move's end along its end normal by RetractDistance.
                var newEndFrame = lastMove.GlobalEndFrame.Copy();
                newEndFrame.Translate(lastMove.GlobalEndNormal * ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance);
                var retractMove = new LinearMove(Project, lastMove.GlobalEndFrame, newEndFrame)
                {
                    Rapid = ConnectionSettings.RegionConnectionApproachRetractSettings.Rapid,
                    FeedRate = ConnectionSettings.RegionConnectionApproachRetractSettings.RetractFeed,
                    Info = new MoveInfo() { LeadingInfo = LeadingInfo.Normal, StartNormal = lastMove.GlobalEndNormal.Clone() as Vector3D, EndNormal = lastMove.GlobalEndNormal.Clone() as Vector3D },
                };
                newElements.Add(new RetractPath(0, Project, retractMove));
            }
        }

        /// <summary>Global frame of the machining plane: the work plane if one is chosen, the slice plane face frame for face references, otherwise the part frame.</summary>
        public Frame BuildGlobalPlaneFrame()
        {
            // Priority: a named work plane, then the slice plane face, then the part frame, or
            // GlobalFrame without a part.
            var workPlaneFrame = BuildWorkPlaneFrame();
            if (workPlaneFrame != null)
                return workPlaneFrame;

            var sliceFace = SlicePlaneFace;
            if (sliceFace == null)
                return Part != null ? new Frame(Part.GetReferenceStack()) : GlobalFrame.Copy();

            var topoFace = BRepUtil.GetFace(sliceFace);
            // Planarity is tested with a 0.01 tolerance; a curved face throws, which stops
            // Compute.
            if (topoFace == null || !topoFace.Surface.IsPlanar(0.01, out var plane))
                throw new Exception("Selected slice plane face is not planar.");

            var frame = new Frame(plane);
            // The plane from the face surface is in the brep's own coordinates; the parents'
            // transformation carries it into global coordinates.
            return new Frame(MiteVex.LaserTools.Core.Util.EntityUtil.GetTransformation(sliceFace.Parents)).ToGlobalFrame(frame);
        }

        /// <summary>Global frame of <see cref="SlicePlaneWorkPlaneName"/>'s plane, looked up in <see cref="Part"/>'s model tree (null if none was chosen).</summary>
        private Frame BuildWorkPlaneFrame()
        {
            if (m_SlicePlaneWorkPlaneName == null)
                return null;

            // Throws instead of falling back, so a stale work plane name stops Compute with a
            // message.
            if (Part == null)
                throw new Exception("A work plane is selected as the slice plane, but the operation has no part.");

            // Ordinal, case-sensitive match on the name; the first matching work plane wins.
            var planeFeature = GetPartWorkPlanes().FirstOrDefault(wp => string.CompareOrdinal(wp.Name, m_SlicePlaneWorkPlaneName) == 0);
            if (planeFeature == null)
                throw new Exception("The part \"" + Part.Name + "\" has no work plane named \"" + m_SlicePlaneWorkPlaneName + "\" (any more).");

            var frame = new Frame(planeFeature.Geometry);
            // The work plane geometry is taken out of the part's import transform and then placed
            // with the part's reference stack, which gives a global frame.
            frame.TransformBy(Part.ImportTransform.GetInverseTransform());
            return new Frame(Part.GetReferenceStack()).ToGlobalFrame(frame);
        }


        #endregion

        #region Serialization
        /// <summary>
        /// Reads an operation from XML. Part is resolved first because the legacy face reference
        /// below indexes into its entities. These fields are assigned directly, bypassing their
        /// setters, and Dirty is set at the end.
        /// </summary>
        public SurfaceSlicerOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            try
            {
                // A missing or unknown PartID is rethrown with the operation name.
                Part = (Features.Part)ctx.Features[elmt.Attribute("PartID")];
            }
            catch (Exception ex)
            {
                throw new Exception(Name + ": Referenced part does not exist.", ex);
            }
            m_BodyIndex = elmt.IntAttribute("BodyIndex", m_BodyIndex);
            m_GeometryMode = elmt.EnumAttribute<SurfaceSlicerGeometryMode>("GeometryMode", m_GeometryMode);

            m_SlicePlaneWorkPlaneName = elmt.Attribute("SlicePlaneWorkPlane")?.Value;
            var sliceFacesElmt = elmt.Element("SliceFaces");
            if (sliceFacesElmt != null)
            {
                // Negative or missing indices are dropped, and the list is made distinct and
                // ascending to match SetSliceFaceIndices.
                m_SliceFaceIndices.AddRange(sliceFacesElmt.Elements("Face")
                    .Select(f => f.IntAttribute("FaceIndex", -1))
                    .Where(i => i >= 0)
                    .Distinct()
                    .OrderBy(i => i));
            }

            // Reads the shared parameter block, the same block the default parameters file holds.
            ReadPropertiesFromXElement(elmt, ctx);

            // geometry for the slice plane
            var sliceFaceElmt = elmt.Element("SlicePlaneFaceGeo");
            if (sliceFaceElmt != null)
            {
                // The full face geometry element takes precedence; the legacy element is read only
                // when it is absent.
                m_SlicePlaneGeometry = new CAMGeometryFace(sliceFaceElmt, ctx);
            }
            else
            {
                // plain body/face index reference of older files
                var planeFaceElmt = elmt.Element("SlicePlaneFace");
                if (planeFaceElmt != null)
                {
                    int bodyIndex = planeFaceElmt.IntAttribute("BodyIndex", -1);
                    int faceIndex = planeFaceElmt.IntAttribute("FaceIndex", -1);
                    // The legacy reference is used only if both indexes point at an existing Brep
                    // face of the part; otherwise no slice plane face is set.
                    if (bodyIndex >= 0 && faceIndex >= 0 && bodyIndex < Part.Entities.OwnedEntities.Count &&
                        Part.Entities.OwnedEntities[bodyIndex] is Brep planeBrep && faceIndex < planeBrep.Faces.Length)
                    {
                        m_SlicePlaneGeometry = new CAMGeometryFace(planeBrep.Faces[faceIndex], planeBrep, Part);
                    }
                }
            }

            Dirty.Value = true;
        }

        /// <summary>
        /// The part, body and face references are written only with a context; the parameter block
        /// is always written.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            if (ctx != null)
            {
                // Without a part, the project's first part is assigned through the setter before
                // its ID is written.
                if (Part == null)
                    Part = Project.Parts.First();
                elmt.SetAttributeValue("PartID", ctx.Features[Part]);
                elmt.SetAttributeValue("BodyIndex", BodyIndex);
                elmt.SetAttributeValue("GeometryMode", GeometryMode);
                if (m_SliceFaceIndices.Count > 0)
                {
                    var sliceFacesElmt = new XElement("SliceFaces");
                    foreach (int i in m_SliceFaceIndices)
                        sliceFacesElmt.Add(new XElement("Face", new XAttribute("FaceIndex", i)));
                    elmt.Add(sliceFacesElmt);
                }
                // The work plane name and the face element are each written only when set, so a
                // missing one reads back as null.
                if (m_SlicePlaneWorkPlaneName != null)
                    elmt.SetAttributeValue("SlicePlaneWorkPlane", m_SlicePlaneWorkPlaneName);
                if (m_SlicePlaneGeometry != null)
                    elmt.Add(m_SlicePlaneGeometry.ConvertToXElement("SlicePlaneFaceGeo", ctx));
            }
            WritePropertiesToXElement(elmt, ctx);
            return elmt;
        }

        /// <summary>
        /// Each attribute is read with the current value as its default, so absent attributes keep
        /// what the constructor or an earlier read set.
        /// </summary>
        protected void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt == null)
                throw new ArgumentNullException("elmt");

            // Technology is read first, so the later ContourFeed assignment writes into the main
            // technology when one exists.
            m_Technology.ReadFromXElement(elmt, ctx, Project, Name + " technology");
            UseLayers = elmt.BoolAttribute("UseLayers", UseLayers);
            LayerHeight = elmt.DoubleAttribute("LayerHeight", LayerHeight);
            LayerCount = elmt.IntAttribute("LayerCount", LayerCount);
            SafeRetractDistance = elmt.DoubleAttribute("SafeRetractDistance", SafeRetractDistance);
            SafeRetractFeed = elmt.DoubleAttribute("SafeRetractFeed", SafeRetractFeed);
            ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed", ConnectionFeed);
            ContourOffset = elmt.DoubleAttribute("ContourOffset", ContourOffset);
            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", ContourTolerance);
            ContourFeed = elmt.DoubleAttribute("ContourFeed", ContourFeed);
            OverallSortingMode = elmt.EnumAttribute<ToolPathSortingMode>("OverallSortingMode", OverallSortingMode);
            BuildOrder = elmt.EnumAttribute<SurfaceSlicerBuildOrder>("BuildOrder", BuildOrder);
            OffsetOrder = elmt.EnumAttribute<SurfaceSlicerOffsetOrder>("OffsetOrder", OffsetOrder);
            OffsetCount = elmt.IntAttribute("OffsetCount", OffsetCount);
            Stepover = elmt.DoubleAttribute("Stepover", Stepover);
            GenerateArcs = elmt.BoolAttribute("GenerateArcs", GenerateArcs);
            ApproximateCIPs = elmt.BoolAttribute("ApproximateCIPs", ApproximateCIPs);
            CIPTolerance = elmt.DoubleAttribute("CIPTolerance", CIPTolerance);
            CIPMinPoints = elmt.IntAttribute("CIPMinPoints", CIPMinPoints);
            CIPMinArcLength = elmt.DoubleAttribute("CIPMinArcLength", CIPMinArcLength);
            SideAngle = elmt.DoubleAttribute("SideAngle", SideAngle);
            AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle", AdvancingAngle);
            // Read after both angles: a file without UseAxisTilt turns tilt on when either angle
            // is non-zero. Example: SideAngle 5, AdvancingAngle 0 and no attribute give
            // UseAxisTilt true.
            UseAxisTilt = elmt.BoolAttribute("UseAxisTilt", SideAngle != 0.0 || AdvancingAngle != 0.0);
            TiltOrientation = elmt.EnumAttribute<SurfaceSlicerTiltOrientation>("TiltOrientation", TiltOrientation);
            SideAngleBasePath = elmt.DoubleAttribute("SideAngleBasePath", SideAngleBasePath);
            AdvancingAngleBasePath = elmt.DoubleAttribute("AdvancingAngleBasePath", AdvancingAngleBasePath);
            UseAxisTiltBasePath = elmt.BoolAttribute("UseAxisTiltBasePath", UseAxisTiltBasePath);

            var elmt2 = elmt.Element("AngleLimits");
            // Missing child elements give fresh default objects, not the current ones.
            // ArcFitSettings and ConnectionSettings go through their setters, which move the dirty
            // subscription.
            AngleLimits = elmt2 != null ? new Util.NormalAngleLimit(elmt2, ctx) : new Util.NormalAngleLimit();
            elmt2 = elmt.Element("ArcFitSettings");
            ArcFitSettings = elmt2 != null ? new ArcFitSettings(elmt2, ctx) : new ArcFitSettings();
            elmt2 = elmt.Element("ConnectionSettings");
            ConnectionSettings = elmt2 != null ? new ConnectionSettings(elmt2, ctx) : new ConnectionSettings();
            elmt2 = elmt.Element("ApproachRetract");
            ApproachRetractSettings = elmt2 != null ? new ApproachRetractSettings(elmt2, ctx) : new ApproachRetractSettings();
            elmt2 = elmt.Element("LeadInOutSettings");
            if (elmt2 != null)
            {
                LeadInOutSettings = new LeadInOutSettings(elmt2, ctx);
            }
            else
            {
                // Without stored lead settings, the linear tangential defaults of a new operation
                // apply.
                LeadInOutSettings = new LeadInOutSettings
                {
                    LeadInSettings = new LinearLeadInOutSettings(1, 45) { Mode = LeadInOutMode.LinearTangential },
                    LeadOutSettings = new LinearLeadInOutSettings(1, 45) { Mode = LeadInOutMode.LinearTangential },
                };
            }
            elmt2 = elmt.Element("MeshConversionSettings");
            MeshConversionSettings = elmt2 != null ? new BrepMeshConversionSettings(elmt2) : new BrepMeshConversionSettings();
        }

        /// <summary>
        /// Mirror of ReadPropertiesFromXElement; attribute and element names must match on both
        /// sides. ctx can be null, as in WriteDefaultParametersFile.
        /// </summary>
        protected void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt == null)
                throw new ArgumentNullException("elmt");

            m_Technology.WriteToXElement(elmt, ctx);
            elmt.SetAttributeValue("UseLayers", UseLayers);
            elmt.SetAttributeValue("LayerHeight", LayerHeight);
            elmt.SetAttributeValue("LayerCount", LayerCount);
            elmt.SetAttributeValue("SafeRetractDistance", SafeRetractDistance);
            elmt.SetAttributeValue("SafeRetractFeed", SafeRetractFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            elmt.SetAttributeValue("ContourOffset", ContourOffset);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("OverallSortingMode", OverallSortingMode);
            elmt.SetAttributeValue("BuildOrder", BuildOrder);
            elmt.SetAttributeValue("OffsetOrder", OffsetOrder);
            elmt.SetAttributeValue("OffsetCount", OffsetCount);
            elmt.SetAttributeValue("Stepover", Stepover);
            elmt.SetAttributeValue("GenerateArcs", GenerateArcs);
            elmt.SetAttributeValue("ApproximateCIPs", ApproximateCIPs);
            elmt.SetAttributeValue("CIPTolerance", CIPTolerance);
            elmt.SetAttributeValue("CIPMinPoints", CIPMinPoints);
            elmt.SetAttributeValue("CIPMinArcLength", CIPMinArcLength);
            elmt.SetAttributeValue("UseAxisTilt", UseAxisTilt);
            elmt.SetAttributeValue("TiltOrientation", TiltOrientation);
            elmt.SetAttributeValue("SideAngle", SideAngle);
            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
            elmt.SetAttributeValue("UseAxisTiltBasePath", UseAxisTiltBasePath);
            elmt.SetAttributeValue("SideAngleBasePath", SideAngleBasePath);
            elmt.SetAttributeValue("AdvancingAngleBasePath", AdvancingAngleBasePath);
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));
            elmt.Add(ArcFitSettings.ToXElement("ArcFitSettings", ctx));
            elmt.Add(ConnectionSettings.ToXElement("ConnectionSettings", ctx));
            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
            elmt.Add(LeadInOutSettings.ToXElement("LeadInOutSettings", ctx));
            elmt.Add(MeshConversionSettings.ConvertToXElement("MeshConversionSettings"));
        }
        /// <summary>
        /// Saves only the parameter block, without part, body or face references, as "&lt;full type
        /// name&gt;.xml" in targetFolder. Failures are rethrown with the type name.
        /// </summary>
        public void WriteDefaultParametersFile(string targetFolder)
        {
            try
            {
                var path = System.IO.Path.Combine(targetFolder, GetType().FullName + ".xml");
                var elmt = new XElement(GetType().FullName);
                WritePropertiesToXElement(elmt, null);
                elmt.Save(path);
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to save default parameters file for " + GetType().FullName + ": " + ex.Message, ex);
            }
        }
        /// <summary>
        /// Errors from File.Delete are ignored; only an error from building the path reaches the
        /// outer handler.
        /// </summary>
        public void DeleteDefaultParametersFile(string targetFolder)
        {
            try
            {
                var path = System.IO.Path.Combine(targetFolder, GetType().FullName + ".xml");
                try
                {
                    File.Delete(path);
                }
                catch (Exception)
                { }
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to delete default parameters file for " + GetType().FullName + ": " + ex.Message, ex);
            }
        }
        /// <summary>
        /// Loads defaults from the same file name; a missing file leaves the current values.
        /// Reading replaces the settings objects and uses a fresh context for this project.
        /// </summary>
        public void ReadDefaultParametersFile(string folder)
        {
            try
            {
                var path = System.IO.Path.Combine(folder, GetType().FullName + ".xml");
                if (!File.Exists(path))
                    return;
                var elmt = XElement.Load(path);
                ReadPropertiesFromXElement(elmt, new CAMOperationSerializationContext(Project));
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to read default parameters file for " + GetType().FullName + ": " + ex.Message, ex);
            }
        }
        #endregion

        /// <summary>Intermediate result of planning: one cut of the body with its machining plane frame.</summary>
        private class SliceLevel
        {
            /// <summary>
            /// Index is the plane number i from Compute, counting skipped planes, so consecutive
            /// levels can differ by more than one.
            /// </summary>
            public SliceLevel(int index, Frame planeFrame, List<ICurve> curves)
            {
                Index = index;
                PlaneFrame = planeFrame;
                Curves = curves;
            }
            public int Index { get; private set; }
            public Frame PlaneFrame { get; private set; }
            public List<ICurve> Curves { get; private set; }
        }

        /// <summary>Mutable state shared while the sections are emitted.</summary>
        private class EmitState
        {
            /// <summary>End point of the section emitted last (bidirectional snake detection).</summary>
            public Point3D PrevSectionEnd { get; set; }
            /// <summary>
            /// Count of sections emitted so far; it numbers the paths and sets the direction of
            /// nearly closed curves under bidirectional sorting.
            /// </summary>
            public int EmittedSections { get; set; }
            /// <summary>Name of the technology table whose opening block is currently written.</summary>
            public string CurrentTechTable { get; set; }
        }
    }
}
