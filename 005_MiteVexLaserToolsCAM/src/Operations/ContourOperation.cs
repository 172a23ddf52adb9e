using System;
using System.Collections.Generic;
using System.IO;
using Path = System.IO.Path;
using System.Linq;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.MicroJoints;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.XtraGrid.Columns;
using MIConvexHull;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations {

    /// <summary>
    /// Represents an operation for contour machining based on one or more contours, either splines or BReps.
    /// </summary>
    public abstract class ContourOperation : AOperation {

        protected double m_GlobalContourOverlap;
        private ArcFitSettings m_ArcFitSettings;
        private RampingSettings m_RampingSettings;
        private ConnectionSettings m_ConnectionSettings;
        private LeadInOutSettings m_MicroJointLeadSettings;
        private ApproachRetractSettings m_MicroJointApproachRetractSettings;
        public bool MicroJointWidthFromCircle { get; set; } = true;
        /// <summary>
        /// Creates a shallow copy of the specified contour operation including copies of its contours and local micro joints.
        /// </summary>
        /// <param name="other"></param>
        protected ContourOperation(ContourOperation other) : this(other.Name, other.Project, other.CAMGroup, other.Entities) {
            this.Part = other.Part;
            // Assigned before Contours is replaced, so the setter pushes the overlap onto the
            // source's contours list, not the copies; the copied contours keep whatever overlap
            // they had in the source.
            GlobalContourOverlap = other.GlobalContourOverlap;
            ArcFitSettings = new ArcFitSettings(other.ArcFitSettings);
            RampingSettings = new RampingSettings(other.RampingSettings);
            ConnectionSettings = new ConnectionSettings(other.ConnectionSettings);
            MicroJointLeadSettings = new LeadInOutSettings(other.MicroJointLeadSettings);
            MicroJointApproachRetractSettings = new ApproachRetractSettings(other.MicroJointApproachRetractSettings);
            MicroJointWidth = other.MicroJointWidth;
            MicroJointWidthFromCircle = other.MicroJointWidthFromCircle;
            Contours = other.Contours.ConvertAll(cnt => cnt.Copy());
            LocalMicroJoints = other.LocalMicroJoints.ConvertAll(mj => (MicroJointOnContour)mj.Copy());
            // Must run after both Contours and LocalMicroJoints are replaced with copies, because
            // relinking maps each micro joint by its contour's index in the source operation's
            // list onto the copied list.
            RelinkMicroJointContours();
            // The copy gets its own CAM group instead of sharing the source's, replacing the one
            // passed to the base constructor.
            CAMGroup = new CAMGroup(other.CAMGroup.Name, other.Project) {CreateRenderEntity = true };
            CommandTypeName = other.CommandTypeName;
            // The copy itself counts as a change to the operation even though its settings are
            // reset to clean below.
            Dirty.Value = true;
            // Runs last: the settings setters above mark this operation dirty, and the fresh
            // settings copies may carry dirty flags of their own, so they are cleared after all
            // assignments.
            ResetSettingsDirtyLatches();
        }

        /// <summary>
        /// Clears the dirty flags on every settings object held by this operation (and on its
        /// settings' nested dirty-bearing settings), so a copied operation starts with the same
        /// clean settings state a file-loaded operation has.
        /// </summary>
        private void ResetSettingsDirtyLatches() {
            if (ConnectionSettings != null) {
                if (ConnectionSettings.PathConnectionApproachRetractSettings != null) {
                    // Nested settings are cleared before their parent so the parent's own flag is
                    // the last one written.
                    ConnectionSettings.PathConnectionApproachRetractSettings.Dirty.Value = false;
                }
                if (ConnectionSettings.RegionConnectionApproachRetractSettings != null) {
                    ConnectionSettings.RegionConnectionApproachRetractSettings.Dirty.Value = false;
                }
                ConnectionSettings.Dirty.Value = false;
            }
            if (ArcFitSettings != null) {
                ArcFitSettings.Dirty.Value = false;
            }
            if (RampingSettings != null) {
                RampingSettings.Dirty.Value = false;
            }
            if (MicroJointApproachRetractSettings != null) {
                MicroJointApproachRetractSettings.Dirty.Value = false;
            }
        }
        /// <summary>
        /// Seam micro joints synthesised for overlapping contour pairs. Never persisted.
        /// The <see cref="LocalMicroJoints"/> list only holds what the user created.
        /// </summary>
        internal HashSet<MicroJointOnContour> SeamMicroJoints { get; } = new HashSet<MicroJointOnContour>();

        #region Constructors

        /// <summary>
        /// Creates a new, empty contour operation with the specified name.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="project"></param>
        protected ContourOperation(string name, Project project, CAMGroup camGroup, AFeatureEntityCollection entities) : base(name, project, entities,camGroup) {
            Contours = new List<Contour>();
            LocalMicroJoints = new List<MicroJointOnContour>();
            MicroJointLeadSettings = CreateDefaultMicroJointLeadSettings();
            MicroJointApproachRetractSettings = CreateDefaultMicroJointApproachRetractSettings();
            ArcFitSettings = new ArcFitSettings();
            RampingSettings = new RampingSettings();
            ConnectionSettings = new ConnectionSettings();
            // Runs after ConnectionSettings is created, since it writes into it; without an active
            // setup or with a feed of zero or less the default feed stays.
            SeedConnectionFeedFromSetup();
            this.Dirty.Value = true;
        }

        /// <summary>
        /// Creates a new, empty contour operation with the specified name.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="project"></param>
        public ContourOperation(string name, Project project) : base(name, project, new FixedFeatureEntityCollection()) {
            Contours = new List<Contour>();
            LocalMicroJoints = new List<MicroJointOnContour>();
            MicroJointLeadSettings = CreateDefaultMicroJointLeadSettings();
            MicroJointApproachRetractSettings = CreateDefaultMicroJointApproachRetractSettings();
            ArcFitSettings = new ArcFitSettings();
            RampingSettings = new RampingSettings();
            ConnectionSettings = new ConnectionSettings();
            SeedConnectionFeedFromSetup();
            this.Dirty.Value = true;
        }

        /// <summary>
        /// Creates a new contour operation from the specified XML element.
        /// </summary>
        /// <param name="elmt"></param>
        /// <param name="ctx"></param>
        /// <param name="camDefData"></param>
        public ContourOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection()) {
            try {
                // A missing or unknown PartID aborts loading the whole operation, unlike contours
                // and micro joints below.
                this.Part = (Part)ctx.Features[elmt.Attribute("PartID")];
            } catch (Exception e) {
                throw new Exception(Name + ": Referenced part does not exist.", e);
            }

            this.Contours = new List<Contour>();
            foreach (XElement o in elmt.Elements("Contour")) {
                try {
                    this.Contours.Add(new Contour(o, ctx));
                } catch (Exception e) { Log.Warning(e, "Could not add contour!"); }
            }
            this.LocalMicroJoints = new List<MicroJointOnContour>();
            // Micro joints are built against this instance after all contours are loaded, so they
            // can resolve their contour among this operation's list.
            foreach (XElement o in elmt.Elements("MicroJoint")) {
                try {
                    this.LocalMicroJoints.Add(new MicroJointOnContour(o, this));
                } catch (Exception e) { Log.Warning(e, "Could not add micro joint."); }
            }
            this.Dirty.Value = true;
        }

        #endregion

        #region Micro joint settings



		/// <summary>
		/// Settings for the global micro joint lead-in and lead-out.
		/// </summary>
		public LeadInOutSettings MicroJointLeadSettings {
            get { return m_MicroJointLeadSettings; }
            set {
                // Unlike the other settings setters, this one accepts null and marks the operation
                // dirty even on the first assignment.
                if (m_MicroJointLeadSettings != value) {
                    if (m_MicroJointLeadSettings != null) {
                        m_MicroJointLeadSettings.Dirty.Changed -= Settings_Dirty_Changed;
                    }
                    m_MicroJointLeadSettings = value;
                    if (m_MicroJointLeadSettings != null) {
                        m_MicroJointLeadSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                    this.Dirty.Value = true;
                }
            }
        }

        public double MicroJointWidth { get; set; }


        /// <summary>
        /// Settings for the global micro joint approach and retract.
        /// </summary>
        public ApproachRetractSettings MicroJointApproachRetractSettings {
            get { return m_MicroJointApproachRetractSettings; }
            set {
                // Accepts null, and marks the operation dirty on every real change including the
                // first.
                if (m_MicroJointApproachRetractSettings != value) {
                    if (m_MicroJointApproachRetractSettings != null) {
                        m_MicroJointApproachRetractSettings.Dirty.Changed -= Settings_Dirty_Changed;
                    }
                    m_MicroJointApproachRetractSettings = value;
                    if (m_MicroJointApproachRetractSettings != null) {
                        m_MicroJointApproachRetractSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                    this.Dirty.Value = true;
                }
            }
        }

        #endregion


        /// <summary>
        /// Initial travel-move feed: takes over the connection moves feed of the active CAM setup,
        /// if that setup defines a positive one.
        /// </summary>
        private void SeedConnectionFeedFromSetup() {
            var setup = Project?.ActiveCAMSetup;
            if (setup != null && setup.ConnectionMovesFeed > 0) {
                ConnectionSettings.Feed = setup.ConnectionMovesFeed;
            }
        }

        public ConnectionSettings ConnectionSettings {
            get { return m_ConnectionSettings; }
            set {
                if (m_ConnectionSettings != value) {
                    // Only when a previous value existed is the operation marked dirty; the first
                    // assignment from a constructor leaves Dirty alone. A null value throws when
                    // the handler is attached.
                    if (m_ConnectionSettings != null) {
                        m_ConnectionSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_ConnectionSettings = value;
                        m_ConnectionSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    } else {
                        m_ConnectionSettings = value;
                        m_ConnectionSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Global contour overlap value. Setting it assigns the value to all contours of this operation.
        /// </summary>
        public double GlobalContourOverlap {
            get { return m_GlobalContourOverlap; }
            set {
                m_GlobalContourOverlap = value;
                foreach (var cnt in Contours) {
                    cnt.OverlapValue = this.m_GlobalContourOverlap;
                }
            }
        }

        public RampingSettings RampingSettings {
            get { return m_RampingSettings; }
            set {
                // As with ConnectionSettings, a first assignment does not mark the operation dirty
                // and a null value throws on the handler subscription.
                if (m_RampingSettings != value) {
                    if (m_RampingSettings != null) {
                        m_RampingSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_RampingSettings = value;
                        m_RampingSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    } else {
                        m_RampingSettings = value;
                        m_RampingSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }

        public ArcFitSettings ArcFitSettings {
            get { return m_ArcFitSettings; }
            set {
                // As with ConnectionSettings, a first assignment does not mark the operation dirty
                // and a null value throws on the handler subscription.
                if (m_ArcFitSettings != value) {
                    if (m_ArcFitSettings != null) {
                        m_ArcFitSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_ArcFitSettings = value;
                        m_ArcFitSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    } else {
                        m_ArcFitSettings = value;
                        m_ArcFitSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }

        // Any settings change that leaves the settings dirty marks this operation dirty as well.
        protected void Settings_Dirty_Changed(object sender, EventArgs e) {
            // The handler can fire while the base class is still building Dirty, hence the null
            // check; a change back to clean does not clear this operation's flag.
            if (Dirty != null) {
                var s = sender as IHaveDirtyFlag;
                if (s != null && s.Dirty) {
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Contains all contours contained in this operation.
        /// </summary>
        public List<Contour> Contours { get; internal set; }

        /// <summary>
        /// Contains all micro joints that are defined local (that is, defined for this operation only).
        /// </summary>
        public List<MicroJointOnContour> LocalMicroJoints { get; internal set; }

        public Part Part { get; set; }

        #region Methods

        /// <summary>
        /// Adds the specified contour to this operation.
        /// </summary>
        /// <param name="contour"></param>
        /// <exception cref="Exception"></exception>
        public void AddContour(Contour contour) {
            try {
                this.Contours.Add(contour);
                this.Dirty.Value = true;
            } catch (Exception e) {
                throw new Exception(
                    $"Error while adding contour in {GetType().Name}: {Environment.NewLine}{e.Message}{Environment.NewLine}{e.StackTrace}", e);
            }
        }

        /// <summary>
        /// Re-assigns this operation to a modified part. Contours are matched to the new body
        /// (see <see cref="Contour.HandlePartReplacement"/>); contours that lost their body
        /// are removed, since a contour operation can only cut along an edge that still exists.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement) {
            // Only replacements of this operation's own part apply; an operation without a part is
            // left unchanged.
            if (Part == null || replacement.OldPart != Part) {
                return;
            }

            // Lost contours are gathered first and removed after the loop, because removing from
            // Contours while enumerating it would throw.
            var lostContours = new List<Contour>();
            foreach (var contour in Contours) {
                try {
                    if (!contour.HandlePartReplacement(replacement)) {
                        Log.Information("{Operation}: contour \"{Contour}\" has no body in the updated part and was removed.",
                            Name, contour.Name);
                        lostContours.Add(contour);
                    }
                } catch (Exception e) {
                    Log.Warning(e, "{Operation}: contour \"{Contour}\" could not be assigned to the updated part and was removed.",
                        Name, contour.Name);
                    lostContours.Add(contour);
                }
            }

            foreach (var contour in lostContours) {
                Contours.Remove(contour);
            }

            if (lostContours.Count > 0) {
                Status.Status = FeatureStatusEnum.Warning;
                Status.Message = string.Format(Resources.Resources.sCAMPartUpdateContoursLost, lostContours.Count);
            }

            // Connection settings are updated before Part is switched, while both the old and the
            // new part are still known from the replacement.
            ConnectionSettings.HandlePartReplacement(replacement);
            Part = replacement.NewPart;
            Dirty.Value = true;
        }

        /// <summary>
        /// Converts this ContourOperation to an XElement.
        /// </summary>
        /// <param name="ctx">The serialization context.</param>
        /// <returns></returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx) {
            var elmt = base.ConvertToXElement(ctx);
            // An operation without a part is bound to the project's first part when saved; with no
            // parts in the project, First throws.
            if (Part == null) {
                Part = Project.Parts.First();
            }

            // Without a context only the settings are written, with no part reference, contours or
            // micro joints.
            if (ctx != null) {
                var partid = ctx.Features[Part];
                elmt.SetAttributeValue("PartID", partid);
                foreach (var cnt in Contours) {
                    elmt.Add(cnt.ConvertToXElement("Contour", ctx));
                }
                foreach (var microJoint in LocalMicroJoints) {
                    elmt.Add(microJoint.ToXElement("MicroJoint"));
                }
            }

            this.WritePropertiesToXElement(elmt, ctx);

            return elmt;
        }

        public void DeleteDefaultParametersFile(string targetFolder) {
            try {
                // The per-step defaults file is named after the concrete type, so each derived
                // operation has its own file; this matches the name used when writing and reading.
                var filePath = Path.Combine(targetFolder, GetType().FullName + ".xml");
                try {
                    File.Delete(filePath);
                } catch (Exception) {
                    // Ignore
                }
            } catch (Exception e) {
                throw new Exception(
                    $"Failed to delete default parameters file for {GetType().FullName}: {e.Message}", e);
            }
        }

        /// <summary>
        /// Reads the parameters to be set for new instances of this operation from the specified folder.
        /// </summary>
        /// <param name="folder">The folder where the parameters are stored.</param>
        public void ReadDefaultParametersFile(string folder) {
            try {
                var filePath = Path.Combine(folder, GetType().FullName + ".xml");
                // With no defaults file the current settings stay as they are.
                if (!File.Exists(filePath)) {
                    return;
                }
                var xml = XElement.Load(filePath);
                this.ReadPropertiesFromXElement(xml, new CAMOperationSerializationContext(Project));
            } catch (Exception e) {
                throw new Exception(
                    $"Failed to read default parameters file for {GetType().FullName}: {e.Message}", e);
            }
        }

        /// <summary>
        /// Reads the parameters to be set for new instances of this operation from the XElement given.
        /// </summary>
        /// <param name="elmt">The XElement where the parameters are stored.</param>
        /// <param name="ctx">The serialization context.</param>
        public virtual void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx) {
            if (elmt == null) {
                throw new ArgumentNullException(nameof(elmt));
            }
            // The current overlap is the fallback when the attribute is absent; setting it also
            // pushes the value onto every contour.
            GlobalContourOverlap = elmt.DoubleAttribute("GlobalContourOverlap", GlobalContourOverlap);
            var arcFitSettings = elmt.Element("ArcFitSettings");
            if (arcFitSettings != null) {
                ArcFitSettings = new ArcFitSettings(arcFitSettings, ctx);
            } else {
                // A missing element resets the settings to defaults instead of keeping the current
                // ones, so a file from before a setting existed loads as default.
                ArcFitSettings = new ArcFitSettings();
            }
            var rampingSettings = elmt.Element("RampingSettings");
            if (rampingSettings != null) {
                RampingSettings = new RampingSettings(rampingSettings, ctx);
            } else {
                RampingSettings = new RampingSettings();
            }
            var connectionSettings = elmt.Element("ConnectionSettings");
            if (connectionSettings != null) {
                ConnectionSettings = new ConnectionSettings(connectionSettings, ctx);
            } else {
                ConnectionSettings = new ConnectionSettings();
            }
            var leadSettings = elmt.Element("MicroJointLeadSettings");
            MicroJointLeadSettings = leadSettings != null
                ? new LeadInOutSettings(leadSettings, ctx)
                : CreateDefaultMicroJointLeadSettings();
            var approachRetractSettings = elmt.Element("MicroJointApproachRetractSettings");
            MicroJointApproachRetractSettings = approachRetractSettings != null
                ? new ApproachRetractSettings(approachRetractSettings, ctx)
                : CreateDefaultMicroJointApproachRetractSettings();
            // Absent attributes fall back to zero width and to deriving the width from a circle.
            MicroJointWidth = elmt.DoubleAttribute("MicroJointWidth", 0.0);
            MicroJointWidthFromCircle = elmt.BoolAttribute("MicroJointWidthFromCircle", true);
        }

        private static LeadInOutSettings CreateDefaultMicroJointLeadSettings() {
            return new LeadInOutSettings();
        }

        private static ApproachRetractSettings CreateDefaultMicroJointApproachRetractSettings() {
            // Micro joint approach and retract start at zero distance, independent of what the
            // settings' own defaults are.
            return new ApproachRetractSettings() {
                ApproachDistance = 0.0,
                RetractDistance = 0.0,
            };
        }

        /// <summary>
        /// Removes the specified contour from this operation.
        /// </summary>
        /// <param name="contour"></param>
        /// <exception cref="Exception"></exception>
        public void RemoveContour(Contour contour) {
            try {
                this.Contours.Remove(contour);
                this.Dirty.Value = true;
            } catch (Exception e) {
                throw new Exception(
                    $"Error while removing contour in {GetType().Name}: {Environment.NewLine}{e.Message}{Environment.NewLine}{e.StackTrace}", e);
            }
        }

        /// <summary>
        /// Writes the parameters to be set for new instances of this operation to the specified folder.
        /// </summary>
        /// <param name="targetFolder">The folder where the parameters are stored.</param>
        public void WriteDefaultParametersFile(string targetFolder) {
            try {
                var filePath = Path.Combine(targetFolder, GetType().FullName + ".xml");
                var xml = new XElement(GetType().FullName);
                // No context is passed, so settings that need one to resolve references are
                // written without it.
                this.WritePropertiesToXElement(xml, null);
                xml.Save(filePath);
            } catch (Exception e) {
                throw new Exception($"Failed to save default parameters file for {GetType().FullName}: {e.Message}", e);
            }
        }

        /// <summary>
        /// Writes the parameters to be set for new instances of this operation to the XElement given.
        /// </summary>
        /// <param name="elmt">The XElement where the parameters are stored.</param>
        /// <param name="ctx">The serialization context.</param>
        public virtual void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx) {
            if (elmt == null) {
                throw new ArgumentNullException(nameof(elmt));
            }
            elmt.SetAttributeValue("GlobalContourOverlap", this.GlobalContourOverlap);
            // Every settings object must be non-null here; the read side always assigns one, so a
            // write after a read cannot fail on these.
            elmt.Add(ArcFitSettings.ToXElement("ArcFitSettings", ctx));
            elmt.Add(RampingSettings.ToXElement("RampingSettings", ctx));
            elmt.Add(ConnectionSettings.ToXElement("ConnectionSettings", ctx));
            elmt.Add(MicroJointLeadSettings.ToXElement("MicroJointLeadSettings", ctx));
            elmt.Add(MicroJointApproachRetractSettings.ToXElement("MicroJointApproachRetractSettings", ctx));
            elmt.SetAttributeValue("MicroJointWidth", MicroJointWidth);
            elmt.SetAttributeValue("MicroJointWidthFromCircle", MicroJointWidthFromCircle);
        }
        #endregion

        #region Helper methods

        protected void CopyData(ContourOperation target) {
            target.Part = this.Part;
            target.Contours.Clear();
            target.Contours.AddRange(this.Contours.ConvertAll(cnt => cnt.Copy()));
            target.LocalMicroJoints.Clear();
            target.LocalMicroJoints.AddRange(this.LocalMicroJoints.ConvertAll(mj => (MicroJointOnContour)mj.Copy()));
            // Called after both target lists are refilled; relinking earlier would index into the
            // old contents of target.Contours.
            target.RelinkMicroJointContours();
        }

        /// <summary>
        /// Re-points each local micro joint from its copy or serialized identity onto the current
        /// operation instance and its corresponding contour instance.
        /// </summary>
        protected void RelinkMicroJointContours() {
            if (LocalMicroJoints == null) {
                return;
            }

            foreach (var microJoint in LocalMicroJoints) {
                // A micro joint without an operation keeps its contour as it is, since there is no
                // source list to take an index from.
                var oldOperation = microJoint.Operation;
                microJoint.Operation = this;

                if (oldOperation != null) {
                    // The micro joint's contour still points into the source operation's list, so
                    // its position there picks the contour at the same index here; a contour
                    // absent from the source list, or an index past this list's end, leaves the
                    // micro joint with a null contour.
                    int contourIndex = oldOperation.Contours.IndexOf(microJoint.Contour);
                    microJoint.Contour = contourIndex >= 0 && contourIndex < Contours.Count
                        ? Contours[contourIndex]
                        : null;
                }
            }
        }

        /// <summary>
        /// Moves along a contour in the frame of this operation's group: one linear move per
        /// tessellation step of the contour's curve (arcs where generateArcs is set and the curve has
        /// them), normals from the contour's faces or else from the faces beside its edges (for a
        /// 2D operation the body's Z axis), and the tangents taken from each move.
        /// </summary>
        protected List<ACAMMove> BuildContourMoves(Contour contour, double tolerance, double maxFaceDist, bool generateArcs, bool is2DOp = false) {
            var faceSurfaces = (contour.Faces ?? new List<SelectedFace>()).Where(sf => sf.Item is Brep)
                .SelectMany(sf => ((Brep)sf.Item).Faces[sf.Index].Parametric).ToList();
            var edgeSurfaces = contour.Edges.Where(e => !e.IsSketchCurve && e.Edge != null && e.Body != null)
                .SelectMany(e => e.Edge.Parents.Select(i => e.Body.Faces[i]))
                .SelectMany(f => f.Parametric).ToList();
            var bodyFrame = contour.SourceFeature?.GlobalFrame ?? new Frame();
            var moves = MoveBuilder.BuildMoves(Project, contour.GetCompositeCurve(tolerance), faceSurfaces, edgeSurfaces,
                CAMGroup.GlobalFrame, bodyFrame, tolerance, maxFaceDist, generateArcs, is2DOp);
            foreach (var move in moves) {
                move.UpdateTangents(null, null);
            }
            return moves;
        }

        protected IEnumerable<Brep> PrepareBReps() {
            // Each body appears once even when several contours or edges lie on it; edges that are
            // not CAM geometry edges contribute no body.
            return Contours.SelectMany(c => c.Edges.OfType<CAMGeometryEdge>().Select(cge => cge.Body)).Distinct();
        }
        #endregion
    }
}
