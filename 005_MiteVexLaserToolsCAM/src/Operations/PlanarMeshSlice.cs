/*
 * Turns one sliced planar layer into CAM moves and keeps the operation's dirty state in step with
 * its settings. The part, support and arc-fit settings objects each raise Dirty.Changed, and their
 * property setters move a private handler from the old object to the new one, so a change in
 * whichever objects are currently assigned marks the operation dirty. Compute rebuilds the
 * CAMGroup from SliceData at a single Z height and then clears the dirty flag. ConvertToXElement
 * and the XML constructor store and restore the start and end geometry, the Z offset and the three
 * settings blocks.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAD;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using devDept.Graphics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.Slicer.Data;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Util;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class PlanarMeshSlice : AOperation, IHaveDirtyFlag
    {
        #region Constructors
        /// <summary>
        /// Passes copies of the slice data and each settings object to the main constructor, then
        /// replaces the group built there with one carrying the source group's name and a copy of
        /// its global frame.
        /// </summary>
        public PlanarMeshSlice(PlanarMeshSlice other)
            : this(other.Name, other.Project, new SlicePlane(other.SliceData), new PlanarSliceSettings(other.Settings),
            new PlanarSliceSettings(other.SupportSettings), other.ZOffset, new MiteVex.LaserTools.CAM.Settings.ArcFitSettings(other.ArcFitSettings))
        {
            this.CAMGroup = new CAMGroup(other.CAMGroup.Name, other.Project);
            this.CAMGroup.GlobalFrame = other.CAMGroup.GlobalFrame.Copy();
            // Start and end geometry may be null; the null-conditional Clone keeps null as null
            // instead of throwing.
            this.StartPoint = other.StartPoint?.Clone() as Point3D;
            this.StartTangent = other.StartTangent?.Clone() as Vector3D;
            this.EndPoint = other.EndPoint?.Clone() as Point3D;
            this.EndTangent = other.EndTangent?.Clone() as Vector3D;

            SettingsChanged += PlanarMeshSlice_SettingsChanged;
        }

        public PlanarMeshSlice(XElement elmt, CAMOperationSerializationContext ctx,CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {           
            // EndPoint and EndTangent have no setter, so they can only be assigned here and in the
            // copy constructor.
            StartPoint = elmt.Element("StartPoint").FromXElement();
            StartTangent = elmt.Element("StartTangent").FromXElement().AsVector;
            EndPoint = elmt.Element("EndPoint").FromXElement();
            EndTangent = elmt.Element("EndTangent").FromXElement().AsVector;

            // A missing ZOffset attribute loads as NaN, which Compute reads as a request to use
            // the slice plane's own offset.
            var zOffsetElmt = elmt.Attribute("ZOffset");
            if (zOffsetElmt == null)
                m_ZOffset = double.NaN;
            else
                m_ZOffset = zOffsetElmt.AsDouble();

            // Missing settings elements fall back to default objects, so all three are non-null
            // before the SettingsChanged subscription at the end, whose add accessor dereferences
            // each of them.
            var settingElmt = elmt.Element("Settings");
            if (settingElmt != null)
                Settings = new PlanarSliceSettings(settingElmt);
            else
                Settings = new PlanarSliceSettings();

            settingElmt = elmt.Element("SupportSettings");
            if (settingElmt != null)
                SupportSettings = new PlanarSliceSettings(settingElmt);
            else
                SupportSettings = new PlanarSliceSettings();

            settingElmt = elmt.Element("ArcFitSettings");
            if (settingElmt != null)
                ArcFitSettings = new MiteVex.LaserTools.CAM.Settings.ArcFitSettings(settingElmt, ctx);
            else
                ArcFitSettings = new MiteVex.LaserTools.CAM.Settings.ArcFitSettings();

            SettingsChanged += PlanarMeshSlice_SettingsChanged;           
        }

        /// <summary>
        /// Settings are assigned through their properties, which hooks the dirty handler onto each
        /// non-null object. ZOffset goes through its setter too: the field starts at 0, so passing
        /// NaN, or a value differing from 0 by more than 1e-11, marks the operation dirty here,
        /// while passing 0 does not.
        /// </summary>
        public PlanarMeshSlice(string name, Project project, SlicePlane sliceData, PlanarSliceSettings settings, PlanarSliceSettings supportSettings, double zOffset, MiteVex.LaserTools.CAM.Settings.ArcFitSettings arcFitSettings)
            : base(name, project, new FixedFeatureEntityCollection())
        {
            this.SliceData = sliceData;
            this.Settings = settings;
            this.SupportSettings = supportSettings;
            this.ArcFitSettings = arcFitSettings;

            this.ZOffset = zOffset;

            this.CAMGroup = new CAMGroup(name, project);

            SettingsChanged += PlanarMeshSlice_SettingsChanged;
        }
        #endregion

        #region Fields - Public
        public Point3D StartPoint { get; set; }

        public Vector3D StartTangent { get; set; }

        public Point3D EndPoint { get; }

        public Vector3D EndTangent { get; }
        #endregion

        #region Fields - Private
        private bool m_Dirty;

        private double m_ZOffset;
        private PlanarSliceSettings m_Settings;
        private MiteVex.LaserTools.CAM.Settings.ArcFitSettings m_ArcFitSettings;
        private PlanarSliceSettings m_SupportSettings;
        #endregion

        #region Properties - Public
        /// <summary>
        /// Forwards a subscription to the Dirty.Changed events of all three settings objects, so
        /// the handler fires on a change in any of them; both accessors need all three to be
        /// non-null. A handler added here stays on the objects present at that moment if a property
        /// is later given a new object.
        /// </summary>
        public event EventHandler SettingsChanged
        {
            add
            {
                Settings.Dirty.Changed += value;
                SupportSettings.Dirty.Changed += value;
                ArcFitSettings.Dirty.Changed += value;
            }
            remove
            {
                Settings.Dirty.Changed -= value;
                SupportSettings.Dirty.Changed -= value;
                ArcFitSettings.Dirty.Changed -= value;
            }
        }

        public PlanarSliceSettings Settings
        {
            get
            {
                return m_Settings;
            }
            set
            {
                // Unhooks the handler from the outgoing object before hooking the incoming one, so
                // a replaced settings object no longer marks this operation dirty; null is allowed
                // and leaves nothing hooked.
                if (m_Settings != null)
                {
                    m_Settings.Dirty.Changed -= PlanarMeshSlice_SettingsChanged;
                }
                m_Settings = value;
                if (m_Settings != null)
                {
                    m_Settings.Dirty.Changed += PlanarMeshSlice_SettingsChanged;
                }
            }
        }

        public MiteVex.LaserTools.CAM.Settings.ArcFitSettings ArcFitSettings
        {
            get { return m_ArcFitSettings; }
            set
            {
                if (m_ArcFitSettings != null)
                {
                    m_ArcFitSettings.Dirty.Changed -= PlanarMeshSlice_SettingsChanged;
                }
                m_ArcFitSettings = value;
                if (m_ArcFitSettings != null)
                {
                    m_ArcFitSettings.Dirty.Changed += PlanarMeshSlice_SettingsChanged;
                }
            }
        }

        public SlicePlane SliceData { get; private set; }

        public PlanarSliceSettings SupportSettings
        {
            get
            {
                return m_SupportSettings;
            }
            set
            {
                if (m_SupportSettings != null)
                {
                    m_SupportSettings.Dirty.Changed -= PlanarMeshSlice_SettingsChanged;
                }
                m_SupportSettings = value;
                if (m_SupportSettings != null)
                {
                    m_SupportSettings.Dirty.Changed += PlanarMeshSlice_SettingsChanged;
                }
            }
        }

        /// <summary>
        /// NaN stands for "not set": Compute then takes SliceData.PlaneOffset instead.
        /// </summary>
        public double ZOffset
        {
            get
            {
                return m_ZOffset;
            }
            set
            {
                // Changes smaller than 1e-11 are treated as equal to avoid spurious dirty marks
                // from float noise. Moving between NaN and a number always counts as a change,
                // because any comparison with NaN is false.
                if (double.IsNaN(m_ZOffset) != double.IsNaN(value) || Math.Abs(m_ZOffset - value) > 1e-11)
                {
                    m_ZOffset = value;
                    Dirty.Value = true;
                }
            }
        }
        #endregion

        #region Methods - Public
        /// <summary>
        /// The slice's paths as moves in the operation's frame at the slice height (ZOffset): per sliced path a CAM
        /// path of linear moves from its start point through its move targets, the tool along the frame's Z.
        /// Connection paths are rapid when the settings of their region (support or part) say so.
        /// </summary>
        public override void Compute()
        {
            CAMGroup.Clear();
            // Example: ZOffset NaN with PlaneOffset 2.5 gives z = 2.5; ZOffset NaN with no
            // SliceData gives 0; ZOffset 1.2 is used as is, whatever the plane offset.
            double z = double.IsNaN(ZOffset) ? SliceData?.PlaneOffset ?? 0 : ZOffset;
            int pathIndex = 0;
            // A null SliceData or Paths yields no paths, so the group stays empty, yet the
            // operation still ends with status OK.
            foreach (var path in SliceData?.Paths ?? new MiteVex.Slicer.Data.Path[0])
            {
                if (path?.Moves == null || path.Moves.Length == 0)
                    continue;

                // Paths from any region other than Support take the part settings.
                var settings = path.RegionType == RegionType.Support ? SupportSettings : Settings;
                // Only connection paths can be rapid; cutting paths always stay feed moves, and a
                // null settings object means no rapids.
                bool rapid = path.PathType == PathType.Connection && settings != null && settings.ConnectionsUseRapid;
                var moves = new System.Collections.Generic.List<ACAMNode>();
                // Every point is flattened to z; any height carried in the slice data is dropped.
                var prev = new Point3D(path.StartPoint.X, path.StartPoint.Y, z);
                foreach (var mv in path.Moves)
                {
                    var next = new Point3D(mv.Target.X, mv.Target.Y, z);
                    // Repeated points give no move.
                    if (prev.DistanceTo(next) <= 1e-9)
                        continue;
                    moves.Add(new LinearMove(Project, prev, next, Vector3D.AxisZ, Vector3D.AxisZ) { Rapid = rapid });
                    // prev advances only when a move is emitted, so a run of near-equal targets
                    // collapses into one segment. Example: start (0,0) with targets (0,0), (5,0),
                    // (5,0), (5,3) gives two moves, (0,0)->(5,0) and (5,0)->(5,3).
                    prev = next;
                }

                // Paths whose moves all collapsed are dropped and do not use up an index, so the
                // stored indices stay consecutive from 0.
                if (moves.Count > 0)
                    CAMGroup.Add(new CAMElements.Path(path.PathType.ToString(), pathIndex++, Project, moves.ToArray()));
            }

            // Cleared only at the end, so an exception part-way through leaves the operation dirty
            // for the next Compute.
            Dirty.Value = false;
            Status.Status = FeatureStatusEnum.OK;
        }

        public override void HandlePartReplacement(PartReplacement replacement)
        {
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);

            // Null start or end geometry is left out rather than written empty.
            if (StartPoint != null)
                elmt.Add(StartPoint.ToXElement("StartPoint"));
            if (StartTangent != null)
                elmt.Add(StartTangent.ToXElement("StartTangent"));

            if (EndPoint != null)
                elmt.Add(EndPoint.ToXElement("EndPoint"));
            if (EndTangent != null)
                elmt.Add(EndTangent.ToXElement("EndTangent"));

            // ZOffset is always written, NaN included, so the constructor's missing-attribute
            // branch applies only to elements that lack the attribute.
            elmt.SetAttributeValue("ZOffset", ZOffset);

            if (Settings != null)
                elmt.Add(Settings.ToXElement("Settings"));

            if (SupportSettings != null)
                elmt.Add(SupportSettings.ToXElement("SupportSettings"));

            if (ArcFitSettings != null)
                elmt.Add(ArcFitSettings.ToXElement("ArcFitSettings", ctx));

            return elmt;
        }
        #endregion

        #region Methods - Private
        /// <summary>
        /// Target of the hand-over in the three settings setters; any Dirty.Changed from a hooked
        /// settings object marks the slice for recomputation.
        /// </summary>
        private void PlanarMeshSlice_SettingsChanged(object sender, EventArgs e)
        {
            Dirty.Value = true;
        }
        #endregion
    }
}
