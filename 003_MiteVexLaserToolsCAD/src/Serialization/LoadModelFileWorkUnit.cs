/*
 * Reads one CAD, mesh or point file into Eyeshot entities, blocks and materials for the caller,
 * picking a reader by the file's extension. Work resolves the path, runs the chosen reader
 * synchronously and copies its results into the public properties, whose contents depend on the
 * reader's type. Formats such as CATIA and NX are first converted to a temporary STEP file. A
 * shared post-processing pass then filters entity types, turns surfaces into Breps, detaches
 * entities from layers, applies the transform and unit scaling and regenerates. The static
 * LoadFile methods run the whole sequence with no background worker and hand back the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using RhinoImporterWorkUnit = MiteVex.LaserTools.Rhino3DM.Rhino3dmReaderWorkUnit;

namespace MiteVex.LaserTools.CAD.Serialization
{
    public class LoadModelFileWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// Used only by SupportsFile; Work chooses its reader through FileHelper's extension map
        /// instead.
        /// </summary>
        public static readonly List<string> SupportedExtensions = new List<string>
        {
            "cad_migration",
            "ltmodel",
            "stp",
            "step",
            "igs",
            "iges",
            "sat",
            "3dm",
            "stl",
            "3ds",
            "obj",
            "asc",
            "pts"
        };

        /// <summary>
        /// Matches by suffix, ignoring case: "part.STEP" gives ".STEP", which ends with "step" and
        /// so passes. A path with no extension gives "", which ends with no entry.
        /// </summary>
        public static bool SupportsFile(string path)
        {
            var pathExt = Path.GetExtension(path);
            return SupportedExtensions.Any(ext => pathExt.EndsWith(ext, StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// Passed with FilePath to FileUtil.ResolvePath at the start of Work; the resolved path
        /// replaces FilePath.
        /// </summary>
        public List<string> SearchPaths { get; set; } = new List<string>();

        /// <summary>
        /// Reader settings; when one is null, the switch falls back to false for Simplify and to
        /// Smooth mesh nature.
        /// </summary>
        public STLOptions STLOptions { get; set; } = new STLOptions();
        public STEPOptions STEPOptions { get; set; } = new STEPOptions();
        public IGESOptions IGESOptions { get; set; } = new IGESOptions();
        /// <summary>
        /// Applied in PostProcess to the top-level list and to every block, whatever the STEP or
        /// IGES option says.
        /// </summary>
        public bool AutoConvertSurfacesToBreps { get; set; } = true;
        /// <summary>
        /// NaN by default, which means no regeneration; only a finite value above zero, such as
        /// 0.01, makes PostProcess call Regen.
        /// </summary>
        public double RegenTolerance { get; set; } = double.NaN;

        public LoadModelFileWorkUnit(DocumentModel model) : base(model)
        {
        }

        /// <summary>
        /// Output of Work, set by the branch that matches the reader; it stays null for readers
        /// that give no blocks, such as STL.
        /// </summary>
        public IEnumerable<Block> Blocks { get; private set; }
        public List<Entity> Entities { get; private set; }
        public IEnumerable<devDept.Eyeshot.Material> Materials { get; private set; }
        public string FilePath { get; set; }
        public Action OnWorkCompleteAction { get; set; }
        /// <summary>
        /// Work sets this to true before checking the reader type. The STL branch keeps it true, as
        /// does the Brep reader branch, which does not touch it; the other matched branches, the
        /// SAT path and an empty FilePath set it to false.
        /// </summary>
        public bool ResetColors { get; private set; }
        public Color? BrepColor { get; set; }
        public Color? MeshColor { get; set; }
        
        /// <summary>
        /// A null or empty list keeps every entity; otherwise an entity stays only if its type is
        /// assignable to one of the listed types.
        /// </summary>
        public List<Type> ValidEntityTypes { get; set; }
        
        /// <summary>
        /// When set and blocks exist, block references are expanded in TargetUnits and Blocks is
        /// emptied.
        /// </summary>
        public bool FlattenBlocks { get; set; }
        /// <summary>
        /// linearUnitsType.None turns unit scaling off in PostProcess.
        /// </summary>
        public linearUnitsType TargetUnits { get; set; }
        /// <summary>
        /// Applied to the top-level entities and to the entities of each block; PostProcess clones
        /// it before combining it with any unit scale.
        /// </summary>
        public Transformation EntityTransform { get; set; }

        /// <summary>The root features of a model file read (an LTModel); empty for other files.</summary>
        public List<Core.Features.AFeature> RootFeatures { get; private set; } = new List<Core.Features.AFeature>();

        /// <summary>Adds copies of the curves of the read model's 2D and 3D sketches to Entities.</summary>
        public bool ExplodeSketches { get; set; }

        /// <summary>With ExplodeSketches, the sketches' construction curves are added too.</summary>
        public bool KeepSketchConstructionCurves { get; set; }

        /// <summary>
        /// The reader branch chosen determines which outputs are filled. Explode sketches and
        /// PostProcess run last, on whatever Entities and Blocks hold by then.
        /// </summary>
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // An empty path is not an error: it gives empty results and skips post-processing.
            if (string.IsNullOrWhiteSpace(FilePath))
            {
                Blocks = new List<Block>();
                Entities = new List<Entity>();
                ResetColors = false;
                return;
            }

            FilePath = FileUtil.ResolvePath(FilePath, SearchPaths);
            
            // ResolvePath may return null or empty, in which case that value is what the exception
            // reports.
            if (string.IsNullOrEmpty(FilePath) || !File.Exists(FilePath))
            {
                throw new MissingReferenceException(FilePath);
            }

            // A path with no extension ends up here as ".", since the dot is added to the empty
            // string.
            var ext = Path.GetExtension(FilePath).ToLower();
            if (!ext.StartsWith("."))
            {
                ext = "." + ext;
            }

            if (!FileHelper.ExtensionsToFileTypes.TryGetValue(ext, out var type))
            {
                throw new Exception($"Unknown file format \"{ext}\"");
            }

            // ACAD files are rejected here, before any reader is built.
            if (type == FileTypes.ACAD)
            {
                throw new Exception("Unsupported file type.");
            }

            // tempFile holds the intermediate STEP file for converted formats; otherwise it stays
            // null.
            devDept.WorkUnit workUnit = null;
            var stepExtension = ".step";
            string tempFile = null;

            switch (type)
            {
                // The model reader needs a Model bound to the current Viewport inside a wrapper.
                // Its RootFeatures are picked up after DoWork.
                case FileTypes.LTModel:
                {
                    var wrapper = new DocumentWrapper();
                    wrapper.Definition = new Model(wrapper, Viewport, false);
                    workUnit = new ReadFileCADModel(wrapper, FilePath, new CADModelEyeshotSerializer(), false);
                    break;
                }
                case FileTypes.LTCAMProject:
                    throw new Exception("CAM Project cannot be loaded as model file.");
                case FileTypes.ACAD:
                    throw new Exception("ACAD document cannot be loaded as model file.");
                case FileTypes.STEP:
                    workUnit = new ReadSTEP(FilePath) { Simplify = STEPOptions?.Simplify ?? false };
                    break;
                case FileTypes.IGES:
                    workUnit = new ReadIGES(FilePath, false) { Simplify = IGESOptions?.Simplify ?? false };
                    break;
                case FileTypes.STL:
                {
                    var lightweight = STLOptions?.LightweightImport ?? false;
                    var split = STLOptions?.SplitDisjoint ?? false;
                    // Plain nature is replaced by Smooth, so the reader gets Smooth in both cases.
                    var nature = STLOptions?.MeshNature ?? Mesh.natureType.Smooth;
                    if (nature == Mesh.natureType.Plain)
                        nature = Mesh.natureType.Smooth;

                    workUnit = new ReadSTL(FilePath, lightweight, split, nature);
                    break;
                }
                case FileTypes.OBJ:
                    workUnit = new ReadOBJ(FilePath);
                    break;
                case FileTypes.Rhino3DM:
                    workUnit = new RhinoImporterWorkUnit(FilePath);
                    break;
                case FileTypes.DWF:
                    workUnit = new ReadDWF(FilePath);
                    break;
                case FileTypes.JT:
                    workUnit = new ReadJT(FilePath);
                    break;
                case FileTypes.OCC_BREP:
                    workUnit = new OCCT.EntityAdapters.BrepReaderWorkUnit(FilePath);
                    break;
                // The part is converted to STEP in a temp path, with the temp name's extension
                // changed to .step, and that file is then read like any STEP file.
                case FileTypes.CATIAV5_PART:
                {
                    var converter = new ConvertToSTEP();
                    tempFile = Path.ChangeExtension(Path.GetTempFileName(), stepExtension);
                    converter.ConvertNX(FilePath, tempFile, out var log);
                    Log.Debug($"CATPart conversion log:\r\n{string.Join("\n", log)}");
                    workUnit = new ReadSTEP(tempFile) { Simplify = STEPOptions?.Simplify ?? false };
                    break;
                }
                case FileTypes.CATIAV5_PRODUCT:
                {
                    var converter = new ConvertToSTEP();
                    tempFile = Path.ChangeExtension(Path.GetTempFileName(), stepExtension);
                    converter.ConvertNX(FilePath, tempFile, out var log);
                    Log.Debug($"CATProduct conversion log:\r\n{string.Join("\n", log)}");
                    workUnit = new ReadSTEP(tempFile) { Simplify = STEPOptions?.Simplify ?? false };
                    break;
                }
                case FileTypes.NX:
                {
                    var converter = new ConvertToSTEP();
                    tempFile = Path.ChangeExtension(Path.GetTempFileName(), stepExtension);
                    converter.ConvertNX(FilePath, tempFile, out var log);
                    Log.Debug($"NX conversion log:\r\n{string.Join("\n", log)}");
                    workUnit = new ReadSTEP(tempFile) { Simplify = STEPOptions?.Simplify ?? false };
                    break;
                }
                case FileTypes.ASCIIPoints:
                    workUnit = new ReadASC(FilePath);
                    break;
                // No reader is set here, so this type reaches the null check below.
                case FileTypes.PointFile:
                    break;
                // SAT bypasses the work-unit path and returns early. It does no unit scaling
                // (docUnits None), leaves RootFeatures as it was, and skips sketch exploding.
                case FileTypes.SAT:
                {
                    var converter = new SAT.Conversion.SatToEyeshotConverter(SAT.SatDocument.Load(FilePath));
                    ResetColors = false;
                    Blocks = new List<Block>();
                    Entities = converter.ConvertAll();
                    Materials = new List<devDept.Eyeshot.Material>();
                    PostProcess(linearUnitsType.None);
                    return;
                }
                default:
                    throw new Exception($"Unsupported file format \"{ext}\".");
            }

            // A null reader here means the switch chose none.
            if (workUnit == null)
            {
                throw new Exception($"Unsupported file format \"{ext}\".");
            }

            // Runs the reader on the current thread; everything below reads its results.
            workUnit.DoWork();
            // Only the model reader has root features; every other reader leaves an empty list.
            RootFeatures = (workUnit as ReadFileCADModel)?.RootFeatures ?? new List<Core.Features.AFeature>();

            // Logging failures are swallowed so they cannot abort a load that already succeeded.
            try
            {
                Log.Debug($"Loaded model file: {FilePath}");
                Log.Debug($"Reader Log:\r\n {workUnit.LogText}");
            }
            catch { }
            
            // These defaults hold when no branch below matches. Each branch is tried in order and
            // the first type match wins.
            ResetColors = true;
            Blocks = null;
            Entities = null;
            var docUnits = linearUnitsType.None;

            if (workUnit is ReadFile readFileWithBlocks)
            {
                ResetColors = false;
                Blocks = readFileWithBlocks.Blocks;
                // When the reader gives no top-level entities but names a root block, a single
                // reference to that block stands in for them.
                if(readFileWithBlocks.Entities.Length == 0 && !string.IsNullOrEmpty(readFileWithBlocks.Blocks.RootBlockName))
                    Entities = new List<Entity>{ new BlockReference(readFileWithBlocks.Blocks.RootBlockName) };
                else
                    Entities = readFileWithBlocks.Entities.ToList();
                Materials = readFileWithBlocks.Materials;
                docUnits = readFileWithBlocks.Units;
            }
            else if (workUnit is ReadSTEP readStep)
            {
                ResetColors = false;
                Blocks = readStep.Blocks;
                if(readStep.Entities.Length == 0 && !string.IsNullOrEmpty(readStep.Blocks.RootBlockName))
                    Entities = new List<Entity>{ new BlockReference(readStep.Blocks.RootBlockName) };
                else
                    Entities = readStep.Entities.ToList();

                // Top-level surfaces go into a new list, while surfaces inside blocks are replaced
                // in place.
                if (STEPOptions.AutoConvertSurfaceToBRep)
                {
                    var newEntities = new List<Entity>();
                    foreach (var e in Entities)
                    {
                        if (e is Surface surface)
                            newEntities.Add(surface.ConvertToBrep());
                        else
                            newEntities.Add(e);
                    }
                    
                    // now the blocks
                    foreach (var block in Blocks)
                    {
                        for (int i = 0; i < block.Entities.Count; i++)
                        {
                            if (block.Entities[i] is Surface surface)
                                block.Entities[i] = surface.ConvertToBrep();
                        }
                    }
                    
                    Entities = newEntities;
                }
                
                // The converted STEP file is no longer needed once read, and a failed delete is
                // ignored.
                if (tempFile != null)
                {
                    try { if (File.Exists(tempFile)) File.Delete(tempFile); } catch { }
                }
                
                docUnits = readStep.Units;
            }
            else if (workUnit is ReadIGES readIges)
            {
                ResetColors = false;
                Blocks = readIges.Blocks;
                // Unlike the STEP branch, IGES copies the root block's entities themselves rather
                // than adding a reference to the block.
                if(readIges.Entities.Length == 0 && !string.IsNullOrEmpty(readIges.Blocks.RootBlockName))
                    Entities = readIges.Blocks[readIges.Blocks.RootBlockName].Entities.ToList();
                else
                    Entities = readIges.Entities.ToList();
                
                // Surfaces are replaced with Breps in the top-level list chosen above and in
                // every block.
                if (IGESOptions.AutoConvertSurfaceToBRep)
                {
                    var newEntities = new List<Entity>();
                    foreach (var e in Entities)
                    {
                        if (e is Surface surface)
                            newEntities.Add(surface.ConvertToBrep());
                        else
                            newEntities.Add(e);
                    }
                    
                    // now the blocks
                    foreach (var block in Blocks)
                    {
                        for (int i = 0; i < block.Entities.Count; i++)
                        {
                            if (block.Entities[i] is Surface surface)
                                block.Entities[i] = surface.ConvertToBrep();
                        }
                    }
                    Entities = newEntities;
                }
                docUnits = readIges.Units;
            }
            else if (workUnit is ReadSTL readSLT)
            {
                // No Blocks or units are set, so PostProcess scales nothing and skips the block
                // pass.
                ResetColors = true;
                Entities = readSLT.Entities.ToList();
            }
            else if (workUnit is ReadFileAsync readFile)
            {
                ResetColors = false;
                Entities = readFile.Entities.ToList();
            }
            else if (workUnit is RhinoImporterWorkUnit rhinoReader)
            {
                ResetColors = false;
                Entities = rhinoReader.ImportEntities;
                Materials = rhinoReader.ImportedMaterials;
            }
            else if (workUnit is OCCT.EntityAdapters.BrepReaderWorkUnit brepReader)
            {
                Entities = brepReader.ImportEntities;
            }

            // The clones are added before PostProcess, so they are filtered, transformed and
            // scaled like the read entities.
            if (ExplodeSketches && Entities != null)
                Entities.AddRange(ExplodeSketchCurves(RootFeatures));

            PostProcess(docUnits);
        }

        /// <summary>
        /// Walks the feature tree depth-first and recurses into each feature's child Features. It
        /// yields clones of the curve entities owned by 2D and 3D sketches, skipping construction
        /// curves unless KeepSketchConstructionCurves is set. The iterator is lazy and runs when
        /// AddRange enumerates it.
        /// </summary>
        private IEnumerable<Entity> ExplodeSketchCurves(IEnumerable<Core.Features.AFeature> features)
        {
            foreach (var f in features)
            {
                if (f is Features.Sketch || f is Features.Sketch3D)
                    foreach (Entity ent in f.Entities.OwnedEntities)
                        if (ent is ICurve && (KeepSketchConstructionCurves || !ent.IsConstruction()))
                            yield return (Entity)ent.Clone();
                foreach (var child in ExplodeSketchCurves(f.Features))
                    yield return child;
            }
        }

        /// <summary>
        /// Adds the materials read to the viewport's document, those it holds no material of that
        /// name for.
        /// </summary>
        public void ApplyMaterialsToTargetDocument()
        {
            // Nothing is added without a viewport, or when the reader left Materials null.
            if (Viewport == null || Materials == null)
                return;
            foreach (var m in Materials)
                if (!Viewport.Materials.Contains(m.Name))
                    Viewport.Materials.Add(m);
        }

        /// <summary>
        /// Flattening runs first and yields entities in TargetUnits, so docUnits becomes
        /// TargetUnits and the top-level pass does no further unit scaling. Block contents are
        /// passed with the same unit on both sides, so only their Units field is set, with no
        /// scaling.
        /// </summary>
        private void PostProcess(linearUnitsType docUnits)
        {
            if (FlattenBlocks && Blocks != null)
            {
                Entities = EntityUtil.FlattenBlockReferences(Entities, Blocks, TargetUnits, false);
                Blocks = new List<Block>();
                docUnits = TargetUnits;
            }
            PostProcess(Entities, docUnits, TargetUnits);

            if (Blocks != null)
            {
                foreach (var block in Blocks)
                {
                    PostProcess(block.Entities, TargetUnits, TargetUnits);
                    block.Units = TargetUnits;
                }
            }
        }

        /// <summary>
        /// Rebuilds the transform on every call from EntityTransform and the unit pair, then
        /// handles each entity in turn: type filter, surface conversion, layer detachment,
        /// transform, regen.
        /// </summary>
        private void PostProcess(IList<Entity> entities, linearUnitsType fromUnit, linearUnitsType toUnit)
        {
            var doRegen = !double.IsNaN(RegenTolerance) && !double.IsInfinity(RegenTolerance) && RegenTolerance > 0;
            // The clone leaves the caller's EntityTransform object untouched when the unit scale
            // is multiplied in.
            var transform = EntityTransform != null ? (Transformation)EntityTransform.Clone() : new Transformation(1);
            var doTransform = EntityTransform != null;

            // Scaling needs both units known and different; from inches to millimetres, for
            // example, the factor would be 25.4, applied about the origin.
            if (toUnit != linearUnitsType.None && fromUnit != linearUnitsType.None && fromUnit != toUnit)
            {
                var unitScale = new Transformation();
                var factor = UnitConversion.ConversionFactor(fromUnit, toUnit);
                unitScale.Scaling(new Point3D(), factor);
                transform = unitScale * transform;
                doTransform = true;
            }
            
            // The loop runs backwards, so RemoveAt does not shift entries that are still to be
            // visited.
            for (var i = entities.Count - 1; i >= 0; i--)
            {
                var entity = entities[i];
                var eType = entity.GetType();

                if (ValidEntityTypes != null && ValidEntityTypes.Count > 0 &&
                    !ValidEntityTypes.Any(t => t.IsAssignableFrom(eType)))
                {
                    entities.RemoveAt(i);
                    continue;
                }
                
                if (AutoConvertSurfacesToBreps)
                {
                    if (entity is Surface surface)
                    {
                        entity = surface.ConvertToBrep();
                        entities[i] = entity;
                    }
                }

                // byLayer settings become byEntity because the layer name is cleared below; the
                // entity then keeps its own color, line type and weight.
                if (entity.ColorMethod == colorMethodType.byLayer)
                    entity.ColorMethod = colorMethodType.byEntity;
                if (entity.LineTypeMethod == colorMethodType.byLayer)
                    entity.LineTypeMethod = colorMethodType.byEntity;
                if (entity.LineWeightMethod == colorMethodType.byLayer)
                    entity.LineWeightMethod = colorMethodType.byEntity;

                entity.LayerName = null;
                if (doTransform)
                    entity.TransformBy(transform);
                // Regeneration comes after the transform, so it works on the final placed and
                // scaled geometry.
                if (doRegen)
                    entity.Regen(RegenTolerance);
            }
        }

        /// <summary>
        /// The base completion runs first, and the optional callback after it.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
            base.WorkComplete(environment);
            OnWorkCompleteAction?.Invoke();
        }

        /// <summary>
        /// Same as the overload below, with the root features discarded.
        /// </summary>
        public static string LoadFile(string path, List<string> searchDirs, linearUnitsType targetUnits,
            out bool resetColors, out IEnumerable<Entity> entities, out IEnumerable<Block> blocks, DocumentModel viewport = null)
        {
            return LoadFile(path, searchDirs, targetUnits, out resetColors, out entities, out blocks, out _, viewport);
        }

        /// <summary>
        /// As above, also handing out the root features of a model file (empty for other files).
        /// </summary>
        public static string LoadFile(string path, List<string> searchDirs, linearUnitsType targetUnits,
            out bool resetColors, out IEnumerable<Entity> entities, out IEnumerable<Block> blocks, out List<Core.Features.AFeature> features, DocumentModel viewport = null)
        {
            // Built with a null model and given the viewport directly. DoWork runs the load on the
            // calling thread, and the returned path is the resolved FilePath. Materials are not
            // handed out.
            var wu = new LoadModelFileWorkUnit(null)
            {
                FilePath = path,
                SearchPaths = searchDirs,
                Viewport = viewport,
                TargetUnits = targetUnits
            };
            wu.DoWork();
            resetColors = wu.ResetColors;
            blocks = wu.Blocks;
            entities = wu.Entities;
            features = wu.RootFeatures;
            return wu.FilePath;
        }
    }
    
}
