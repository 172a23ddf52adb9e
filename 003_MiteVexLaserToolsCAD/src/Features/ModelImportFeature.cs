/*
 * Turns an external model file into a feature. The file is loaded, either from entities passed in
 * or through a load work unit, and its entities are filtered to the types the definition allows.
 * Their layer-based colour, line type and line weight become entity-based, and each kept entity is
 * moved by the inverse of the import frame. The resulting list is held as the last import
 * entities. On compute, breps, meshes and point clouds in that list become body states in the
 * result state, and curves go into a child sketch named "Imported curves". Saving writes the
 * definition, the sketch's ID and the import entity list, and reading handles both this layout and
 * older saves that lack a Definition element or the sketch ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using IO = System.IO;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Graphics;
using Serilog;

namespace MiteVex.LaserTools.CAD.Features
{
    public class ModelImportFeature : AModelFeature<ModelImportDefinition>
    {
        /// <summary>
        /// The entities from the latest load, already filtered and transformed; OnCompute builds
        /// bodies and sketch curves from them, and when the field is null it stops after emptying
        /// the sketch.
        /// </summary>
        private List<Entity>? m_LastImportEntities;
        /// <summary>
        /// The child sketch that holds the imported curves; it is emptied and refilled on every
        /// compute.
        /// </summary>
        private Sketch3D m_ImportSketch;

        /// <summary>
        /// These first two constructors take entities and blocks that are already loaded, so the
        /// file is not read again; the sketch is added to Features before UpdateFromFile processes
        /// them.
        /// </summary>
        public ModelImportFeature(string n, Model mdl, ModelImportDefinition definition, IEnumerable<Entity> entities, IEnumerable<devDept.Eyeshot.Block> blocks) : base(n, mdl, new ModelFeatureEntityCollection())
        {
            Definition = definition;
            m_ImportSketch = new Sketch3D(mdl, "Imported curves");
            Features.Add(m_ImportSketch);
            UpdateFromFile(definition.SourceFile, entities, blocks);
        }
        public ModelImportFeature(string n, Core.DocumentWrapper doc, ModelImportDefinition definition, IEnumerable<Entity> entities, IEnumerable<devDept.Eyeshot.Block> blocks) : base(n, doc, new ModelFeatureEntityCollection())
        {
            Definition = definition;
            m_ImportSketch = new Sketch3D(Model, "Imported curves");
            Features.Add(m_ImportSketch);
            UpdateFromFile(definition.SourceFile, entities, blocks);
        }
        /// <summary>
        /// This constructor reads the file itself through a synchronous Reload with no extra search
        /// paths, and it throws if the source is the document's own file.
        /// </summary>
        public ModelImportFeature(string n, Core.DocumentWrapper doc, ModelImportDefinition definition) : base(n, doc, new ModelFeatureEntityCollection())
        {
            Definition = definition;
            m_ImportSketch = new Sketch3D(Model, "Imported curves");
            Features.Add(m_ImportSketch);
            Reload(new List<string>(), false, Model.Viewport);
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if (!Definition.SuppressLink) //only recompute when recomputing and not suppressed (while there is sometimes not an update needed, the reference file might be changed through contextual menu)
                Reload(new List<string>(), false, Model.Viewport);
            else if (RecursiveDefinition())
            {
                Status.Status = FeatureStatusEnum.Warning;
                Status.Message = "Recursive reference.";
            }
            // The sketch is emptied before the null check so it is cleared even when nothing has
            // been loaded, and refilled so curves do not pile up across recomputes.
            m_ImportSketch.Entities.Clear();
            if (m_LastImportEntities == null)
            {
                return;
            }
            foreach (Entity e in m_LastImportEntities)
            {
                Body? b = null;
                if (e is Brep brep)
                {
                    // Each brep, mesh or point cloud gets a body of its type from AddOrGetBody,
                    // and its geometry is wrapped with that body's ID and stored as the body's
                    // state in resultState.
                    b = AddOrGetBody(BodyTypes.Brep);
                    BrepWithIDs brepWithIDs = new BrepWithIDs(b.ID, brep);
                    resultState.SetBodyState(b, brepWithIDs);
                    // Display info is created only when colour import is on and the body has none,
                    // so display info the body already holds is kept.
                    if (Definition.ImportColors && b.DisplayInfo == null)
                    {
                        b.DisplayInfo = new EntityDisplayInfo(brepWithIDs);
                    }
                }
                else if (e is Mesh mesh)
                {
                    b = AddOrGetBody(BodyTypes.Mesh);
                    MeshWithIDs meshWithIDs = new MeshWithIDs(b.ID, mesh);
                    resultState.SetBodyState(b, meshWithIDs);
                    if (Definition.ImportColors && b.DisplayInfo == null)
                    {
                        b.DisplayInfo = new EntityDisplayInfo(meshWithIDs);
                    }
                }
                else if (e is ICurve curve && m_ImportSketch != null)
                {
                    if (curve is CompositeCurve composite)
                    {
                        // A composite curve is split into its separate curves, and each one
                        // becomes its own sketch entity.
                        List<ICurve> wires = CurveUtil.ToFlatList(new List<ICurve>() { composite });
                        m_ImportSketch.Entities.AddRange(wires.ConvertAll(horst => (Entity)horst));
                    }
                    else
                        m_ImportSketch.Entities.Add(curve as Entity);
                }
                else if (e is FastPointCloud fpc)
                {
                    b = AddOrGetBody(BodyTypes.PointCloud);
                    // A fast point cloud is first converted to an ordinary point cloud; a plain
                    // PointCloud is wrapped as it is.
                    PointCloudWithIDs pcwIds = new PointCloudWithIDs(b.ID, fpc.ConvertToPointCloud());
                    resultState.SetBodyState(b, pcwIds);
                    if (Definition.ImportColors && b.DisplayInfo == null)
                    {
                        b.DisplayInfo = new EntityDisplayInfo(pcwIds);
                    }
                }
                else if (e is PointCloud pc)
                {
                    b = AddOrGetBody(BodyTypes.PointCloud);
                    PointCloudWithIDs pcwIds = new PointCloudWithIDs(b.ID, pc);
                    resultState.SetBodyState(b, pcwIds);
                    if (Definition.ImportColors && b.DisplayInfo == null)
                    {
                        b.DisplayInfo = new EntityDisplayInfo(pcwIds);
                    }
                }

                //only set a name (when the body does not already have one and thus could have a valuable name from the project serialization) from the imported file, if the body has one (which is rather rare and only happens for imported OCC shapes)
                if (b != null && !b.NameDefined && e.EntityData is string name)
                {
                    b.Name = name;
                }
            }
        }
        /// <summary>
        /// Compares the lower-cased source path with the document's folder and filename joined and
        /// lower-cased, so the check ignores case. If either part of the document path is empty,
        /// the comparison is against an empty string.
        /// </summary>
        private bool RecursiveDefinition() //check for recursion in reference definition
        {
            string s = "";
            if (!string.IsNullOrEmpty(Doc.DocumentFolder) && !string.IsNullOrEmpty(Doc.DocumentFilename))
                s = IO.Path.Combine(Doc.DocumentFolder, Doc.DocumentFilename).ToLower();
            return (Definition.SourceFile.Value.ToLower() == s);
        }

        public ModelImportFeature(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new ModelFeatureEntityCollection())
        {
            // A Definition child element marks the current layout; without it, the definition
            // settings are read from attributes on the feature element itself.
            XElement? defElmt = elmt.Element("Definition");
            if (defElmt != null) //Definition contained
            {
                Definition = new ModelImportDefinition(defElmt, serData);
            }
            else //we are still in the legacy version - older saves don't have this definition item
            {
                if (elmt.Attribute("ImportEntityTypes") == null) //if no types defined: import surfaces and breps
                {
                    // Older saves with no type list get Brep, Mesh and Surface written onto the
                    // element, separated by semicolons, so the definition parsed from that element
                    // imports those types.
                    elmt.SetAttributeValue("ImportEntityTypes", typeof(Brep).ToString() + ";" + typeof(Mesh).ToString() + ";" + typeof(Surface).ToString());
                }
                Definition = new ModelImportDefinition(elmt, serData);
            }

            if (!string.IsNullOrEmpty((string)Definition.SourceFile) && !(Definition.SuppressLink && serData.Entities.HasAdditionalEntities)) //this function should not be executed when suppressed and no additional entities => this is the case when serialization is not performed in the import file's folder (or for e.g. zip-opening, even if the target is saved in the same (temp) directory as the original file), but reading already shouldn't be done in some cases as well (especially not from zipped files as the source directory might be deleted)
            {
                // Load failures are recorded in Status as an error and logged, not thrown, so the
                // feature is still constructed. The viewport is taken only when the document
                // definition provides one; otherwise it is null.
                if (IO.File.Exists(Definition.SourceFile))
                {
                    try
                    {
                        DocumentModel? vp = (serData.Doc.Definition as IDataModelWithViewport)?.Viewport;
                        Reload(new List<string>(), false, vp);
                    }
                    catch (Exception e)
                    {
                        Status.Message = e.Message;
                        Status.Status = FeatureStatusEnum.Error;
                        Log.Error("ModelImportFeature failed to load referenced file: " + e.Message);
                    }
                }
                else //referenced file not found
                {
                    Status.Message = "Referenced file not found.";
                    Status.Status = FeatureStatusEnum.Error;
                    Log.Error("ModelImportFeature failed to load referenced file: " + "Referenced file not found.");
                }
            }

            // With ImportSketchID present, the sketch is read separately and picked up through
            // FeaturesAdded, and the import entities come from the ImportEntities element. Without
            // it, a new sketch is created and the owned entities become the import entities.
            if (elmt.Attribute("ImportSketchID") != null)
            {
                //handle changes to new imported curve container
                Features.FeaturesAdded += Features_FeaturesAdded;
                m_LastImportEntities = serData.Entities.GetEntitiesForList(elmt.Element("ImportEntities").Value).ToList();
            }
            else
            {
                m_ImportSketch = new Sketch3D(Model, "Imported curves");
                Features.Add(m_ImportSketch);
                m_LastImportEntities = Entities.OwnedEntities.ToList();
            }
            
        }

        private void Features_FeaturesAdded(object? sender, FeatureEventArgs e) //for legacy version and importing from icp, where the sketch wasn't created yet in the feature constructor => we need to pick that sketch up here
        {
            // Only the first feature in the event is checked. The handler detaches once a Sketch3D
            // is found, so features added later cannot replace the import sketch.
            Sketch3D? s = e.Features.FirstOrDefault() as Sketch3D;
            if (s != null)
            {
                m_ImportSketch = s;
                Features.FeaturesAdded -= Features_FeaturesAdded;
            }
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement elmt = CreateXElement(ctx, Definition.SuppressLink);
            elmt.Add(Definition.ConvertToXElement("Definition",ctx));
            // This attribute is what the reading constructor checks to choose the current layout
            // over the older one.
            elmt.SetAttributeValue("ImportSketchID", ctx.Features[m_ImportSketch]);
            ctx.Entities.AddAdditionalEntities(m_LastImportEntities); //multiple entities can reference the same additional hatch boundary - BUT the reference is also used as internal hatch curve identifier
            // The list string can refer to the entities because the line above has just registered
            // them with the context.
            elmt.Add(new XElement("ImportEntities", ctx.Entities.GetListString(m_LastImportEntities)));
            return elmt;
        }

        /// <summary>
        /// A reference to the document's own file throws before any loading starts. The work runs
        /// asynchronously only when async is requested and a viewport is given; otherwise DoWork
        /// runs on the calling thread and loadAction follows it directly.
        /// </summary>
        public void Reload(List<string> searchDirs, bool async, DocumentModel? vp, Action? afterReload = null)
        {
            if (RecursiveDefinition())
            {
                throw new Exception("Cannot reference own document.");
            }
            LoadModelFileWorkUnit? loadFileWU = null;
            // loadFileWU is assigned before this action can run. Errors from the update and from
            // afterReload are caught and dropped, so afterReload still runs when the update fails.
            Action loadAction = () =>
            {
                try
                {
                    UpdateFromFile(loadFileWU.FilePath, loadFileWU.Entities, loadFileWU.Blocks);
                }
                catch
                {
                }
                try
                {
                    afterReload?.Invoke();
                }
                catch
                {
                }
            };
            if (async && vp != null)
            {
                loadFileWU = new LoadModelFileWorkUnit(vp)
                {
                    OnWorkCompleteAction = loadAction
                };
            }
            else
            {
                loadFileWU = new LoadModelFileWorkUnit(vp);
            }
            // The work unit gets the same processing rules that UpdateFromFile applies itself:
            // block flattening, allowed types, optional curves, surface-to-brep conversion,
            // millimetres and the inverse import transform.
            loadFileWU.FlattenBlocks = true;
            loadFileWU.ValidEntityTypes = Definition.ImportEntityTypes.ToList();
            if (Definition.ImportCurves.Value)
            {
                loadFileWU.ValidEntityTypes.Add(typeof(ICurve));
            }
            loadFileWU.AutoConvertSurfacesToBreps = Definition.ConvertSurfacesToBreps;
            loadFileWU.TargetUnits = devDept.Geometry.linearUnitsType.Millimeters;
            // A null frame gives a null transform, so the entities stay where they are.
            loadFileWU.EntityTransform = Definition.ImportTransform.Frame?.GetInverseTransform();
            loadFileWU.SearchPaths = searchDirs;
            loadFileWU.FilePath = Definition.SourceFile;
            if (async && vp != null)
            {
                loadFileWU.StartAsync();
            }
            else
            {
                loadFileWU.DoWork();
                loadAction();
            }
        }

        /// <summary>
        /// Swaps the owned entities directly for the given list and regenerates each one with a
        /// 0.01 tolerance before signalling a change.
        /// </summary>
        private void UpdateFromFile(string newPath, List<Entity> entities)
        {
            Entities.Clear();
            Definition.SourceFile.Value = newPath;
            Entities.AddRange(entities);
            entities.ForEach(ent => ent.Regen(0.01));
            NotifyChanged();
        }
        private void UpdateFromFile(string newPath, IEnumerable<Entity> entities, IEnumerable<devDept.Eyeshot.Block> blocks)
        {
            Definition.SourceFile.Value = newPath;
            devDept.Geometry.Transformation? transformation
                = Definition.ImportTransform.Frame?.GetInverseTransform();
            devDept.Geometry.linearUnitsType targetUnits
                = devDept.Geometry.linearUnitsType.Millimeters;
            List<Type> validEntityTypes = Definition.ImportEntityTypes.ToList();
            if (Definition.ImportCurves.Value)
            {
                validEntityTypes.Add(typeof(ICurve));
            }

            // Resolve block refs
            List<Entity> toEntities = EntityUtil.FlattenBlockReferences(entities, blocks, targetUnits);

            // Apply post processing
            for (int i = toEntities.Count - 1; i >= 0; i--)
            {
                Entity e = toEntities[i];
                if (Definition.ConvertSurfacesToBreps)
                {
                    if (e is Surface srf)
                    {
                        // The surface is replaced in place, so the type check below tests the
                        // brep; a converted surface is kept only if Brep is an allowed type.
                        e = srf.ConvertToBrep();
                        toEntities[i] = e;
                    }
                }

                //The entity can not have both Layer-ByBlockReference and geometry is unwrapped.
                if (e.ColorMethod == colorMethodType.byLayer)
                {
                    e.ColorMethod = colorMethodType.byEntity;
                }

                if (e.LineTypeMethod == colorMethodType.byLayer)
                {
                    e.LineTypeMethod = colorMethodType.byEntity;
                }

                if (e.LineWeightMethod == colorMethodType.byLayer)
                {
                    e.LineWeightMethod = colorMethodType.byEntity;
                }

                // Check for valid entity types
                Type eType = e.GetType();
                // IsAssignableFrom also admits subclasses and implementers, so adding
                // typeof(ICurve) lets through every entity class that implements ICurve.
                if (!validEntityTypes.Any(t => t.IsAssignableFrom(eType)))
                {
                    toEntities.RemoveAt(i);
                }
                else
                {
                    // The layer name is cleared and the transform applied only to entities that
                    // pass the type check.
                    e.LayerName = null;
                    if (transformation != null)
                        e.TransformBy(transformation);
                }
                // Regeneration with a 0.01 tolerance happens only when the viewport's display
                // settings ask for it after loading.
                if(this.Model.Viewport.Settings.DisplaySettings.RegenAfterLoad)
                    e.Regen(0.01);
            }
            // The processed list replaces the previous import entities, and OnCompute later turns
            // it into bodies and sketch curves.
            m_LastImportEntities = toEntities;
            NotifyChanged();
        }
    }
}
