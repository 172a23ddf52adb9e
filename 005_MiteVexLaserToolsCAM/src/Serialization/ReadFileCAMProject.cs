/*
 * Reads a saved CAM project and rebuilds it into a Project in two phases that must run in order.
 * DoWork runs the base reader and finds the feature, project, attachment and saved-view XML data
 * entities among the root entities. For files whose header contains the marker bytes, it first
 * rewrites STEP part references to .ltmodel files. It then deserializes features and the CAM
 * definition, resolves tool and holder files, and regenerates geometry and collision data on
 * background tasks. AddToDocument then moves the results kept in fields (m_ProjectCtx,
 * RootFeatures, LoadedMachine, ActiveTool, ActiveHolder, m_Attachments, CollisionMonitor) into a
 * DocumentModel and reconnects joints and program imports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Serialization;
using MiteVex.LaserTools.CAD;
using CADLib = MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using Serilog;

using FileSerializer = MiteVex.LaserTools.Core.Serialization.FileSerializer;

namespace MiteVex.LaserTools.CAM.Serialization
{
    /// <summary>
    /// Custom deserialization for Projects saved from LaserTools
    /// </summary>
    public class ReadFileCAMProject : AReadFile
    {
        #region Fields

        /// <summary>
        /// Feature deserialization context, built in DoWork either from an EntityDictionary or from
        /// the raw project entities plus blocks; it carries search dirs, resolution hints,
        /// file-name matches and the exceptions raised while deserializing features.
        /// </summary>
        private CAMOperationSerializationContext m_FeatureCtx;
        /// <summary>
        /// Set in DoWork to a one-item list holding the project's current machine model feature, or
        /// to an empty list when the project has no machine yet.
        /// </summary>
        private List<KinematicModelFeature> m_OldMachineFeatures;
        /// <summary>
        /// Project-level context; its ProjectInfo is filled from the ProjectData entity in DoWork
        /// and supplies the machine file, controller name, attach joint names, active tool and
        /// holder indices and joint configurations read by both DoWork and AddToDocument.
        /// </summary>
        private CAMDefinitionSerializationContext m_ProjectCtx;
        /// <summary>
        /// Either read from the Attachments data entity or created empty when the file has no such
        /// entity but names a machine definition; it stays null otherwise and is applied at the end
        /// of DoWork and again in AddToDocument.
        /// </summary>
        private AttachmentDictionary m_Attachments;
        /// <summary>
        /// True when the file carried an Attachments data entity.
        /// </summary>
        private bool m_AttachmentsLoaded;

        /// <summary>
        /// Created in DoWork and stopped at the end of AddToDocument, so AddToDocument needs DoWork
        /// to have run first or this is still null.
        /// </summary>
        private Stopwatch m_TotalTimeSW;

        #endregion

        #region Properties

        /// <summary>
        /// Camera per saved view name; starts empty and is replaced only when the file holds a
        /// SavedViewData entity.
        /// </summary>
        public Dictionary<string, Camera> SavedViews { get; protected set; } = new Dictionary<string, Camera>();
        /// <summary>
        /// When true, DoWork regenerates every collected entity on a background task while
        /// collision data is built on another.
        /// </summary>
        public bool RegenDuringLoad { get; set; } = true;
        /// <summary>
        /// Tolerance passed to each Entity.Regen call in RegenAllEntities.
        /// </summary>
        public double RegenTolerance { get; set; } = 0.1;

        #endregion

        #region Constructors

        /// <summary>
        /// Reads from a file path; RootFeatures starts as an empty list and DoWork later replaces
        /// it with the top-level loaded features.
        /// </summary>
        public ReadFileCAMProject(Project prj, string fileName, FileSerializer serializer, bool headerOnly = false) : base(fileName, serializer, headerOnly)
        {
            Project = prj;
            RootFeatures = new List<AFeature>();
        }

        /// <summary>
        /// Same as the path constructor but reads from an open stream; Is2023Project can only
        /// inspect the header when this stream is a FileStream.
        /// </summary>
        public ReadFileCAMProject(Project prj, Stream stream, FileSerializer serializer, bool headerOnly = false) : base(stream, serializer, headerOnly)
        {
            Project = prj;
            RootFeatures = new List<AFeature>();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Target of the load; DoWork writes units, document definition, AutoUpdate and blocks into
        /// it directly, before AddToDocument runs.
        /// </summary>
        public Project Project { get; private set; }

        /// <summary>
        /// Set only when the file has no Attachments entity and names a machine definition file
        /// that resolves to an existing path; otherwise null, and AddToDocument then skips
        /// controller origins, machine configuration and the guarded program import restore.
        /// </summary>
        public Machine LoadedMachine { get; private set; }

        /// <summary>
        /// Deserialized from the ProjectData entity; AddToDocument appends its elements and copies
        /// its name into Project.CAMDefinition.
        /// </summary>
        public CAMDefinition CAMDefinition { get; private set; }
        /// <summary>
        /// After DoWork, holds the loaded features whose parent is null or the project document,
        /// that is the top-level ones.
        /// </summary>
        public List<AFeature> RootFeatures { get; protected set; }
        public List<CAMSetup> CAMSetups { get; protected set; }
        /// <summary>
        /// Chosen by ActiveToolIndex among the loaded Tool features in deserialization order; null
        /// when the index is negative.
        /// </summary>
        public Tool ActiveTool { get; protected set; }
        
        /// <summary>
        /// Chosen by ActiveHolderIndex among the loaded ToolHolder features in deserialization
        /// order; null when the index is negative.
        /// </summary>
        public ToolHolder ActiveHolder { get; protected set; }
        
        public Joint ToolAttachJoint { get; protected set; }
        /// <summary>
        /// Created fresh in each DoWork, filled with collider data on a background task, and handed
        /// to the project in AddToDocument.
        /// </summary>
        public CollisionMonitor CollisionMonitor { get; protected set; }

        /// <summary>
        /// Static, so a handler attached once is raised by every reader; it fires before any XML is
        /// deserialized so handlers can register types on both serialization contexts.
        /// </summary>
        public static event EventHandler<CAMTypeRegistrationEventArgs> CAMTypesRequired;
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the loaded features to the provided <see cref="DocumentModel"/>'s <see cref="Document"/>.
        /// </summary>
        /// <param name="vp">The <see cref="DocumentModel"/>.</param>
        /// <param name="addFeatures">Indicates whether this <see cref="ReadFile"/>'s <see cref="AFeature"/>s should be added to the provided <see cref="Document"/>'s <see cref="Document.Features">Features</see>.</param>
        /// <param name="replaceRootBlock">Indicates whether the <see cref="DocumentModel"/>'s Document.Root.Entities should be replaced.</param>
        public void AddToDocument(DocumentModel vp, bool addFeatures, bool replaceRootBlock)
        {
            Stopwatch sw = new Stopwatch();
            Stopwatch totalSw = new Stopwatch();
            totalSw.Start();
            Stopwatch swInner = new Stopwatch();
            swInner.Start();

            // The project becomes the document definition. AutoSolve is turned off and only turned
            // back on near the end, so every machine, setup and configuration change in between
            // happens with it disabled.
            vp.Doc.Definition = Project;
            Project.AutoSolve = false;

            // Only when both flags are set are existing setups, features and CAM elements cleared;
            // with addFeatures alone, the loaded content is appended to what the project already
            // holds.
            if ((addFeatures) && replaceRootBlock)
            {
                Project.CAMSetups.Clear();
                vp.Doc.Features.Clear();
                Project.CAMDefinition.Clear();
            }
            Project.FilePath = FileName;

            // The base reader's content is moved into the viewport, then the viewport's blocks are
            // inserted into the document and materials are synced from the viewport.
            OpenTo(vp, null);
            vp.Doc.InsertLoadedBlocks(vp.Blocks, true);
            vp.Doc.UpdateMaterialsFromViewport(vp);

            if (replaceRootBlock)
            {
                // A null SavedViews is replaced with an empty dictionary, so the viewport never
                // receives null.
                vp.SavedViews = SavedViews ?? new Dictionary<string, Camera>();
            }

            swInner.Stop();

            //###################################################################################################################

            swInner.Restart();

            // The project's current display settings overwrite the ones DoWork assigned, so
            // appended elements use the project's toolpath display.
            CAMDefinition.DisplaySettings = Project.CAMDefinition.DisplaySettings;

            // Elements are appended; the project's definition is emptied beforehand only in the
            // addFeatures plus replaceRootBlock case above.
            Project.CAMDefinition.AddRange(CAMDefinition);
            Project.CAMDefinition.Name = CAMDefinition.Name;
            swInner.Stop();
            // Holds the file's initial configuration resolved against the machine; it is applied
            // near the end only when the first setup has no InitialJointConfig of its own.
            JointConfiguration jointConfig = null;
            if (addFeatures)
            {
                swInner.Restart();
                sw.Restart();

                // Only top-level features are added here; nested features stay reachable through
                // their parents.
                foreach (var feat in RootFeatures)
                {
                    Project.Features.Add(feat);
                }
                sw.Stop();

                //###################################################################################################################

                if (LoadedMachine != null)
                {
                    // This block runs only when DoWork loaded a machine from its definition file.
                    sw.Restart();

                    foreach (var co in LoadedMachine.Controllers)
                    {
                        co.Value.BuildOrigins(Project);
                    }
                    sw.Stop();

                    sw.Restart();

                    // MachineConfig is applied immediately, while InitialConfig is only converted
                    // here and kept for the end of the method.
                    if (m_ProjectCtx.ProjectInfo.MachineConfig != null)
                    {
                        m_ProjectCtx.ProjectInfo.MachineConfig.ToJointConfiguration(Project.Machine).Apply();
                    }

                    if (m_ProjectCtx.ProjectInfo.InitialConfig != null)
                    {
                        jointConfig = m_ProjectCtx.ProjectInfo.InitialConfig.ToJointConfiguration(Project.Machine);
                    }
                    sw.Stop();

                    Project.CAMDefinition.GlobalFrame = CAMDefinition.GlobalFrame.Copy();

                    if (Project.Machine.PartAttachPoint != null)
                    {
                        // The CAM definition follows the machine's part attach point when the
                        // machine has one.
                        Project.CAMDefinition.Attachment.AttachTo(Project.Machine.PartAttachPoint);
                    }

                    sw.Restart();
                    // Each program import whose DoUpdate throws is recorded with its exception.
                    // After all setups are visited, one message box lists every failure as "-
                    // name: message", and each failed operation is then removed from its parent's
                    // features. Removal waits until the loops end, so the feature collections
                    // being enumerated do not change mid-loop.
                    var failedImports = new Dictionary<ProgramImportOperation, Exception>();
                    foreach (var cs in RootFeatures.OfType<CAMSetup>())
                    {
                        foreach (var pi in cs.Features.GetFeatures<ProgramImportOperation>(true))
                        {

                            try
                            {
                                pi.DoUpdate(true, false, false, false);
                            }
                            catch (Exception ex)
                            {
                                failedImports.Add(pi, ex);
                            }
                        }
                    }

                    if ((failedImports.Count > 0))
                    {
                        string message = string.Join(Environment.NewLine, failedImports.Select(kvp => $"- {kvp.Key.Name}: {kvp.Value.Message}"));
                        message = "The following import operations could not be restored:" + Environment.NewLine + message + Environment.NewLine + "They will be removed.";
                        // The message box is owned by the main window of the current process.
                        System.Windows.Forms.MessageBox.Show(System.Windows.Forms.Control.FromHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle), message);
                        foreach (var kvp in failedImports)
                        {
                            var failedImport = kvp.Key;
                            failedImport.Parent.Features.Remove(failedImport);
                        }
                    }
                    sw.Stop();
                }

                swInner.Stop();

                //###################################################################################################################

                swInner.Restart();

                // Looks among the project's features with the flag false; when none is found, a
                // default technology settings feature is created, so the project always has one
                // after loading.
                TechnologySettingsFeature settings = Project.Features.GetFeatures<TechnologySettingsFeature>(false).FirstOrDefault();
                if (settings == null)
                {
                    settings = new TechnologySettingsFeature(Project, "Default technology settings", new FixedFeatureEntityCollection());
                    Project.Features.Add(settings);
                }

                // Captured before the collections are rebuilt; further down it decides whether the
                // origin symbol follows the global frame.
                IModelElement parentJoint = Project.Machine?.PartAttachPoint;

                // Collections are rebuilt before the Parts and Clamps loops below read them.
                Project.RebuildCollections();

                foreach (Part prt in Project.Parts)
                {
                    // Parts not loaded from .ltmodel files get the configured part colour by
                    // layer, while .ltmodel parts keep their own. The lower-casing means
                    // "A.LTMODEL" also counts as .ltmodel.
                    if (!prt.SourceFile.ToLower().EndsWith(".ltmodel"))
                    {
                        prt.Entities.SetEntityColor(Project.CAMSettings.PartColor, colorMethodType.byLayer);
                    }
                }

                foreach (Clamp cla in Project.Clamps)
                {
                    if (!cla.SourceFile.ToLower().EndsWith(".ltmodel"))
                    {
                        cla.Entities.SetEntityColor(Project.CAMSettings.ClampColor, colorMethodType.byLayer);
                    }
                }

				// An empty tool attach joint name leaves the tool attachment's parent as it was;
				// otherwise the name is looked up in the active controller's attach points.
				if (!string.IsNullOrEmpty(m_ProjectCtx.ProjectInfo.ToolAttachJoint))
				{
					Project.Machine.ToolAttachment.Parent = Project.Machine.ActiveController.AttachPointDictionary[m_ProjectCtx.ProjectInfo.ToolAttachJoint];
				}
                sw.Restart();
                // For each setup, its own connection joint and those of its contour, face-set and
                // slicer operations are rebuilt against the project's machine, which was replaced
                // during loading.
                foreach (CAMSetup cs in Project.CAMSetups)
                {
                    cs.RebuildConnectionJoint(Project.Machine);
                    foreach (ContourOperation pltf in cs.Features.GetFeatures<ContourOperation>(true))
                    {
                        pltf.ConnectionSettings.RebuildConnectionJoint(cs.Project.Machine);
                    }

                    foreach (FaceSetOperation gaff in cs.Features.GetFeatures<FaceSetOperation>(true))
                    {
                        gaff.ConnectionSettings.RebuildConnectionJoint(cs.Project.Machine);
                    }

                    foreach (MiteVex.LaserTools.CAM.Operations.Slicing.SlicerOperation slisom in cs.Features.GetFeatures<MiteVex.LaserTools.CAM.Operations.Slicing.SlicerOperation>(true))
                    {
                        slisom.RebuildConnectionJoints(cs.Project.Machine);
                    }
                }
                sw.Stop();
                // Holder and tool come from the indices resolved in DoWork; either may be null
                // when the file's index was negative.
                Project.Machine.ToolAttachment.Holder = ActiveHolder;

				Project.Machine.ToolAttachment.Tool = ActiveTool;

				// The first setup becomes active, or null when the project has none.
				Project.ActiveCAMSetup = Project.CAMSetups.FirstOrDefault();
                swInner.Stop();

                //###################################################################################################################

                sw.Restart();
                // Hands over the collision monitor whose collider data DoWork prepared in the
                // background.
                Project.SetCollisionMonitorAfterLoad(CollisionMonitor);
                sw.Stop();
                swInner.Restart();

                //###################################################################################################################

                if (addFeatures)
                {
                    // Second DoUpdate pass over program imports without a try/catch, so an
                    // exception here reaches the caller; imports that failed in the machine block
                    // above were already removed.
                    sw.Restart();
                    foreach (var cs in RootFeatures.OfType<CAMSetup>())
                    {
                        foreach (var pi in cs.Features.GetFeatures<ProgramImportOperation>(true))
                        {
                            pi.DoUpdate(true, false, false, false);
                        }
                    }

                    sw.Stop();
                }

                foreach (var cs in RootFeatures.OfType<CAMSetup>())
                {
                    // Each loaded setup evicts its suppressed groups after its program imports
                    // were updated.
                    cs.EvictSuppressedGroups();
                }

                swInner.Stop();

                //###################################################################################################################

                swInner.Restart();

                // The active viewport's origin symbol takes the global frame transform only when
                // the machine has a part attach point; the viewport is cast to Design for this.
                if (parentJoint != null)
                {
                    ((Design)Project.Viewport).ActiveViewport.OriginSymbol.Transformation = Project.CAMDefinition.GlobalFrame.GetTransform();

                }

                sw.Restart();
                // A single regeneration of the viewport entities after all feature changes.
                vp.Entities.Regen();
                sw.Stop();
                swInner.Stop();
            }

            // Attachments are applied again now that features and joints are part of the project.
            if (m_Attachments != null)
            {
                m_Attachments.Apply();
            }

            // The state manager and move solutions are rebuilt only once all CAM elements and the
            // controller are in place.
            Project.StateManager.Rebuild(Project);
            Project.MoveSolutions.SetMoves(Project.CAMDefinition, Project.Controller);

            //###################################################################################################################

            JointConfiguration initCfg = Project.CAMSetups.FirstOrDefault()?.InitialJointConfig;
            // A setup-level configuration wins over the file-level one. If the first setup has an
            // InitialJointConfig, it is applied and jointConfig is ignored. With no setups or no
            // setup config, jointConfig is used, and it is non-null only when a machine was loaded
            // and the file had an InitialConfig.
            if (initCfg != null)
            {
                initCfg.Apply();
            }
            else if (jointConfig != null)
            {
                jointConfig.Apply();
            }

            // AutoSolve is re-enabled only after the joint configuration is applied; the
            // controller is then synced to the active setup.
            Project.AutoSolve = true;
            Project.SyncMachineControllerToActiveSetup();

            FixSystemFeatures(RootFeatures);
            Project.Animation.Reset();
            swInner.Stop();
            totalSw.Stop();
            m_TotalTimeSW.Stop();
        }

        /// <summary>
        /// Reopens the file by name when Stream is a FileStream; other streams are not searched. Only the first 250 bytes are
        /// searched for the marker sequence; a shorter file is searched over what it has.
        /// </summary>
        private bool Is2023Project()
        {
            byte[] buffer = null;
            // Marker byte sequence searched for in the file header.
            byte[] OLDPROJECTVERSION = new byte[] { 0x32, 0x30, 0x32, 0x33 };
            bool is2023 = false;

            var fileStream = Stream as FileStream;
            if (fileStream == null)
            {
                return false;
            }

            // Opens a second read handle by name with FileShare.ReadWrite, so the header is read
            // while the original stream stays open with its position untouched.
            using (var fs = new FileStream(fileStream.Name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (var reader = new BinaryReader(fs))
                {
                    // Define the sizes of the header and the buffer
                    buffer = reader.ReadBytes(250);

                    // Each start index from 0 to Length minus marker length is tested; with 250
                    // bytes read and a 4-byte marker that is 247 positions. Fewer than 4 bytes
                    // read means no position is tested and the result is false.
                    for (int i = 0; i <= buffer.Length - OLDPROJECTVERSION.Length; i++)
                    {
                        if (buffer.Skip(i).Take(OLDPROJECTVERSION.Length).SequenceEqual(OLDPROJECTVERSION))
                        {
                            is2023 = true;
                            break;
                        }
                    }
                }
            }

            return is2023;
        }

        /// <summary>
        /// Loads the properties from the underlying stream
        /// </summary>
        /// <param name="progress">Allows Progress change Notification</param>
        /// <param name="cancellationToken">Allows the OPeration to be Cancelled</param>
        public override void DoWork(IProgress<devDept.WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            // Created here and stopped at the end of AddToDocument.
            m_TotalTimeSW = new Stopwatch();
            m_TotalTimeSW.Start();


            // Collects the background regeneration and collision tasks, which are awaited with
            // WaitAll before attachments and selection sets are applied.
            List<System.Threading.Tasks.Task> allTasks = new List<System.Threading.Tasks.Task>();

            Stopwatch totalSw = new Stopwatch();
            totalSw.Start();
            Stopwatch innerSw = new Stopwatch();
            innerSw.Start();

            //###################################################################################################################

            base.DoWork(progress, cancellationToken);
            innerSw.Stop();
            innerSw.Restart();

            (Project.Viewport as Workspace).RootBlock.Units = Units;
            // Units read by the base reader are applied to both the workspace root block and the
            // project document.
            Project.Doc.LinearUnits = Units;
            List<Entity> projEnts = null;
            // Two layouts are handled. When Entities is empty and a root block is named, the data
            // entities live in the root block and highlight entities are removed from that block
            // itself. Otherwise they live in Entities, which is reassigned without highlight
            // entities. In both cases projEnts is a separate list that the later lookups use.
            if (Entities.Length == 0 && !string.IsNullOrEmpty(Blocks.RootBlockName))
            {
                Blocks[Blocks.RootBlockName].Entities.RemoveAll(ent => ent.EntityData != null && ent.EntityData.ToString() == "HighlightEntity");
                projEnts = Blocks[Blocks.RootBlockName].Entities.ToList();
            }
            else
            {
                projEnts = Entities.ToList();
                projEnts.RemoveAll(ent => ent.EntityData != null && ent.EntityData.ToString() == "HighlightEntity");
                Entities = projEnts.ToArray();
            }

            // A new monitor per load; its collider data is prepared on a background task further
            // down.
            CollisionMonitor = new CollisionMonitor(Project);

            m_ProjectCtx = new CAMDefinitionSerializationContext(Project, FileName);

            // When an EntityDictionary is present, it alone builds the feature context; otherwise
            // all project entities and the blocks do.
            var secDict = projEnts.FirstOrDefault(ent => ent is EntityDictionary) as EntityDictionary;
            if (secDict == null)
            {
                m_FeatureCtx = new CAMOperationSerializationContext(Project, m_ProjectCtx, projEnts, Blocks);
            }
            else
            {
                m_FeatureCtx = new CAMOperationSerializationContext(Project, m_ProjectCtx, secDict);
            }

            // Raised before any deserialization, so registered types are known to both contexts.
            RegisterSerializationTypes(m_FeatureCtx, m_ProjectCtx);

            // FeatureData and ProjectData entities are required; missing either aborts with the
            // same exception. Attachments and SavedViewData are optional.
            var fe = projEnts.FirstOrDefault(ent => ent is XMLDataEntity cde && cde.DataType == "FeatureData") as XMLDataEntity;
            if (fe == null)
            {
                throw new Exception("Not a valid LaserTools project file.");
            }
            var pe = projEnts.FirstOrDefault(ent => ent is XMLDataEntity cde && cde.DataType == "ProjectData") as XMLDataEntity;
            if (pe == null)
            {
                throw new Exception("Not a valid LaserTools project file.");
            }
            var attachmentEntity = projEnts.FirstOrDefault(ent => ent is XMLDataEntity cde && cde.DataType == "Attachments") as XMLDataEntity;
            m_AttachmentsLoaded = attachmentEntity != null;

            var savedViewEntity = projEnts.FirstOrDefault(ent => ent is XMLDataEntity cde && cde.DataType == "SavedViewData") as XMLDataEntity;
            if (savedViewEntity != null)
            {
                SavedViews = SavedViewSerializer.FromXElement(savedViewEntity.Data);
            }


            // Selection sets are collected now and added to the viewport's manager at the very
            // end.
            var selSets = projEnts.OfType<SelectionSet>().ToList();

            //###################################################################################################################
            innerSw.Restart();
            // Gathers failures from migration, the machine definition lookup, feature
            // deserialization and tool or holder resolution; if any exist, they are thrown
            // together after the tool loop, before root features or active tool and holder are
            // set.
            List<Exception> exceptions = new List<Exception>();
            // Search directories are added in this order: the executing assembly's folder, the
            // project file's folder when a file name is known, then the caller's SearchDirs.
            m_FeatureCtx.SearchDirs.Add(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));
            if (!string.IsNullOrEmpty(FileName))
            {
                m_FeatureCtx.SearchDirs.Add(System.IO.Path.GetDirectoryName(FileName));
            }

            m_FeatureCtx.SearchDirs.AddRange(SearchDirs);

            // Migration errors are caught into the list, so loading continues and gathers other
            // failures before aborting.
            bool is2023Project = Is2023Project();
            if (is2023Project)
            {
                try
                {
                    MigrateStepToLTModel(fe, pe, m_FeatureCtx.SearchDirs);
                }
                catch (Exception ex)
                {
                    exceptions.Add(ex);
                }
            }

            // In the root-block layout, the feature context entities and the data entities are
            // taken out of the root block before its blocks are inserted into the document below.
            if (Entities.Length == 0 && !string.IsNullOrEmpty(Blocks.RootBlockName))
            {
                Blocks[Blocks.RootBlockName].Entities.Remove(m_FeatureCtx.Entities);
                Blocks[Blocks.RootBlockName].Entities.Remove(fe);
                Blocks[Blocks.RootBlockName].Entities.Remove(pe);
                if (savedViewEntity != null)
                {
                    Blocks[Blocks.RootBlockName].Entities.Remove(savedViewEntity);
                }
            }

            // ProjectInfo is read first because the machine file, controller name, attach joints
            // and indices below depend on it; AutoUpdate changes only when the file stores a
            // value.
            m_ProjectCtx.DeserializeProjectInfo(pe.Data);
            if (m_ProjectCtx.ProjectInfo.AutoUpdate.HasValue)
            {
                Project.AutoUpdate = m_ProjectCtx.ProjectInfo.AutoUpdate.Value;
            }

            innerSw.Stop();

            // Blocks are inserted here and again after the machine definition's blocks may have
            // been merged in.
            m_ProjectCtx.Project.Doc.InsertLoadedBlocks(Blocks, true);
            innerSw.Restart();

            if (Project.Machine == null)
            {
                m_OldMachineFeatures = new List<KinematicModelFeature>();
            }
            else
            {
                m_OldMachineFeatures = new List<KinematicModelFeature>() { Project.Machine.ModelFeature };
            }


            // Resolution hints are cleared and refilled from ReferenceResolutions, which the
            // migration step may have extended.
            m_FeatureCtx.ConfirmFileNameMatches = ConfirmFileNameMatches;

            m_FeatureCtx.FileResolutionHints.Clear();
            foreach (var res in ReferenceResolutions)
            {
                m_FeatureCtx.FileResolutionHints.Add(res.Key, res.Value);
            }

            //for new projects or if we dont support the project file version
            if (attachmentEntity == null && !string.IsNullOrEmpty(m_ProjectCtx.ProjectInfo.MachineDefinitionFile))
            {
                // A missing definition file is recorded as a MissingReferenceException instead of
                // being thrown; an empty attachment dictionary is created either way.
                m_Attachments = new AttachmentDictionary();

                IModelElement clampAttach = null;
                string path = m_FeatureCtx.ResolvePath(m_ProjectCtx.ProjectInfo.MachineDefinitionFile);
                if (File.Exists(path))
                {
                    var machineReader = new ReadFileMachineDefinition(Project, path, m_FeatureCtx.SearchDirs, false);
                    machineReader.DoWork();
                    LoadedMachine = machineReader.ResultMachine;
                    // The machine reader's root block is dropped and its other blocks are merged
                    // into this reader's Blocks, so the second InsertLoadedBlocks call adds them
                    // to the document.
                    machineReader.Blocks.Remove(machineReader.Blocks.RootBlockName);
                    base.Blocks.AddRange(machineReader.Blocks);
                    if (!string.IsNullOrEmpty(m_ProjectCtx.ProjectInfo.MachineControllerName))
                    {
                        // An unknown controller name is ignored and the machine keeps its current
                        // active controller.
                        try
                        {
                            LoadedMachine.ActiveController = LoadedMachine.Controllers[m_ProjectCtx.ProjectInfo.MachineControllerName];
                        }
                        catch { }
                    }

                    if (!string.IsNullOrEmpty(m_ProjectCtx.ProjectInfo.ClampAttachJoint) && Project.Machine.ActiveController != null)
                    {
                        // The clamp joint name is looked up first among attach points and then
                        // among joints; if both lookups fail, ClampParent is set to null.
                        try
                        {
                            clampAttach = LoadedMachine.ActiveController.AttachPointDictionary[m_ProjectCtx.ProjectInfo.ClampAttachJoint];
                        }
                        catch
                        {
                            try
                            {
                                clampAttach = LoadedMachine.ActiveController.JointDictionary[m_ProjectCtx.ProjectInfo.ClampAttachJoint];
                            }
                            catch { }
                        }
                    }
                    LoadedMachine.ActiveController.ClampParent = clampAttach;
                }
                else
                {
                    exceptions.Add(new MissingReferenceException(m_ProjectCtx.ProjectInfo.MachineDefinitionFile));
                }
            }


            innerSw.Stop();

            innerSw.Restart();
            // The second insertion picks up the machine blocks merged above.
            m_ProjectCtx.Project.Doc.InsertLoadedBlocks(Blocks, true);
            // Display settings come from the project's toolpath settings here; AddToDocument later
            // replaces them with the project definition's settings.
            CAMDefinition = m_ProjectCtx.DeserializeElements(pe.Data);
            CAMDefinition.DisplaySettings = m_ProjectCtx.Project.CAMSettings.ToolpathSettings;
            innerSw.Stop();

            innerSw.Restart();
            // Move tangents are computed for every CAMGroup the definition returns before features
            // reference them.
            CAMDefinition.GetElements<CAMGroup>(true, false).ForEach(ob => ob.ComputeMoveTangents(null));
            innerSw.Stop();
            //###################################################################################################################

            innerSw.Restart();

            // The loaded machine is registered under key ulong.MaxValue before features are
            // deserialized, so features resolved against that key find it.
            m_FeatureCtx.Features.Clear();
            if (LoadedMachine != null)
            {
                m_FeatureCtx.Features.Add(LoadedMachine, ulong.MaxValue);
            }

            List<AFeature> allFeatures = m_FeatureCtx.DeserializeFeatures(fe.Data);
            // The feature context's units override the file units set on the document earlier.
            Project.Doc.LinearUnits = m_FeatureCtx.LinearUnits;

            // Deserialization may not return the machine, so it is placed first in the list when
            // missing.
            if (LoadedMachine != null && !allFeatures.Contains(LoadedMachine))
            {
                allFeatures.Insert(0, LoadedMachine);
            }

            Project.Doc.Definition = Project;

            exceptions.AddRange(m_FeatureCtx.Exceptions);
            innerSw.Stop();

            //###################################################################################################################

            innerSw.Restart();
            // Parametric tools (no definition file needed) are rebuilt and skip the file checks
            // through continue. For file-based tools and holders, a resolved existing path updates
            // DefinitionFile and reloads. With no stored path, a hint keyed by name is used only
            // if that file exists, and it sets the path without reloading. A stored path that does
            // not resolve records a MissingReferenceException.
            foreach (AFeature feat in allFeatures)
            {
                if (feat is Tool ct && !ct.RequiresDefinitionFile)
                {
                    try
                    {
                        ct.Reload(m_FeatureCtx.SearchDirs, false, Project.Viewport);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, @"Could not rebuild the parametric tool ""{Name}"".", ct.Name);
                        exceptions.Add(ex);
                    }
                    continue;
                }

                if (feat is Tool tl)
                {
                    string newDefPath = m_FeatureCtx.ResolvePath(tl.DefinitionFile);
                    if (string.IsNullOrEmpty(newDefPath) || !File.Exists(newDefPath))
                    {
                        if (string.IsNullOrEmpty(tl.DefinitionFile))
                        {
                            // For example, a tool named T1 with an empty DefinitionFile and a hint
                            // T1 pointing to an existing file gets that path; with no hint for T1,
                            // nothing is recorded.
                            if (m_FeatureCtx.FileResolutionHints.TryGetValue(tl.Name, out string path))
                            {
                                if (File.Exists(path))
                                {
                                    tl.DefinitionFile = path;
                                }
                                else
                                {
                                    exceptions.Add(new MissingReferenceException(tl.Name ?? ""));
                                }
                            }
                        }
                        else
                        {
                            exceptions.Add(new MissingReferenceException(tl.DefinitionFile));
                        }
                    }
                    else
                    {
                        tl.DefinitionFile = newDefPath;
                        tl.Reload(m_FeatureCtx.SearchDirs, false, Project.Viewport);
                    }
                }

                {
                    if (feat is ToolHolder hd)
                    {
                        string newDefPath = m_FeatureCtx.ResolvePath(hd.DefinitionFile);
                        if (string.IsNullOrEmpty(newDefPath) || !File.Exists(newDefPath))
                        {
                            if (string.IsNullOrEmpty(hd.DefinitionFile))
                            {
                                if (m_FeatureCtx.FileResolutionHints.TryGetValue(hd.Name, out string path))
                                {
                                    if (File.Exists(path))
                                    {
                                        hd.DefinitionFile = path;
                                    }
                                    else
                                    {
                                        exceptions.Add(new MissingReferenceException(hd.Name ?? ""));
                                    }
                                }
                            }
                            else
                            {
                                exceptions.Add(new MissingReferenceException(hd.DefinitionFile));
                            }
                        }
                        else
                        {
                            hd.DefinitionFile = newDefPath;
                            hd.Reload(m_FeatureCtx.SearchDirs, false, Project.Viewport);
                        }
                    }
                }
            }

            // On any failure, errors go to the base Exceptions, file-name matches overwrite
            // same-key ReferenceSuggestions, and the aggregate is logged and thrown, so nothing
            // after this runs.
            if (exceptions.Count > 0)
            {
                base.Exceptions.AddRange(exceptions);
                foreach (var match in m_FeatureCtx.FileNameMatches)
                {
                    base.ReferenceSuggestions[match.Key] = match.Value;
                }

                AggregateException aggEx = new AggregateException("Failed to load project.", exceptions);
                Log.Error(aggEx, "Could not load project.");
                throw aggEx;
            }

            innerSw.Stop();
            //###################################################################################################################


            innerSw.Restart();
            // Top-level features are those without a parent or parented directly to the project
            // document.
            RootFeatures = allFeatures.Where(f => f.Parent == null || f.Parent == Project.Doc).ToList();

            innerSw.Stop();

            innerSw.Restart();
            // The index counts Tool features in allFeatures order; for example, index 1 over tools
            // [A, B, C] selects B, and a negative index leaves ActiveTool null.
            if (m_ProjectCtx.ProjectInfo.ActiveToolIndex >= 0)
            {
                var tools = allFeatures.OfType<Tool>().ToList();
                ActiveTool = tools[m_ProjectCtx.ProjectInfo.ActiveToolIndex];
            }

            if (m_ProjectCtx.ProjectInfo.ActiveHolderIndex >= 0)
            {
                var holders = allFeatures.OfType<ToolHolder>().ToList();
                ActiveHolder = holders[m_ProjectCtx.ProjectInfo.ActiveHolderIndex];
            }


            // Both background tasks read allFeatures and RootFeatures while the setup loop below
            // runs on this thread.
            if (RegenDuringLoad)
            {
                allTasks.Add(System.Threading.Tasks.Task.Run(() => 
                {
                    RegenAllEntities(allFeatures);
                }));
            }

            allTasks.Add(System.Threading.Tasks.Task.Run(() =>
            {
                BuildCollisionData(allFeatures);
            }));

            //###################################################################################################################

            var initConfigDict = m_ProjectCtx.ProjectInfo.InitialConfig?.ToDictionary(allFeatures.OfType<AControlledComponent>());

            // The file-level InitialConfig, converted against the loaded controlled components,
            // fills every setup whose own configuration is null or empty. Setups without a
            // WorkArea get a new one.
            foreach (CAMSetup cs in RootFeatures.OfType<CAMSetup>())
            {
                if (initConfigDict != null && (cs.InitialJointConfig == null || cs.InitialJointConfig.Count() == 0))
                {
                    cs.InitialJointConfig = new JointConfiguration(initConfigDict);
                }

                if (cs.WorkArea == null)
                {
                    cs.WorkArea = new WorkArea();
                }

                // Without an Attachments entity, an active part that has no parent is attached to
                // the controller's PartParent using whatever relative frame TryGetRelativeFrame
                // returned.
                if ((attachmentEntity == null))
                {
                    cs.PartAttachments.TryGetRelativeFrame(cs.ActivePart, out Frame frm);
                    cs.PartAttachments.TryGetParent(cs.ActivePart, out IGlobalFrameProvider parent);

                    //if no attachment for part is defined, attach automatically to default joint
                    if (parent == null && cs.ActiveController.PartParent != null)
                    {
                        cs.PartAttachments.Add(cs.ActivePart, frm, cs.ActiveController.PartParent);
                    }
                }
            }


            // Waits for regeneration and collision preparation; an exception from the regeneration
            // task surfaces here, while the collision task logs its own.
            System.Threading.Tasks.Task.WaitAll(allTasks.ToArray());

            //###################################################################################################################

            if (attachmentEntity != null)
            {
                // Attachments from the file replace the empty dictionary made for the machine
                // load; when neither exists, nothing is applied.
                m_Attachments = new AttachmentDictionary(attachmentEntity.Data, m_FeatureCtx, m_ProjectCtx);
            }

            m_Attachments?.Apply();

            foreach (SelectionSet ss in selSets)
            {
                Project.Viewport.SelectionSetMgr.SelectionSets.Add(ss);
            }

            totalSw.Stop();
            innerSw.Stop();

        }

        private void RegenAllEntities(List<AFeature> allFeatures)
        {
            Stopwatch batchRegenSW = new Stopwatch();
            batchRegenSW.Start();

            List<Entity> ents = new List<Entity>();
            // Gathers outer entities of the machine model and the root features, drops block
            // references, and then adds the non-reference entities inside the machine's blocks and
            // each feature's block.
            if (LoadedMachine != null)
            {
                ents.AddRange(LoadedMachine.ModelFeature.Entities.OuterEntities);
            }

            ents.AddRange(RootFeatures.SelectMany(f => f.Entities.OuterEntities));

            // Block references are removed because the contents of their blocks are gathered
            // directly below.
            ents.RemoveAll(ent => ent is BlockReference);

            List<Block> blocks = new List<Block>();
            if (LoadedMachine != null)
            {
                blocks.AddRange(LoadedMachine.ModelFeature.Blocks);
            }

            blocks.AddRange(allFeatures.Where(f => f.Entities.Block != null).Select(f => f.Entities.Block));
            ents.AddRange(blocks.SelectMany(b => b.Entities.Where(ent => !(ent is BlockReference))));

            // Entities are regenerated in parallel through PLINQ using RegenTolerance.
            ents.AsParallel().ForAll(ent => ent.Regen(RegenTolerance));
            ents.AsParallel().ForAll(ent => ent.Regen(RegenTolerance));

            batchRegenSW.Stop();
        }
        #endregion

        #region private Methods

        private void MigrateStepToLTModel(XMLDataEntity fd, XMLDataEntity pd, List<string> searchDirs)
        {
            Log.Information("Migrating LaserTools 2023 Project with STEP as part reference...");

            //###################################################################################################################

            List<System.Xml.Linq.XElement> partInfos = pd.Data.Descendants("PartInfo").ToList();

            // Rewrites the in-memory ProjectData and FeatureData XML so STEP part references point
            // to .ltmodel files, creating those files when missing; DoWork catches what this
            // throws.
            Log.Information("Migrating PartInfos...");
            foreach (System.Xml.Linq.XElement pi in partInfos)
            {
                // Each PartInfo is expected to have a Model element with a Path attribute; the
                // extension check ignores case, so .STP and .Step both match.
                var pathAtt = pi.Element("Model").Attribute("Path");
                string extension = System.IO.Path.GetExtension(pathAtt.Value);
                if (extension.ToLowerInvariant() == ".stp" || extension.ToLowerInvariant() == ".step")
                {
					string oldRefDir = System.IO.Path.GetDirectoryName(pathAtt.Value);
					// A bare file name such as "bracket.stp" has no directory, so the project
					// file's folder is used.
					if (string.IsNullOrWhiteSpace(oldRefDir))
					{
						oldRefDir = System.IO.Path.GetDirectoryName(FileName);
					}
					Log.Information($"Old reference directory: \"{oldRefDir}\"");
                    string oldRefPath = System.IO.Path.Combine(oldRefDir, System.IO.Path.GetFileName(pathAtt.Value));
					Log.Information($"Old reference path: \"{oldRefPath}\"");
					// The STEP file must exist directly or through the search dirs; otherwise a
					// MissingReferenceException stops the migration.
					if (!File.Exists(oldRefPath))
					{
						Log.Information($"Old reference path doesnt exist. Resolving...");
						oldRefPath = FileUtil.ResolvePath(System.IO.Path.GetFileName(pathAtt.Value), searchDirs);
                        Log.Information($"Reference resolved to: \"{oldRefPath}\"");

                        if (!File.Exists(oldRefPath))
                        {
                            throw new MissingReferenceException(oldRefPath);
                        }
					}

					var ltmodelPath = FileUtil.ResolvePath(pathAtt.Value.Replace(extension, ".ltmodel"), searchDirs);

					// When the .ltmodel cannot be resolved or its folder is missing, the target is
					// placed beside the project file.
					if (ltmodelPath == null || !Directory.Exists(System.IO.Path.GetDirectoryName(ltmodelPath)))
                    {
                        ltmodelPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(FileName), System.IO.Path.GetFileName(pathAtt.Value).Replace(extension, ".ltmodel"));
                    }

                    // The STEP folder joins the search dirs, so the feature pass below and later
                    // resolution look there too.
                    if (!searchDirs.Contains(oldRefDir))
                    {
                        searchDirs.Add(oldRefDir);
                    }

                    // Holds the .ltmodel file name, later written as the PartInfo Name and used in
                    // the error text.
                    var stepFileName = System.IO.Path.GetFileName(ltmodelPath);

                    if (!File.Exists(ltmodelPath))
                    {
                        // An existing intermediate migration file is reused; otherwise it is
                        // created by running the migration executable with the STEP path in a
                        // separate AppDomain.
                        var migFile = System.IO.Path.ChangeExtension(ltmodelPath, ".CAD_MIGRATION"); //used for projects seperated from the macro project

                        if (!File.Exists(migFile))
                        {
                            Log.Information("Creating migration tool instance...");
                            var appDomainName = "Temp.Migration.Conversion" + new Guid();
                            System.AppDomain dom = AppDomain.CreateDomain(appDomainName);

                            Log.Information("Done. Starting migration tool...");

                            // Any failure is wrapped in an AggregateException, and the domain is
                            // unloaded in finally either way.
                            try
                            {
                                // Execute the executable
                                dom.ExecuteAssembly("MiteVex.LaserTools.2023.StepMigration.exe", new string[] { "--file", oldRefPath });
                                Log.Information("Intermediate migration file created.");
                            }
                            catch (Exception ex)
                            {
                                throw new AggregateException("Could not create intermediate migration file.", ex);
                            }
                            finally
                            {
                                CSScriptLibrary.AppDomainHelper.Unload(dom);
                            }
                        }

                        // A hidden DocumentModel imports the intermediate file as a model import
                        // with its link suppressed, updates the model, and writes binary geometry
                        // to the .ltmodel path.
                        DocumentModel vp = new DocumentModel(true);
                        vp.InitializeViewports();
                        vp.Visible = false;
                        vp.Settings = new MiteVex.LaserTools.Settings.Settings(Project.Settings);
                        vp.CreateControl();
                        vp.Doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false, ltmodelPath);

                        vp.Doc.InsertLoadedBlocks(vp.Blocks, true);
                        CADLib.Model cadModel = new CADLib.Model(vp.Doc, vp, false);
                        vp.Doc.Definition = cadModel;

                        LoadModelFileWorkUnit modelFile = new LoadModelFileWorkUnit(vp) { FilePath = migFile };
                        modelFile.DoWork();

                        var modelFeature = new ModelImportFeature("Import " + System.IO.Path.GetFileName(migFile), vp.Doc, new ModelImportDefinition(modelFile.FilePath, new Core.Geometry.Frame()), modelFile.Entities, modelFile.Blocks);
                        modelFeature.Definition.SuppressLink.Value = true;
                        vp.Doc.Features.Add(modelFeature);

                        cadModel.Update(true);
                        WriteFileParams param = new WriteFileParams(vp.Document)
                        {
                            Content = contentType.Geometry,
                            SerializationMode = serializationType.Binary,
                            SelectedOnly = false,
                            Purge = false
                        };

                        new WriteFileCADModel(vp, param, ltmodelPath, new CADModelEyeshotSerializer()).DoWork();

                        // If the write produced no file, the user is asked to save the CAD
                        // document manually at that name and folder.
                        if (!File.Exists(ltmodelPath))
                        {
                            throw new InvalidOperationException($"Please open your STEP file in LaserTools 2023 and save the CAD Document as \"{stepFileName}\"\r\nin \"{System.IO.Path.GetDirectoryName(ltmodelPath)}\".");
                        }
                    }

                    // The Model Path now points at the .ltmodel; the mapping is recorded in
                    // ReferenceResolutions, which DoWork later copies into the resolution hints.
                    pathAtt.Value = ltmodelPath;
                    if (!ReferenceResolutions.ContainsKey(pathAtt.Value))
                    {
                        ReferenceResolutions.Add(pathAtt.Value, ltmodelPath);
                    }

                    pi.SetAttributeValue("Name", stepFileName);
					// Set whenever any part reference was migrated, before feature deserialization
					// reads it.
					m_FeatureCtx.FeatureEntityIndexOffsetOnLoad = true;
				}


            }
            Log.Information("Done migrating PartInfos.");

            //###################################################################################################################

            var features = fd.Data.Descendants("Feature");

            // Second pass over Feature elements whose Type is the Part type's full name, updating
            // their SourceFile and Name.
            Log.Information("Migrating FeatureInfos...");
            foreach (System.Xml.Linq.XElement featEl in features)
            {
                if (featEl.Attribute("Type").Value == (typeof(Part).FullName))
                {
                    var sf = featEl.Attribute("SourceFile");
                    string extension = System.IO.Path.GetExtension(sf.Value);

                    Log.Information($"Migrating FeatureInfo for \"{sf}\".");

                    if (extension.ToLowerInvariant() == ".stp" || extension.ToLowerInvariant() == ".step")
                    {
						string refDir = System.IO.Path.GetDirectoryName(sf.Value);
						if (string.IsNullOrWhiteSpace(refDir))
						{
							refDir = System.IO.Path.GetDirectoryName(FileName);
						}

						if (!searchDirs.Contains(refDir))
						{
							searchDirs.Add(refDir);
						}
						// The .ltmodel is resolved by file name through the search dirs, and the
						// old source path is mapped to the result before its existence is checked.
						var refPath = FileUtil.ResolvePath(System.IO.Path.GetFileName(sf.Value.Replace(extension, ".ltmodel")), searchDirs);

						if (!ReferenceResolutions.ContainsKey(sf.Value))
						{
							ReferenceResolutions.Add(sf.Value, refPath);
						}

						var stepFileName = System.IO.Path.GetFileName(refPath);
						// If the .ltmodel is not found, the STEP file name itself is resolved.
						// When that exists, SourceFile below points to the STEP path while Name
						// keeps the .ltmodel file name.
						if (!File.Exists(refPath))
						{
							Log.Information($"\"{refPath}\" can not be accessed. Trying to resolve path...");
							refPath = FileUtil.ResolvePath(System.IO.Path.GetFileName(sf.Value), searchDirs);
                            Log.Information($"Resolved to: \"{refPath}\"");

							if (!File.Exists(refPath))
							{
								throw new MissingReferenceException(refPath);
							}
						}

						if (!File.Exists(refPath))
                        {
                            throw new InvalidOperationException($"Please open your STEP file in LaserTools 2023 and save the CAD Document as \"{stepFileName}\"\r\nin \"{refDir}\" or \r\n.");

                        }

                        featEl.SetAttributeValue("Name", stepFileName);
                        featEl.SetAttributeValue("SourceFile", refPath);
                        Log.Information($"Updated SourceFile to \"{refPath}\".");

                        m_FeatureCtx.FeatureEntityIndexOffsetOnLoad = true;
                    }
                }
            }

            Log.Information("Done migrating FeatureInfos.");
        }

        private void BuildCollisionData(List<AFeature> projFeatures)
        {
            Stopwatch colSw = new Stopwatch();
            try
            {
                colSw.Restart();
                List<AFeature> colFeatures = new List<AFeature>();
                // Colliders are the machine model, parts, tools, holders, clamps and the kinematic
                // model features of controlled components; any error is logged as a warning and
                // swallowed, so loading continues without collision data.
                if (LoadedMachine?.ModelFeature != null)
                {
                    colFeatures.Add(LoadedMachine.ModelFeature);
                }
                colFeatures.AddRange(projFeatures.OfType<Part>());
                colFeatures.AddRange(projFeatures.OfType<Tool>());
                colFeatures.AddRange(projFeatures.OfType<ToolHolder>());
                colFeatures.AddRange(projFeatures.OfType<Clamp>());
                colFeatures.AddRange(projFeatures.OfType<AControlledComponent>().SelectMany(acc => acc.Features.OfType<KinematicModelFeature>()));

                CollisionMonitor.PrepareColliderData(colFeatures);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not build collision data.");
            }
            finally
            {
                colSw.Stop();
            }
        }

        private void RegisterSerializationTypes(CAMOperationSerializationContext fsc, CAMDefinitionSerializationContext psc)
        {
            // With no handler attached, no extra types are registered.
            CAMTypesRequired?.Invoke(this, new CAMTypeRegistrationEventArgs(psc, fsc));
        }
        #endregion
    }
}
