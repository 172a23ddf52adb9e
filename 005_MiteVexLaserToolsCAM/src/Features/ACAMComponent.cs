using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CADSerialization = MiteVex.LaserTools.CAD.Serialization;
using CamSerialization = MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.Features {
    public class ACAMComponent : AFeature, IAttachable, ITransformable, IGlobalFrameProvider, ICollider {

        protected DateTime m_LastUpdate;
        protected FileSystemWatcher m_FileWatcher;
        Frame m_AttachmentFrame;
        FixedTransformationLink m_TransformLink;

        #region Constructors

        protected ACAMComponent(
          string n,
          Project proj,
          string sourceFile,
          Frame importTransform,
          bool rebuildBrepsAfterLoad,
          bool serializeEntities)
          : base(n, proj.Doc, new TransformableFeatureEntityCollection(proj.Doc, n)) {
            // Attachment is created first because the GlobalFrame and LocalFrame overrides read
            // it.
            Attachment = new Attachment(this);
            // UpToDate compares the file's write time against this stamp, so a file changed after
            // construction shows as stale.
            m_LastUpdate = DateTime.Now;
            Entities.ColorManagement.Viewport = proj.Viewport;
            Entities.ColorManagement.CreateCopies = true;
            Project = proj;
            SourceFile = sourceFile;
            // Copied so that later edits to the caller's frame do not move this component.
            ImportTransform = importTransform.Copy();
            RebuildBrepsAfterLoad = rebuildBrepsAfterLoad;
            SerializeEntities = serializeEntities;
            // Watches only a file that already exists; a missing SourceFile gets no watcher and
            // raises no ReferencedFileChanged.
            CreateFileWatcher();
        }

        protected ACAMComponent(
          string n,
          Project proj,
          string sourceFile,
          Frame importTransform,
          IEnumerable<Entity> entities,
          IEnumerable<AFeature> features,
          bool rebuildBreps,
          bool serializeEntities)
          : this(n, proj, sourceFile, importTransform, rebuildBreps, serializeEntities) {
            // UpdateFromFile rebuilds the watcher, so the one created by the chained constructor
            // is replaced here.
            UpdateFromFile(
              sourceFile,
              entities == null ? new List<Entity>() : entities.ToList(),
              features == null ? new List<AFeature>() : features.ToList());
        }

        protected ACAMComponent(
          string n,
          DocumentWrapper doc,
          string sourceFile,
          Frame importTransform,
          IEnumerable<Entity> entities,
          IEnumerable<AFeature> features,
          bool rebuildBreps,
          bool serializeEntities)
          : base(n, doc, new TransformableFeatureEntityCollection(doc, n)) {
            Attachment = new Attachment(this);
            Entities.ColorManagement.CreateCopies = true;
            // Project is null when the document definition is not a Project; origin handling in
            // derived classes then does nothing.
            Project = doc.Definition as Project;
            SourceFile = sourceFile;
            ImportTransform = importTransform.Copy();
            RebuildBrepsAfterLoad = rebuildBreps;
            SerializeEntities = serializeEntities;
            UpdateFromFile(
              sourceFile,
              entities == null ? new List<Entity>() : entities.ToList(),
              features == null ? new List<AFeature>() : features.ToList());
        }

        /// <summary>
        /// Gets the list of <see cref="CollisionTree"/> objects contained
        /// in this item transformed by <see cref="ImportTransform"/>
        /// </summary>
        public virtual List<CollisionTree> CollisionTrees {
            get;
            internal set;
        } = new List<CollisionTree>();

        /// <summary>
        /// A list of features resulting from importing this component.
        /// </summary>
        public List<AFeature> ModelFeatures {
            get;
            private set;
        } = new List<AFeature>();

        protected List<Type> ValidEntityTypes {
            get; set;
        }

        protected bool RebuildBrepsAfterLoad {
            get;
            set;
        }

        protected virtual bool ExplodeSketches {
            get => false;
        }

        protected virtual bool KeepSketchConstructionCurves {
            get => false;
        }

        #endregion

        #region Public API

        public Frame ImportTransform {
            get; set;
        }

        /// <summary>
        /// Gets the source file from which the entities were loaded.
        /// </summary>
        public string SourceFile {
            get;
            protected set;
        }

        public Project Project {
            get;
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="SourceFile"/> has not been modified
        /// since this <see cref="ACAMComponent"/> was last loaded.
        /// </summary>
        /// <remarks>
        /// If this is <c>false</c>, the entities of this component were loaded from a file that has since been modified. The file should be reloaded.
        /// </remarks>
        public bool UpToDate {
            // A missing file counts as up to date. Write times equal to or later than m_LastUpdate
            // count as stale.
            get { return !File.Exists(SourceFile) || File.GetLastWriteTime(SourceFile) < m_LastUpdate; }
        }

        /// <summary>
        /// Gets a value indicating whether the source file still exists
        /// </summary>
        public bool FileExists {
            get { return File.Exists(SourceFile); }
        }

        /// <summary>
        /// Gets a value indicating whether this feature is saved complete including its entities, or just
        /// the reference to the <see cref="SourceFile"/> where the entities are stored.
        /// </summary>
        public bool SerializeEntities {
            get;
        }

        public Attachment Attachment {
            get;
        }

        public override Frame GlobalFrame {
            get => base.GlobalFrame;
            set {
                if(Attachment?.AttachedTo != null) {
                    Attachment.SetRelativeFrame(Attachment.AttachedTo.GlobalFrame.ToLocalFrame(value), false);
                }
                base.GlobalFrame = value;
            }
        }

        public override Frame LocalFrame {
            get => base.LocalFrame;
            set {
                if(Attachment?.AttachedTo != null) {
                    Attachment.SetRelativeFrame(value, false);
                }
                base.LocalFrame = value;
            }
        }

        /// <summary>
        /// Gets the bodies to consider in computing collisions. By default, this returns the entities in this component.
        /// </summary>
        public virtual List<Entity> ColliderBodies {
            get => Entities.OwnedEntities;
        }
        public event EventHandler ReferencedFileChanged;
        #endregion

        #region Methods

        public override void Compute() {
        }

        void UpdateFromFile(string newPath, List<Entity> entities, List<AFeature> loadedFeatures) {
            // The watcher is torn down first because SourceFile may change, and a fresh one for
            // the new path is created afterwards.
            DestroyFileWatcher();

            // The stamp is taken before the entities are applied, so a file written during the
            // update still reads as newer.
            m_LastUpdate = DateTime.Now;
            SourceFile = newPath;
            // Null or empty paths keep the current Name.
            if(!string.IsNullOrEmpty(newPath)) {
                Name = Path.GetFileName(newPath);
            }

            UpdateFromEntities(entities, loadedFeatures);
            CreateFileWatcher();

            NotifyChanged();
        }

        /// <summary>
        /// Sets the given list of entities to this <see cref="ACAMComponent"/>.
        /// Entities are not flattened, so assigned entities that are block references
        /// are kept as such.
        /// </summary>
        protected virtual void UpdateFromEntities(List<Entity> entities, List<AFeature> loadedFeatures) {
            // Store visibility of all entities, as 
            // new entities will all have visibility == false
            var visibilities = entities.ToDictionary(e => e, e => e.Visible);

            // Remove and destroy all features that can compute entities from within this component
            foreach(var feat in ModelFeatures) {
                // The old model features are disposed here before the list is cleared, so features
                // passed in must not be among them.
                feat.Dispose();
            }
            CollisionTrees.Clear();
            ModelFeatures.Clear();

            // Set the entities
            Entities.Clear();
            Entities.AddRange(entities);

            // Restore visibility of all entities that were visible at load time
            foreach(var kvp in visibilities) {
                kvp.Key.Visible = kvp.Value;
            }

            // Move loaded features into our own parameter list
            ModelFeatures.AddRange(loadedFeatures);

            // Assign collision trees from loaded data (if any)
            var collisionDataList = loadedFeatures.OfType<CollisionDataFeature>().ToList();
            // Entities come in already transformed by this inverse (see EntityTransform in
            // Reload), so the collision trees are moved the same way to stay in line with them.
            var worldTransf = ImportTransform.GetInverseTransform();
            var collisionTreesSet = new HashSet<CollisionTree>();
            foreach(var ent in entities) {
                foreach(var collisionData in collisionDataList) {
                    CollisionTree ct;
                    // A tree shared by several entities or several data features is transformed
                    // and added only once; transforming it twice would misplace it.
                    if(collisionData.TryGetCollisionTree(ent, out ct) && collisionTreesSet.Add(ct)) { // Add returns false on duplicate
                        // Import transform is not applied to collision tree model, so do it here for this item.
                        ct.TransformBy(worldTransf);
                        CollisionTrees.Add(ct);
                    }
                }
            }

            if(RebuildBrepsAfterLoad) {
                // Brep rebuilds run in parallel across the owned breps, so Rebuild has to tolerate
                // concurrent calls on different breps.
                Entities.OwnedEntities.OfType<Brep>().ToList().AsParallel().ForAll(b => b.Rebuild());
            }
        }

        void CreateFileWatcher() {
            if(File.Exists(SourceFile)) {
                // The watcher covers the whole directory, but the filter narrows it to this one
                // file name.
                m_FileWatcher = new FileSystemWatcher(Path.GetDirectoryName(SourceFile)) {
                    Filter = Path.GetFileName(SourceFile),
                };
                m_FileWatcher.Changed += M_FileWatcher_Changed;
                m_FileWatcher.EnableRaisingEvents = true;
            }
        }

        void DestroyFileWatcher() {
            if(m_FileWatcher != null) {
                m_FileWatcher.Changed -= M_FileWatcher_Changed;
                m_FileWatcher.EnableRaisingEvents = false;
                m_FileWatcher.Dispose();
                m_FileWatcher = null;
            }
        }

        void M_FileWatcher_Changed(object sender, FileSystemEventArgs e) {
            // The change is passed on without reloading; handlers decide whether to reload, and
            // they run on a thread-pool thread.
            ReferencedFileChanged?.Invoke(this, e);
        }

        public virtual void Reload(List<string> searchDirs, bool async, DocumentModel vp, Action afterReload = null) {
            // Assigned after the lambda is built; the lambda only reads it once it runs, so it
            // always sees the instance.
            CADSerialization.LoadModelFileWorkUnit loadFileWU = null; // Needed for Action to capture reference

            Action loadFile = () => {
                // Load errors are rethrown and do not reach afterReload. A missing file becomes
                // MissingReferenceException carrying the path.
                if(loadFileWU.Exception != null) {
                    if(loadFileWU.Exception is FileNotFoundException) {
                        throw new MissingReferenceException(loadFileWU.FilePath);
                    }
                    throw loadFileWU.Exception;
                }

                loadFileWU.ApplyMaterialsToTargetDocument();
                // Update this component with loaded data. Log failures but
                // continue to afterReload — a partial reload is better than none.
                try {
                    UpdateFromFile(loadFileWU.FilePath, loadFileWU.Entities, loadFileWU.RootFeatures);
                }
                catch(Exception ex) {
                    Serilog.Log.Error(ex, $"{GetType().Name}.Reload: UpdateFromFile failed for '{loadFileWU.FilePath}'.");
                }
                // Let them caller know what we're done
                try {
                    afterReload?.Invoke();
                }
                catch(Exception ex) {
                    Serilog.Log.Error(ex, $"{GetType().Name}.Reload: afterReload failed for '{loadFileWU.FilePath}'.");
                }
            };

            // When async is set but vp is null, no completion action is attached, so loadFile
            // never runs and neither does afterReload.
            if(async && vp != null) {
                loadFileWU = new CADSerialization.LoadModelFileWorkUnit(vp);
                loadFileWU.OnWorkCompleteAction = loadFile;
            }
            else {
                loadFileWU = new CADSerialization.LoadModelFileWorkUnit(vp);
            }
            // Don't import entities in layers (for importing SolidWorks drawing files)
            loadFileWU.FlattenBlocks = true;
            loadFileWU.ValidEntityTypes = ValidEntityTypes;
            loadFileWU.ExplodeSketches = ExplodeSketches;
            loadFileWU.KeepSketchConstructionCurves = KeepSketchConstructionCurves;
            loadFileWU.AutoConvertSurfacesToBreps = true;
            loadFileWU.TargetUnits = linearUnitsType.Millimeters;
            loadFileWU.SearchPaths = searchDirs;
            loadFileWU.FilePath = SourceFile;
            // The inverse of ImportTransform, for example a 10 mm shift in X imports the entities
            // shifted by −10 mm.
            loadFileWU.EntityTransform = ImportTransform.GetInverseTransform();
            // Read in a loaction synchronously or asynchronously
            if(async) {
                loadFileWU.StartAsync();
            }
            else {
                loadFileWU.DoWork();
                loadFile();
            }
        }

        public virtual void Replace(
            string oldReferencePath,
            string replacementPath,
            FeatureSerializationContext ctx,
            bool async,
            DocumentModel vp,
            Action afterReload = null) {
            CADSerialization.LoadModelFileWorkUnit loadFileWU = null; // Needed for Action to capture reference

            Action loadFile = () => {
                if(loadFileWU.Exception != null) {
                    if(loadFileWU.Exception is FileNotFoundException) {
                        throw new MissingReferenceException(loadFileWU.FilePath);
                    }
                    throw loadFileWU.Exception;
                }

                loadFileWU.ApplyMaterialsToTargetDocument();
                // The migration error is meant for the user, so it is thrown before the
                // try below and afterReload does not run.
                if(ctx.FeatureEntityIndexOffsetOnLoad && !File.Exists(SourceFile)) {
                    throw new InvalidOperationException($"Part needs migration! Please open your STEP file in LaserTools 2023 and save the CAD Document as \"{Path.GetFileName(SourceFile)}\"\r\nin \"{Path.GetDirectoryName(SourceFile)}\".");
                }
                // Update this component with loaded data. Log failures but
                // continue to afterReload — a partial reload is better than none.
                try {
                    var extOldReference = Path.GetExtension(oldReferencePath).ToLowerInvariant();
                    var extReplacement = Path.GetExtension(replacementPath).ToLowerInvariant();
                    var ents = loadFileWU.Entities.ToList();
                    // Earlier versions have wrongfully loaded files be applied their pre-flatten transformation AND the modified cam component transformation upon re-loading
                    // This causes double selection rectangles etc, so we hack it
                    if(ctx.FeatureEntityIndexOffsetOnLoad) {
                        ctx.FeatureEntityIndexOffset = ents.FindIndex(e => e is Brep);
                    }

                    UpdateFromFile(loadFileWU.FilePath, ents, loadFileWU.RootFeatures);
                    // UpdateFromFile already sets SourceFile to this path, so the component refers
                    // to the replacement from here on.
                    SourceFile = loadFileWU.FilePath;
                }
                catch(Exception ex) {
                    Serilog.Log.Error(ex, $"{GetType().Name}.Replace: UpdateFromFile failed for '{replacementPath}'.");
                }
                // Let them caller know what we're done
                try {
                    afterReload?.Invoke();
                }
                catch(Exception ex) {
                    Serilog.Log.Error(ex, $"{GetType().Name}.Replace: afterReload failed for '{replacementPath}'.");
                }
            };

            if(async && vp != null) {
                loadFileWU = new CADSerialization.LoadModelFileWorkUnit(vp);
                loadFileWU.OnWorkCompleteAction = loadFile;
            }
            else {
                loadFileWU = new CADSerialization.LoadModelFileWorkUnit(vp);
            }
            // Don't import entities in layers (for importing SolidWorks drawing files)
            loadFileWU.FlattenBlocks = true;
            loadFileWU.ValidEntityTypes = ValidEntityTypes;
            loadFileWU.ExplodeSketches = ExplodeSketches;
            loadFileWU.KeepSketchConstructionCurves = KeepSketchConstructionCurves;
            loadFileWU.AutoConvertSurfacesToBreps = true;
            loadFileWU.TargetUnits = linearUnitsType.Millimeters;
            // Unlike Reload, no SearchPaths are set, so only replacementPath itself is tried.
            loadFileWU.FilePath = replacementPath;
            loadFileWU.EntityTransform = ImportTransform.GetInverseTransform();
            // Read in a loaction synchronously or asynchronously
            if(async) {
                loadFileWU.StartAsync();
            }
            else {
                loadFileWU.DoWork();
                loadFile();
            }
        }
        #endregion

        #region Attachment Implementation

        protected override void UpdateGlobalFrame() {
            // Check if object is attached an if so, update its global frame on query
            if(Attachment?.AttachedTo != null) {
                // While attached, the global frame always follows the parent's current frame
                // combined with the stored relative frame.
                m_GlobalFrame = Attachment.AttachedTo.GlobalFrame.ToGlobalFrame(Attachment.RelativeFrame);
            }
            else {
                base.UpdateGlobalFrame();
            }
        }

        protected override void UpdateLocalFrame() {
            // Check if object is attached an if so, update its local frame on query
            if(Attachment?.AttachedTo != null) {
                var parentGlobalFrameProvider = Parent as IGlobalFrameProvider;
                // A parent that provides no global frame makes the local frame equal to the global
                // frame.
                m_LocalFrame = parentGlobalFrameProvider != null
                    ? parentGlobalFrameProvider.GlobalFrame.ToLocalFrame(GlobalFrame)
                    : GlobalFrame;
            }
            else {
                base.UpdateLocalFrame();
            }
        }

        #endregion

        #region ItemBase Implementation

        protected override void Dispose(bool disposing) {
            if(!Disposed) {
                if(disposing) {
                    DestroyFileWatcher();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region XML Serialization

        protected ACAMComponent(
          XElement elmt,
          FeatureSerializationContext ctx,
          bool rebuildBrepsAfterLoad,
          bool serializeEntities)
          : base(elmt, ctx, new TransformableFeatureEntityCollection(ctx.Doc)) {
            Attachment = new Attachment(this);
            RebuildBrepsAfterLoad = rebuildBrepsAfterLoad;
            SerializeEntities = serializeEntities;
            Entities.ColorManagement.CreateCopies = true;

            var camCtx = ctx as CamSerialization.CAMOperationSerializationContext;
            Project = camCtx?.Project;
            SourceFile = elmt.Attribute("SourceFile")?.Value;
            // The import transform is not restored from XML, so a deserialized component starts
            // with an identity frame.
            ImportTransform = new Frame();
            var lastUpdateAttribute = elmt.Attribute("LastUpdate");
            if(lastUpdateAttribute != null) {
                m_LastUpdate = DateTime.Parse(lastUpdateAttribute.Value, CultureInfo.InvariantCulture);
            }
            else {
                // MinValue makes UpToDate false for any existing file, which forces a reload.
                m_LastUpdate = DateTime.MinValue;
            }
            if(RebuildBrepsAfterLoad) {
                Entities.OwnedEntities.OfType<Brep>().ToList().AsParallel().ForAll(b => b.Rebuild());
            }
            CreateFileWatcher();
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx) {
            var elmt = CreateXElement(ctx, SerializeEntities);
            WriteToXElement(elmt);
            return elmt;
        }

        void WriteToXElement(XElement elmt) {
            elmt.SetAttributeValue("SourceFile", SourceFile);
            // Written with the invariant culture so that the parse in the XML constructor reads it
            // back regardless of the machine's locale.
            elmt.SetAttributeValue("LastUpdate", m_LastUpdate.ToString(CultureInfo.InvariantCulture));
        }
        #endregion
    }
}
