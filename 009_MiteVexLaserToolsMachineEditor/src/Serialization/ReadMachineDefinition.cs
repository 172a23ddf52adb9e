/*
 * Loads a machine definition in the background and prepares its 3D model files for the editor.
 * DoWork loads the definition and gathers the main, collision and per-joint collision model paths
 * into one list, remembering each role's index. It resolves and checks those paths, then loads
 * each distinct file once and wraps its Brep and Mesh entities in a MachineEditorFileReference
 * stored on the MachineEditor. WorkCompleted reads only what DoWork assigned, so it must run
 * afterwards; it rebuilds the document's features from those references and refreshes the editor's
 * body dictionaries.
 */
using DevExpress.XtraSplashScreen;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.MachineEditor.Serialization
{
    public class ReadMachineDefinition : ReadFileAsync
    {
        #region Constructors
        public ReadMachineDefinition(MachineEditor editor, string filePath) : base(filePath)
        {
            MachineEditor = editor;
            Model = editor.Viewport;
            FilePath = filePath;
        }
        #endregion

        #region Properties
        public Core.DocumentModel Model { get; }

        /// <summary>
        /// File path for reading the machine definition from a file.
        /// </summary>
        public string FilePath { get; }

        public List<string> SearchPaths { get; set; }

        public MachineEditor MachineEditor { get; }

        public override supportedLinearUnitsType SupportedLinearUnitsType
        {
            get
            {
                return supportedLinearUnitsType.supportsAllUnits;
            }
        }
        #endregion

        #region Methods

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // With no viewport model, the definition is loaded with linearUnitsType.None
                // instead of the root block's units.
                var units = Model != null ? Model.RootBlock.Units : linearUnitsType.None;
                MachineEditor.MachineDefinition = MachineDefinition.Load(FilePath, units);
            }
            catch (Exception ex)
            {
                // If Load throws, the assignment never happens, so the editor keeps its earlier
                // definition and the rest of the method is skipped.
                throw new Exception("Failed to load machine definition.", ex);
            }

            var mdef = MachineEditor.MachineDefinition;

            // Gather all model file refereneces
            var modelIndex = -1;
            // Indices point into modelFiles; -1 means the role has no file. With ModelFile and
            // CollisionModelFile both set, modelIndex is 0, collisionIndex is 1 and the first
            // joint collision file gets 2.
            var collisionIndex = -1;
            var modelFiles = new List<string>();
            if (!string.IsNullOrEmpty(mdef.ModelFile))
            {
                modelIndex = 0;
                modelFiles.Add(mdef.ModelFile);
            }
            if (!string.IsNullOrEmpty(mdef.CollisionModelFile))
            {
                collisionIndex = modelFiles.Count;
                modelFiles.Add(mdef.CollisionModelFile);
            }

            // Dictionary.Add throws if the same JointInfo key is reached twice with a collision
            // file.
            var jointCollisionIndex = new Dictionary<JointInfo, int>();
            foreach (var kinematicChain in MachineEditor.MachineDefinition.Kinematics)
            {
                if (!string.IsNullOrEmpty(kinematicChain.Root.CollisionModelFile))
                {
                    jointCollisionIndex.Add(kinematicChain.Root, modelFiles.Count);
                    modelFiles.Add(kinematicChain.Root.CollisionModelFile);
                }

                foreach (var joint in kinematicChain.Joints)
                {
                    if (!string.IsNullOrEmpty(joint.CollisionModelFile))
                    {
                        jointCollisionIndex.Add(joint, modelFiles.Count);
                        modelFiles.Add(joint.CollisionModelFile);
                    }
                }
            }

            // Resolve all paths
            var exceptions = new List<Exception>();
            // Keyed by resolved path, so a file referenced by several roles is loaded once and
            // shares one MachineEditorFileReference; null marks a path not yet loaded.
            var featureMap = new Dictionary<string, MachineEditorFileReference>();
            for (int i = 0; i < modelFiles.Count; i++)
            {
                // Paths are overwritten in place, so the later featureMap[modelFiles[index]]
                // lookups use the same resolved key.
                modelFiles[i] = FileUtil.ResolvePath(modelFiles[i], SearchPaths);
                if (!File.Exists(modelFiles[i]))
                {
                    exceptions.Add(new FileNotFoundException("File not found.", modelFiles[i]));
                }

                featureMap[modelFiles[i]] = null;
            }

            // Every missing file is reported together, and nothing is loaded unless all paths
            // exist.
            if (exceptions.Count > 0)
            {
                throw new AggregateException("Some file references could not be resolved", exceptions);
            }

            // The progress total is the number of distinct files, which can be smaller than
            // modelFiles.Count.
            UpdateProgressAndCheckCancelled(0, featureMap.Count, "Loading models", worker, doWorkEventArgs);

            // Load file reference that are used
            var i1 = 0;
            // The keys are copied to a list because the loop assigns into featureMap while
            // iterating.
            foreach (var path in featureMap.Keys.ToList())
            {
                var unit = new LoadModelFileWorkUnit(null)
                {
                    FilePath = path
                };

                unit.DoWork();

                // Block references are flattened first, so Breps and Meshes nested inside blocks
                // are kept; all other entity types are dropped.
                var entities = unit.Entities
                    .FlattenBlockReferences(unit.Blocks)
                    .Where(ent => ent is devDept.Eyeshot.Entities.Brep || ent is devDept.Eyeshot.Entities.Mesh);
                var fileRef = new MachineEditorFileReference(Model.Doc, path, entities);
                featureMap[path] = fileRef;
                UpdateProgressAndCheckCancelled(++i1, featureMap.Count, "Loading models", worker, doWorkEventArgs);
            }

            // Assign main model file references
            if (modelIndex >= 0)
            {
                // Indexing through modelFiles turns the remembered position into the resolved path
                // used as the map key.
                MachineEditor.ModelFileReference = featureMap[modelFiles[modelIndex]];
            }

            if (collisionIndex >= 0)
            {
                MachineEditor.CollisionFileReference = featureMap[modelFiles[collisionIndex]];
            }

            // Assign joint collision file references
            MachineEditor.JointCollisionFileReferences.Clear();
            // The joint references were cleared just before this loop, so joints from an earlier
            // load do not linger; only joints whose collision file was recorded above get an
            // entry.
            foreach (var kinematicChain in MachineEditor.MachineDefinition.Kinematics)
            {
                if (jointCollisionIndex.TryGetValue(kinematicChain.Root, out int index))
                {
                    MachineEditor.JointCollisionFileReferences.Add(kinematicChain.Root, featureMap[modelFiles[index]]);
                }

                foreach (var joint in kinematicChain.Joints)
                {
                    if (jointCollisionIndex.TryGetValue(joint, out index))
                    {
                        MachineEditor.JointCollisionFileReferences.Add(joint, featureMap[modelFiles[index]]);
                    }
                }
            }

            // Regeneration reports no per-step progress, so a continuous animation is shown
            // instead.
            StartContinuousAnimation("Regenerating geometry...", worker);

            foreach (var kv in featureMap)
            {
                // Regenerate the entities to ensure they are latest
                kv.Value.Entities.OwnedEntities.AsParallel().ForAll(ent =>
                {
                    // Entities within one file regenerate in parallel, while files are processed
                    // one after another.
                    ent.Regen(0.1);
                });
            }
        }

        public override void WorkCompleted(object sender)
        {
            base.WorkCompleted(sender);
            // Existing features are cleared so a reload replaces rather than appends; the main
            // model is added first, then the collision model, then joint collision models.
            Model.Doc.Features.Clear();
            if (MachineEditor.ModelFileReference != null)
                Model.Doc.Features.Add(MachineEditor.ModelFileReference);

            if (MachineEditor.CollisionFileReference != null)
                Model.Doc.Features.Add(MachineEditor.CollisionFileReference);

            foreach (var kv in MachineEditor.JointCollisionFileReferences)
            {
                Model.Doc.Features.Add(kv.Value);
            }

            // Called last, once every loaded reference is in the document's features.
            MachineEditor.RefreshBodyDictionaries();
        }
        #endregion
    }
}
