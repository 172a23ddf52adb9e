/*
 * Slices a solid (Brep) or an existing mesh into planar layers, with optional support solids or
 * meshes, under three settings objects: the part's slice settings, the support slice settings and
 * the arc-fit settings. Compute runs the slicing synchronously and ComputeAsync queues it on a
 * DocumentModel. Both first turn the source into a g3 DMesh3 through ConvertMesh. They then start
 * a MeshSlicerWorkUnit, either over all slices or over only the PlanarMeshSlice features whose
 * Dirty flag is set. Dirty changes on the settings and on each slice route to UpdateDirtyState,
 * which pushes fresh copies of changed settings into every slice and sets the operation's own
 * Dirty flag. The XML constructor and ConvertToXElement store the source and support entities as
 * indices into their parts, with -1 or an empty element meaning none.
 */
using devDept;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using g3;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// Represents an operation that slices a mesh.
    /// </summary>
    public class MeshSlicerOperation : AOperation
    {
        /// <summary>
        /// The Body and Mesh setters keep at most one of these two set. The XML constructor reads
        /// both from their stored indices, and ConvertToXElement writes both.
        /// </summary>
        private Brep m_Body;
        private Mesh m_Mesh;
        /// <summary>
        /// Start empty. The SupportBodies and SupportMeshes setters each null the other list, so
        /// code reading them must allow for null.
        /// </summary>
        private List<Brep> m_SupportBodies = new List<Brep>();
        private List<Mesh> m_SupportMeshes = new List<Mesh>();

        /// <summary>
        /// Chains to the four-argument constructor with a fresh CAMGroup of the same name, so the
        /// copy never shares the source's group. It also subscribes the feature handlers before
        /// slices are added below.
        /// </summary>
        public MeshSlicerOperation(MeshSlicerOperation other) : this(other.Name, other.Project, other.Entities, new CAMGroup(other.CAMGroup.Name, other.Project))
        {
            AutoGenerateSupports = other.AutoGenerateSupports;
            AutoGenerateSupportsCellSize = other.AutoGenerateSupportsCellSize;
            AutoGenerateSupportsOverhangAngle = other.AutoGenerateSupportsOverhangAngle;
            Part = other.Part;
            // The Body setter clears m_Mesh and ConvertedMesh, so it has to run before both are
            // copied below; otherwise the copies would be wiped.
            Body = other.Body;
            CAMGroup.GlobalFrame = other.CAMGroup.GlobalFrame.Copy();
            CommandTypeName = other.CommandTypeName;
            if (other.ConvertedMesh is not null)
            {
                // Uses g3's DMesh3 copy constructor with compaction on and the same component
                // flags, giving an independent mesh rather than a shared reference.
                ConvertedMesh = new DMesh3(other.ConvertedMesh, true, other.ConvertedMesh.Components);
            }
            if (other.ConvertedSuppportMeshes is not null)
            {
                ConvertedSuppportMeshes = other.ConvertedSuppportMeshes.ConvertAll((DMesh3 sm) => new DMesh3(sm, true, sm.Components)).ToList();
            }
            if (other.StartPlane != (Plane)null)
            {
                StartPlane = other.StartPlane.Clone() as Plane;
            }
            if (other.EndPlane != (Plane)null)
            {
                EndPlane = other.EndPlane.Clone() as Plane;
            }
            // Every feature of the source is cast to PlanarMeshSlice before being copied, so the
            // source may hold only that feature type.
            if (other.Features is not null && other.Features.Count() > 0)
            {
                foreach (AFeature f in other.Features)
                {
                    PlanarMeshSlice pms = new PlanarMeshSlice((PlanarMeshSlice)f);
                    // The copy's slice is hooked to Pms_DirtyFlagChanged through the
                    // Features_FeaturesAdded handler that the chained constructor subscribed.
                    Features.Add(pms);
                }
            }

            if (other.Mesh is not null)
            {
                // Assigned to the field rather than the Mesh property, so the Body set above stays
                // in place.
                m_Mesh = other.Mesh.Clone() as Mesh;
            }
            RotationStartAngleDeg = other.RotationStartAngleDeg;
            RotationPerSliceDeg = other.RotationPerSliceDeg;
            // The handler is moved from the default settings to the copied ones.
            SettingsDirty -= MeshSlicerOperation_SettingsChanged;
            SliceSettings = new PlanarSliceSettings(other.SliceSettings);
            // The support solids are shared by reference, while the support meshes are cloned. The
            // mesh field is assigned directly, as the SupportMeshes setter would clear the solids.
            SupportBodies = other.SupportBodies?.ConvertAll((Brep sb) => sb);
            m_SupportMeshes = other.SupportMeshes?.ConvertAll((Mesh sm) => sm.Clone() as Mesh);
            SupportSliceSettings = new PlanarSliceSettings(other.SupportSliceSettings);
            SupportsPart = other.SupportsPart;
            SupportsRotationOffsetDeg = other.SupportsRotationOffsetDeg;
            ArcFitSettings = new ArcFitSettings(other.ArcFitSettings);
            // Resubscribed only after all three settings objects are replaced, because the event
            // accessors attach to whichever objects the properties hold at that moment.
            SettingsDirty += MeshSlicerOperation_SettingsChanged;
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="name"> The name of the operation.</param>
        /// <param name="project"> The CAM project.</param>
        public MeshSlicerOperation(string name, Project project) : base(name, project, new FixedFeatureEntityCollection())
        {
            SliceSettings = new PlanarSliceSettings();
            SupportSliceSettings = new PlanarSliceSettings();
            CAMGroup = new CAMGroup(name, project);
            ArcFitSettings = new ArcFitSettings();
            SettingsDirty += MeshSlicerOperation_SettingsChanged;
            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;
        }

        /// <summary>
        /// Serializes the operation from an XML element definition.
        /// </summary>
        /// <param name="elmt">The XML element.</param>
        /// <param name="ctx">The serialization context.</param>
        /// <param name="camDefData">The helper class for serializing the operation.</param>
        public MeshSlicerOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            // An ID that maps to no Part yields null here, and then both source fields stay null.
            Part = ctx.Features[elmt.Attribute("PartID").AsULong()] as Part;
            if (Part is not null)
            {
                // -1 is the marker ConvertToXElement writes when no body or no part was set.
                int index = elmt.Attribute("BodyIndex").AsInt();
                if (index != -1)
                {
                    m_Body = Part.Entities.GetEntityByIndex(index) as Brep;
                }
                else
                {
                    m_Body = null;
                }
                index = elmt.Attribute("MeshIndex").AsInt();
                if (index != -1)
                {
                    m_Mesh = Part.Entities.GetEntityByIndex(index) as Mesh;
                }
                else
                {
                    m_Mesh = null;
                }
            }
            else
            {
                m_Body = null;
                m_Mesh = null;
            }
            // Support entity lists are read only when the supports part resolves. Otherwise the
            // initial empty lists remain.
            SupportsPart = ctx.Features[elmt.Attribute("SupportsPartID").AsULong()] as Part;
            if (SupportsPart is not null)
            {
                // Both elements hold index lists into the supports part's entities.
                // ConvertToXElement always writes both elements, empty when there is nothing to
                // store.
                m_SupportBodies = SupportsPart.Entities.GetEntitiesByIndices<Brep>(elmt.Element("SupportBreps").Value.StringToIntList());
                m_SupportMeshes = SupportsPart.Entities.GetEntitiesByIndices<Mesh>(elmt.Element("SupportMeshes").Value.StringToIntList());
            }
            StartPlane = elmt.Element("StartPlane").XMLToPlane();
            EndPlane = elmt.Element("EndPlane").XMLToPlane();
            // The stored attribute names differ from the property names: FillAngle holds the start
            // angle and FillAngleInc holds the per-slice increment.
            RotationStartAngleDeg = elmt.Attribute("FillAngle").AsDouble();
            RotationPerSliceDeg = elmt.Attribute("FillAngleInc").AsDouble();
            // A missing settings element falls back to default settings rather than failing the
            // load.
            XElement solidSettingsElmt = elmt.Element("SolidSettings");
            if (solidSettingsElmt is not null)
            {
                SliceSettings = new PlanarSliceSettings(solidSettingsElmt);
            }
            else
            {
                SliceSettings = new PlanarSliceSettings();
            }

            AutoGenerateSupports = elmt.Attribute("AutoSupports").AsBool();
            AutoGenerateSupportsOverhangAngle = elmt.Attribute("AutoSupportsAngle").AsDouble();
            AutoGenerateSupportsCellSize = elmt.Attribute("AutoSupportsCellSize").AsDouble();
            SupportsRotationOffsetDeg = elmt.Attribute("SupportFillAngle").AsDouble();
            XElement supportSliceSettingsElmt = elmt.Element("SupportSettings");
            if (supportSliceSettingsElmt is not null)
            {
                SupportSliceSettings = new PlanarSliceSettings(supportSliceSettingsElmt);
            }
            else
            {
                SupportSliceSettings = new PlanarSliceSettings();
            }

            XElement arcFitSettingsElmt = elmt.Element("ArcFitSettings");
            if (arcFitSettingsElmt is not null)
            {
                ArcFitSettings = new ArcFitSettings(arcFitSettingsElmt, ctx);
            }
            else
            {
                ArcFitSettings = new ArcFitSettings();
            }

            // Converted meshes are not stored in XML. A null ConvertedMesh makes the next Compute
            // or ComputeAsync run ConvertMesh.
            ConvertedMesh = null;
            ConvertedSuppportMeshes = null;

            // Only the settings handler is subscribed in this constructor. The FeaturesAdded and
            // FeaturesRemoved hooks are not attached here.
            SettingsDirty += MeshSlicerOperation_SettingsChanged;
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public MeshSlicerOperation(string name, Project project, AFeatureEntityCollection entityColl, CAMGroup camGroup) : base(name, project, entityColl, camGroup)
        {
            // Same setup as the name-and-project constructor, except that the caller supplies the
            // entity collection and the CAMGroup.
            SliceSettings = new PlanarSliceSettings();
            SupportSliceSettings = new PlanarSliceSettings();
            ArcFitSettings = new ArcFitSettings();
            SettingsDirty += MeshSlicerOperation_SettingsChanged;
            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;
        }

        /// <summary>
        /// Raised when the dirty flag changes.
        /// </summary>
        public event EventHandler<EventArgs> DirtyFlagChanged;

        /// <summary>
        /// Raised when the dirty flags for the <see cref="PlanarSliceSettings"/> have changed.
        /// </summary>
        public event EventHandler SettingsDirty
        {
            // One subscriber is fanned out to the Changed events of all three current settings
            // objects. A settings object assigned afterwards does not carry the handler, which is
            // why the copy constructor removes it and adds it again around the replacements.
            add
            {
                SliceSettings.Dirty.Changed += value;
                SupportSliceSettings.Dirty.Changed += value;
                ArcFitSettings.Dirty.Changed += value;
            }
            remove
            {
                SliceSettings.Dirty.Changed -= value;
                SupportSliceSettings.Dirty.Changed -= value;
                ArcFitSettings.Dirty.Changed -= value;
            }
        }

        /// <summary>
        /// The settings to use for circular/arc fitting.
        /// </summary>
        public ArcFitSettings ArcFitSettings { get; set; }

        /// <summary>
        /// Indicates if supports should be automatically generated.
        /// </summary>
        public bool AutoGenerateSupports { get; set; }

        /// <summary>
        /// Gets or sets the cell size in mm for supports generation.
        /// </summary>
        public double AutoGenerateSupportsCellSize { get; set; } = 1;

        /// <summary>
        /// Gets or sets the overhang angle value in degrees at which supports are computed.
        /// </summary>
        public double AutoGenerateSupportsOverhangAngle { get; set; } = 60;

        /// <summary>
        /// Gets or sets the solid to slice.
        /// </summary>
        public Brep Body
        {
            // Assigning a body drops any mesh source and the cached conversion, so the next
            // compute tessellates the new body.
            get { return m_Body; }
            set
            { m_Body = value; m_Mesh = null; ConvertedMesh = null; }
        }
        /// <summary>
        /// Gets or sets the judges plane for the end of the slice.
        /// </summary>
        public Plane EndPlane { get; set; }

        /// <summary>
        /// Gets a value that indicates if the full slice computation is needed or not.
        /// </summary>
        public bool FullRecomputeNeeded { get => SliceSettings.Dirty || SupportSliceSettings.Dirty || ArcFitSettings.Dirty; }

        /// <summary>
        /// Gets or sets the mesh to slice. This can be used instead of a <see cref="Brep"/>
        /// where a mesh is already defined in the model.
        /// </summary>
        public Mesh Mesh
        {
            get { return m_Mesh; }
            // The mirror of the Body setter: a mesh source replaces the body and also forces
            // reconversion.
            set { m_Mesh = value; m_Body = null; ConvertedMesh = null; }
        }

        /// <summary>
        /// Gets or sets the amount to rotate the slice normal each layer.
        /// </summary>
        public double RotationPerSliceDeg { get; set; } = 45;

        /// <summary>
        /// Gets the running operation.
        /// </summary>
        public WorkUnit RunningWorkUnit { get; private set; }

        /// <summary>
        /// Gets or sets the rotation offset for the supports relative to the part.
        /// </summary>
        public double SupportsRotationOffsetDeg { get; set; } = 30;

        /// <summary>
        /// Gets or sets the settings to use for slicing the solid.
        /// </summary>
        public PlanarSliceSettings SliceSettings { get; set; }

        /// <summary>
        /// Gets or sets the judges plane for the start of the slice.
        /// </summary>
        public Plane StartPlane { get; set; }

        /// <summary>
        /// Gets or sets a list of solids used for supports.
        /// </summary>
        public List<Brep> SupportBodies
        {
            get
            {
                return m_SupportBodies;
            }
            set
            {
                // Setting solids nulls the mesh list, so only one kind of support source is held
                // at a time.
                m_SupportBodies = value; m_SupportMeshes = null;
            }
        }

        /// <summary>
        /// Gets or sets a list of meshes used for supports.
        /// </summary>
        public List<Mesh> SupportMeshes
        {
            get
            {
                return m_SupportMeshes;
            }
            set
            {
                // Nulls the solid list, the mirror of the SupportBodies setter.
                m_SupportMeshes = value;
                m_SupportBodies = null;
            }
        }

        /// <summary>
        /// Defines the resolution for supports slicing.
        /// </summary>
        public PlanarSliceSettings SupportSliceSettings { get; set; }

        /// <summary>
        /// Gets or sets the part for supports to be associated to.
        /// </summary>
        public Part SupportsPart { get; set; }

        /// <summary>
        /// g3 copies of the support meshes. The copy constructor clones them, and the XML
        /// constructor sets them to null.
        /// </summary>
        internal List<DMesh3> ConvertedSuppportMeshes { get; } = new List<DMesh3>();

        /// <summary>
        /// Gets or sets the rotation start angle in degrees.
        /// </summary>
        public double RotationStartAngleDeg { get; set; }

        /// <summary>
        /// The g3 form of the body or mesh, produced by ConvertMesh. It is set to null by the Body
        /// and Mesh setters and when the mesh conversion settings are dirty.
        /// </summary>
        internal DMesh3 ConvertedMesh { get; private set; }

        /// <summary>
        /// Gets or sets the <see cref="Part"/> that this operation relates to.
        /// </summary>
        public Part Part { get; set; }

        /// <inheritdoc/>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            // When the sliced part is replaced, the body is looked up in BodyMapping. Assigning
            // Body then clears any mesh source and the cached conversion.
            if (replacement.OldPart == Part)
            {
                Brep newBody = replacement.BodyMapping[Body];
                Part = replacement.NewPart;
                Body = newBody;
            }
            if (replacement.OldPart == SupportsPart)
            {
                List<Brep> newSupportBodies = new List<Brep>();
                // Every current support body must be a key of BodyMapping. Assigning SupportBodies
                // afterwards nulls the support mesh list.
                foreach (Brep oldBody in SupportBodies)
                {
                    newSupportBodies.Add(replacement.BodyMapping[oldBody]);
                }
                SupportsPart = replacement.NewPart;
                SupportBodies = newSupportBodies;
            }
        }

        /// <inheritdoc/>
        public override void Compute()
        {
            // Creates a group if none exists, because the full-slice path below clears it.
            if (CAMGroup is null)
            {
                CAMGroup = new CAMGroup(Name, Project);
            }

            // With neither a body nor a mesh there is nothing to slice, and existing slices and
            // toolpaths are left as they are.
            if (m_Body is null && m_Mesh is null)
            {
                return;
            }

            // Dirty conversion settings invalidate the cached mesh, so the step below tessellates
            // again.
            if (SliceSettings.MeshConversionSettings.Dirty)
            {
                ConvertedMesh = null;
            }

            if (ConvertedMesh is null)
            {
                // On success ConvertMesh clears the conversion settings' dirty flag, so later
                // calls reuse the cached mesh.
                ConvertMesh();
            }

            ResetMachine();

            MeshSlicerWorkUnit wu = null;
            // Picks the scope of the work. With no slices yet, or any settings dirty, everything
            // is sliced anew. Otherwise only the dirty slices are redone, and with none dirty no
            // work unit is created.
            if (Features.Count() == 0 || FullRecomputeNeeded)
            {
                if (FullRecomputeNeeded)
                {
                    // Old slices are discarded only when settings changed. When Features is empty
                    // there is nothing to discard, though the group is still cleared.
                    Features.Clear();
                }
                CAMGroup.Clear();
                wu = new MeshSlicerWorkUnit(this, Project.Viewport);
            }
            else
            {
                // A deferred query: it is evaluated again each time it is enumerated, and
                // FirstOrDefault here only tests whether any dirty slice exists.
                IEnumerable<PlanarMeshSlice> dirtySlices = Features.OfType<PlanarMeshSlice>().Where(pms => pms.Dirty);
                if (dirtySlices.FirstOrDefault() is not null)
                {
                    wu = new MeshSlicerWorkUnit(this, Project.Viewport, dirtySlices);
                }
            }
            // Runs the work unit on the calling thread.
            wu?.DoWork();
        }

        /// <summary>
        /// Performs the compute operation in a background thread.
        /// </summary>
        public void ComputeAsync(DocumentModel vp)
        {
            // A unit already in flight is cancelled through the viewport before another is
            // considered.
            if (RunningWorkUnit is not null)
            {
                vp.CancelWork();
            }

            if (m_Body is null && m_Mesh is null)
            {
                return;
            }

            if (SliceSettings.MeshConversionSettings.Dirty)
            {
                ConvertedMesh = null;
            }

            if (ConvertedMesh is null)
            {
                ConvertMesh();
            }

            // Uses the same selection as Compute. On this path CAMGroup is not created, reset or
            // cleared.
            MeshSlicerWorkUnit wu = null;
            if (Features.Count() == 0 || FullRecomputeNeeded)
            {
                if (FullRecomputeNeeded)
                {
                    Features.Clear();
                }
                wu = new MeshSlicerWorkUnit(this, vp);
            }
            else
            {
                IEnumerable<PlanarMeshSlice> dirtySlices = Features.OfType<PlanarMeshSlice>().Where(pms => pms.Dirty);
                if (dirtySlices.FirstOrDefault() is not null)
                {
                    wu = new MeshSlicerWorkUnit(this, vp, dirtySlices);
                }
            }
            if (wu is not null)
            {
                // The handlers are attached before StartWork so the unit's outcome is seen. Each
                // handler detaches all three and clears RunningWorkUnit.
                vp.WorkCancelled += Vp_WorkCancelled;
                vp.WorkCompleted += Vp_WorkCompleted;
                vp.WorkFailed += Vp_WorkFailed;
                vp.StartWork(wu);
                // Marks the unit as in flight, which a later ComputeAsync call checks in order to
                // cancel it.
                RunningWorkUnit = wu;
            }
        }

        /// <inheritdoc/>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement e = base.ConvertToXElement(ctx);
            // 0 stands for no part. The reader looks this ID up in the context's feature table.
            e.SetAttributeValue("PartID", (Part is not null) ? ctx.Features[Part] : 0);
            // An index is written only when both the part and the entity exist; otherwise -1. For
            // example, a mesh-only source writes BodyIndex -1 and the mesh's entity index.
            e.SetAttributeValue("BodyIndex", (Part is not null && m_Body is not null) ? Part.Entities.IndexOf(m_Body) : -1);
            e.SetAttributeValue("MeshIndex", (Part is not null && m_Mesh is not null) ? Part.Entities.IndexOf(m_Mesh) : -1);

            if (SupportsPart is not null)
            {
                e.SetAttributeValue("SupportsPartID", ctx.Features[SupportsPart]);

                // Both support elements are always emitted, empty when a list is null, because the
                // reader takes their values whenever the supports part resolves.
                if (m_SupportBodies is not null)
                {
                    e.Add(new XElement("SupportBreps", SupportsPart.Entities.IndicesOf(m_SupportBodies).IntListToString()));
                }
                else
                {
                    e.Add(new XElement("SupportBreps"));
                }
                if (m_SupportMeshes is not null)
                {
                    e.Add(new XElement("SupportMeshes", SupportsPart.Entities.IndicesOf(m_SupportMeshes).IntListToString()));
                }
                else
                {
                    e.Add(new XElement("SupportMeshes"));
                }
            }
            else
            {
                e.SetAttributeValue("SupportsPartID", 0);
                e.Add(new XElement("SupportBreps"));
                e.Add(new XElement("SupportMeshes"));
            }

            // Each plane element is written only when the plane is set.
            if (StartPlane != (Plane)null)
            {
                e.Add(StartPlane.PlaneToXML("StartPlane"));
            }
            if (EndPlane != (Plane)null)
            {
                e.Add(EndPlane.PlaneToXML("EndPlane"));
            }
            e.SetAttributeValue("FillAngle", RotationStartAngleDeg);
            e.SetAttributeValue("FillAngleInc", RotationPerSliceDeg);
            e.Add(SliceSettings.ToXElement("SolidSettings"));
            e.SetAttributeValue("AutoSupports", AutoGenerateSupports);
            e.SetAttributeValue("AutoSupportsAngle", AutoGenerateSupportsOverhangAngle);
            e.SetAttributeValue("AutoSupportsCellSize", AutoGenerateSupportsCellSize);
            e.SetAttributeValue("SupportFillAngle", SupportsRotationOffsetDeg);
            e.Add(SupportSliceSettings.ToXElement("SupportSettings"));
            e.Add(ArcFitSettings.ToXElement("ArcFitSettings", ctx));

            return e;
        }

        /// <summary>
        /// Builds ConvertedMesh from the mesh source as it stands, or from the body by stitching,
        /// rebuilding and meshing it. Any failure leaves ConvertedMesh null.
        /// </summary>
        private void ConvertMesh()
        {
            try
            {
                // A cached mesh is kept unless the conversion settings are dirty.
                if (ConvertedMesh is not null && !SliceSettings.MeshConversionSettings.Dirty)
                {
                    return;
                }
                else
                {
                    RemoveDebugEntities();
                    bool convertToCM2 = false;
                    ConvertedMesh = null;
                    Mesh mesh = null;
                    if (m_Body is null && m_Mesh is null)
                    {
                        return;
                    }
                    else if (m_Mesh is not null)
                    {
                        mesh = m_Mesh;
                    }
                    else
                    {
                        try
                        {
                            BrepMeshConversionSettings s = this.SliceSettings.MeshConversionSettings;
                            if (convertToCM2)
                            {
                                mesh = m_Body.ConvertToCM2Mesh(s.MeshTesselationTolerance);
                            }
                            else
                            {
                                // Stitches the body's faces within the stitching tolerance and
                                // converts them to NURBS before meshing.
                                Brep stitchedBody = new BrepStitcher(m_Body)
                                {
                                    Tolerance = this.SliceSettings.MeshConversionSettings.BrepStitchingTolerance,
                                    ConvertToNurbs = true
                                }.Compute();
                                // Rebuild is retried with a tolerance that grows linearly. With a
                                // stitching tolerance of 0.01 the attempts use 0.01, 0.02, 0.03
                                // and so on up to 9.99. If all 999 attempts throw, meshing goes on
                                // with the body as stitched.
                                double rebuildFactor = 1;
                                while (rebuildFactor < 1000)
                                {
                                    try
                                    {
                                        stitchedBody.Rebuild(this.SliceSettings.MeshConversionSettings.BrepStitchingTolerance * rebuildFactor, false);
                                        break;
                                    }
                                    catch (Exception e)
                                    {
                                        Log.Warning(e, "Could not rebuild brep. Trying again with relaxed values.");
                                        ++rebuildFactor;
                                    }
                                }

                                // Meshes the stitched body using the tessellation tolerance,
                                // maximum edge length, stitching tolerance and vertex weld
                                // tolerance from the conversion settings.
                                mesh = new BrepMeshConverter(stitchedBody)
                                {
                                    MeshingTolerance = this.SliceSettings.MeshConversionSettings.MeshTesselationTolerance,
                                    MaxEdgeLength = this.SliceSettings.MeshConversionSettings.MaxEdgeLength,
                                    StitchingTolerance = this.SliceSettings.MeshConversionSettings.MeshStitchingTolerance,
                                    VertexWeldTolerance = this.SliceSettings.MeshConversionSettings.VertexWeldTolerance
                                }.Compute();
                            }
                        }
                        catch (Exception e)
                        {
                            // Any failure in stitching or meshing falls back to tessellating the
                            // original, unstitched body with only the tessellation tolerance.
                            Log.Warning(e, "Could not convert to mesh. Trying fallback...");
                            mesh = m_Body.ConvertToMesh(this.SliceSettings.MeshConversionSettings.MeshTesselationTolerance);
                        }
                    }
                    // The dirty flag is cleared only after a successful conversion. A throw from
                    // here or from the fallback reaches the outer catch, which leaves the mesh
                    // null.
                    ConvertedMesh = mesh.EyeshotMeshToDMesh3(false, true);
                    SliceSettings.MeshConversionSettings.Dirty.Value = false;
                }
            }
            catch
            {
                Log.Warning("There was an unknown problem converting to a mesh.");
                ConvertedMesh = null;
            }
        }

        /// <summary>
        /// Each added slice's dirty flag is hooked so that a change in it reaches UpdateDirtyState.
        /// </summary>
        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            foreach (PlanarMeshSlice pms in e.Features.OfType<PlanarMeshSlice>())
            {
                pms.Dirty.Changed += Pms_DirtyFlagChanged;
            }
        }

        /// <summary>
        /// Unhooks removed slices so that they no longer affect the operation's state.
        /// </summary>
        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            foreach (PlanarMeshSlice pms in e.Features.OfType<PlanarMeshSlice>())
            {
                pms.Dirty.Changed -= Pms_DirtyFlagChanged;
            }
        }

        private void MeshSlicerOperation_SettingsChanged(object sender, EventArgs e)
        {
            UpdateDirtyState();
        }

        private void Pms_DirtyFlagChanged(object sender, EventArgs e)
        {
            UpdateDirtyState();
        }

        /// <summary>
        /// Notifications are off while the flag is written, so the intermediate values are not
        /// reported. The finally block switches them back on even if copying settings throws.
        /// </summary>
        private void UpdateDirtyState()
        {
            Dirty.NotifyConsumers = false;
            try
            {
                // The operation's flag follows only the three settings objects, so a slice that is
                // dirty by itself leaves it false.
                Dirty.Value = SliceSettings.Dirty || ArcFitSettings.Dirty || SupportSliceSettings.Dirty;
                bool change = false;
                foreach (PlanarMeshSlice pms in Features.OfType<PlanarMeshSlice>())
                {
                    // Each slice gets its own copy of a dirty settings object, marked dirty. For
                    // example, a change in SupportSliceSettings replaces the support settings of
                    // every slice but leaves their slice and arc-fit settings as they were.
                    if (SliceSettings.Dirty)
                    {
                        pms.Settings = new PlanarSliceSettings(SliceSettings);
                        pms.Settings.Dirty.Value = true;
                        change = true;
                    }
                    if (SupportSliceSettings.Dirty)
                    {
                        pms.SupportSettings = new PlanarSliceSettings(SupportSliceSettings);
                        pms.SupportSettings.Dirty.Value = true;
                        change = true;
                    }
                    if (ArcFitSettings.Dirty)
                    {
                        pms.ArcFitSettings = new ArcFitSettings(ArcFitSettings);
                        pms.ArcFitSettings.Dirty.Value = true;
                        change = true;
                    }
                }
                // Kept set when any slice received new settings.
                Dirty.Value |= change;
            }
            catch { }
            finally { Dirty.NotifyConsumers = true; }
        }

        /// <summary>
        /// The sender must be the DocumentModel on which ComputeAsync subscribed. This handler and
        /// the two below detach from it so that each run is handled only once.
        /// </summary>
        private void Vp_WorkCancelled(object sender, EventArgs e)
        {
            (sender as DocumentModel).WorkCancelled -= Vp_WorkCancelled;
            (sender as DocumentModel).WorkCompleted -= Vp_WorkCompleted;
            (sender as DocumentModel).WorkFailed -= Vp_WorkFailed;
            RunningWorkUnit = null;
        }

        private void Vp_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            (sender as DocumentModel).WorkCancelled -= Vp_WorkCancelled;
            (sender as DocumentModel).WorkCompleted -= Vp_WorkCompleted;
            (sender as DocumentModel).WorkFailed -= Vp_WorkFailed;
            RunningWorkUnit = null;
        }

        private void Vp_WorkFailed(object sender, WorkFailedEventArgs e)
        {
            (sender as DocumentModel).WorkCancelled -= Vp_WorkCancelled;
            (sender as DocumentModel).WorkCompleted -= Vp_WorkCompleted;
            (sender as DocumentModel).WorkFailed -= Vp_WorkFailed;
            RunningWorkUnit = null;
        }
    }
}
