/*
 * Imports DWG or DXF drawings into a sketch as plain curve entities. ReloadFile reads the file
 * with an Eyeshot translator, keeps its layers and styles, and flattens block references. It then
 * uses ConvertEntities to sort the result into three caches: geometry, text and dimensions.
 * FixEntities then splits multi-segment curves into Bezier pieces and clears line type and
 * material names. OnCompute rereads the file only when it is newer than the last read. It then
 * filters the caches by layer and by the include flags, clones and transforms the entities onto
 * the sketch plane, and replaces the sketch entities it added last time. Changing the source path
 * resets the read stamp, which forces a reread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Serialization;
using System.Diagnostics;
using Point = devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.CAD.Features
{
    public class SketchACADImportFeature : AModelFeature<SketchACADImportDefinition>
    {
        /// <summary>
        /// These caches hold entities in drawing coordinates, with their layer names kept for
        /// filtering. GetFilteredEntities clones them before handing them out, so the cached
        /// objects are never transformed.
        /// </summary>
        public List<Entity> ReadEntities { get; private set; } = new List<Entity>();
        public List<Entity> ReadTextEntities { get; private set; } = new List<Entity>();
        public List<Entity> ReadDimensionEntities { get; private set; } = new List<Entity>();

        /// <summary>
        /// Raised only when a read produced entities. It is not raised on any early return.
        /// </summary>
        public event EventHandler AfterReload;

        /// <summary>
        /// Time of the last successful read. MinValue means nothing has been read yet or a reread
        /// is forced, because any file write time is later than MinValue.
        /// </summary>
        private DateTime m_LastReadDate = DateTime.MinValue;

        public SketchACADImportFeature(String name, Model mdl, SketchACADImportDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
            this.Definition.SourceFile.Changed += new EventHandler(SourceFile_Changed);
        }

        #region Colors / Layout

        public LayerKeyedCollection Layers { get; private set; }
        public LineTypeKeyedCollection LineTypes { get; private set; }
        public TextStyleKeyedCollection TextStyles { get; private set; }
        public HatchPatternKeyedCollection HatchPatterns { get; private set; }

        /// <summary>
        /// ReadEntities gets a new list holding the same entity objects. The style collections are
        /// shared by reference, and the text and dimension caches are left as they are. Because the
        /// stamp is copied too, this feature rereads only if the file is newer than the source
        /// feature's last read.
        /// </summary>
        public void CopyData(SketchACADImportFeature f)
        {
            ReadEntities = f.ReadEntities.ToList();
            Layers = f.Layers;
            LineTypes = f.LineTypes;
            TextStyles = f.TextStyles;
            HatchPatterns = f.HatchPatterns;
            m_LastReadDate = f.m_LastReadDate;
        }

        #endregion

        /// <summary>
        /// Without force, the read is skipped when the link is suppressed or the file has not
        /// changed since the last read. A missing or empty path always skips the read, even when
        /// forced.
        /// </summary>
        public void ReloadFile(Boolean force)
        {
            if (String.IsNullOrEmpty(Definition.SourceFile))
                return;
            if (!File.Exists(Definition.SourceFile))
                return;

            if (!force) //If we are forcing it, fuck it
            {
                if (Definition.SuppressLink)
                    return;
                // The comparison is strict. A read at 10:05 of a file written at 10:00 is skipped,
                // while equal times still lead to a reread.
                if (m_LastReadDate > File.GetLastWriteTime(Definition.SourceFile))
                    return;
            }

            Stopwatch w = new Stopwatch();
            w.Start();

            ReadFileAsyncWithDrawing read;
            // The extension check ignores case, and any extension other than .dwg or .dxf returns
            // without reading.
            if (Definition.SourceFile.Value.ToLower().EndsWith(".dwg"))
                read = new ReadAutodesk(Definition.SourceFile);
            else if (Definition.SourceFile.Value.ToLower().EndsWith(".dxf"))
                read = new ReadDXF(Definition.SourceFile)
                       {
                       SkipLayouts = true, 
                       ExplodeDimensions = false,
                       Simplify = true
                       };
            else
                return;

            read.DoWork();

            // An empty read keeps the previous caches and styles and does not raise AfterReload.
            if (read.Entities == null || read.Entities.Length == 0)
                return;
            Layers = read.Layers;
            LineTypes = read.LineTypes;
            TextStyles = read.TextStyles;
            HatchPatterns = read.HatchPatterns;

            // All three entity caches are cleared here before the new entities are added.
            ReadEntities.Clear();
            ReadTextEntities.Clear();
            ReadDimensionEntities.Clear();
            Design d = Model.Viewport;
            // The drawing's styles are registered on the viewport design only while conversion
            // runs, since text conversion receives that design. They are removed again afterwards.
            StyleCollection s = new StyleCollection(read.Layers, read.LineTypes, read.TextStyles, read.HatchPatterns, read.Materials);
            s.AddTo(d);

            List<Entity> ents = read.Entities.FlattenBlockReferences(read.Blocks, linearUnitsType.Unitless);
            // MultilineText is dropped before conversion, so it never reaches the text cache.
            ents.RemoveAll(ent => ent is MultilineText); //These are removed because in the converted versions, they are spaced weirdly.
            // Conversion starts with both flags false, and the recursion sets them for text and
            // dimension pieces.
            ConvertEntities(d, ents, false, false);
            FixEntities(ReadEntities);
            FixEntities(ReadTextEntities);
            FixEntities(ReadDimensionEntities);

            s.RemoveFrom(d);
            m_LastReadDate = DateTime.Now;

            w.Stop();

            if (AfterReload != null)
                AfterReload(this, EventArgs.Empty);
        }

        /// <summary>
        /// When both flags are set, this overload files the entity as a dimension.
        /// </summary>
        private void AddToRead(Entity ent, Boolean text, Boolean dimension)
        {
            if (dimension)
                this.ReadDimensionEntities.Add(ent);
            else
            {
                if (text)
                    this.ReadTextEntities.Add(ent);
                else
                    ReadEntities.Add(ent); 
            }                
        }
        /// <summary>
        /// This overload checks text first, so with both flags set the entities go to the text
        /// cache.
        /// </summary>
        private void AddToRead(IEnumerable<Entity> ent, Boolean text, Boolean dimension)
        {
            if (text)
                this.ReadTextEntities.AddRange(ent);
            else
            {
                if (dimension)
                    this.ReadDimensionEntities.AddRange(ent);
                else
                    ReadEntities.AddRange(ent);
            }  
        }

        /// <summary>
        /// The loop runs backwards so that inserting segments at index i never shifts entries it
        /// has not visited yet. For example, a curve at index 3 with 4 segments is replaced by the
        /// segments at indices 3 to 6, and the loop continues at 2. Each segment copies the curve's
        /// layer so layer filtering still applies to it.
        /// </summary>
        private void FixEntities(List<Entity> entities)
        {
            //Break curves into their bezier segments
            //These cause issues somewhere down the line for some reason
            for (int i = entities.Count - 1; i >= 0; --i)
            {
                Curve c = entities[i] as Curve;
                if (c != null)
                {
                    Curve[] s = c.GetBezierSegments();
                    if (s.Length > 1)
                    {
                        entities.RemoveAt(i);
                        s.ForEach(sc => sc.LayerName = c.LayerName);
                        entities.InsertRange(i, s);
                    }
                }
            }

            //Reset LineType/Material References - we need to do this, because we don't really support
            //linetypes/materials, and the definitions would not be available anyway.
            foreach (Entity ent in entities)
            {
                ent.LineTypeName = null;
                ent.MaterialName = null;
            }
        }

        /// <summary>
        /// Recursively reduces each entity to simple curve types and files it into a cache.
        /// Composite curves, dimensions, text and leaders are broken into parts that carry the
        /// parent's layer and go through the same dispatch. Polylines and triangles become lines,
        /// hatches are dropped, and other curves become NURBS. Entities that are not curves are not
        /// added.
        /// </summary>
        private void ConvertEntities(Design design, List<Entity> entities, Boolean text, Boolean dimension)
        {
            foreach (Entity e in entities)
            {
                CompositeCurve cc = e as CompositeCurve;
                if (cc != null)
                {
                    // Each member curve is cast to Entity and takes the composite's layer before
                    // being dispatched again.
                    List<Entity> ents = cc.CurveList.ConvertAll(
                        delegate(ICurve c) { return (Entity)c; });
                    foreach (Entity en in ents)
                        en.LayerName = cc.LayerName;
                    ConvertEntities(design, ents, text, dimension);
                }
                else if (e is Line || e is Point || e is Arc || e is Circle || e is Curve || e is Ellipse)
                    AddToRead(e, text, dimension);
                else
                {
                    LinearPath lp = e as LinearPath;
                    if (lp != null)
                    {
                        // Polyline segments follow the text or dimension flag. A path with n
                        // vertices gives n-1 lines, and closing is not added.
                        for (Int32 i = 0; i < lp.Vertices.Length - 1; i++)
                            AddToRead(new Line(lp.Vertices[i], lp.Vertices[i + 1]) { LayerName = lp.LayerName }, text, dimension);
                    }
                    else
                    {
                        Triangle tri = e as Triangle;
                        if (tri != null)
                        {
                            // The three edges form a closed loop back to the first vertex.
                            AddToRead(new Line(tri.Vertices[0], tri.Vertices[1]) { LayerName = tri.LayerName }, text, dimension);
                            AddToRead(new Line(tri.Vertices[1], tri.Vertices[2]) { LayerName = tri.LayerName }, text, dimension);
                            AddToRead(new Line(tri.Vertices[2], tri.Vertices[0]) { LayerName = tri.LayerName }, text, dimension);
                        }
                        else
                        {
                            Dimension dim = e as Dimension;
                            if (dim != null)
                            {
                                // Pieces of a dimension are always converted with dimension set to
                                // true. Text inside a dimension therefore reaches AddToRead with
                                // both flags true and is filed as a dimension.
                                List<Entity> ents = dim.Explode().ToList();
                                foreach (Entity en in ents)
                                    en.LayerName = dim.LayerName;
                                ConvertEntities(design, ents.ToList(), text, true);
                            }
                            else
                            {
                                Text txt = e as Text;
                                if (txt != null)
                                {
                                    // Text becomes curves and is dispatched with text set to true,
                                    // so the resulting curves land in the text cache unless they
                                    // belong to a dimension.
                                    IEnumerable<Entity> ents = txt.ConvertToCurves(design).Select(c => (Entity)c);
                                    foreach (Entity en in ents)
                                        en.LayerName = txt.LayerName;
                                    ConvertEntities(design, ents.ToList(), true, dimension);
                                }
                                else //There is no convert-to-nurbs function in the library for hatches, because unions & intersections are hard. Since we don't want these, we'll
                                    //just do nothing
                                    if (!(e is Hatch))
                                    {
                                        Leader dimL = e as Leader;
                                        if (dimL != null)
                                        {
                                            // Leader parts keep the caller's text and dimension
                                            // flags.
                                            Entity[] ents = dimL.Explode();
                                            foreach (Entity en in ents)
                                                en.LayerName = dimL.LayerName;
                                            ConvertEntities(design, ents.ToList(), text, dimension);
                                        }
                                        else if (e is ICurve) //Convert to nurbs form - this gets points, vectors, etc.
                                        {
                                            // Fallback for every remaining curve entity. Non-curve
                                            // entities are skipped.
                                            Curve nurbs = ((ICurve)e).GetNurbsForm();
                                            nurbs.LayerName = e.LayerName;
                                            AddToRead(nurbs, text, dimension);
                                        }
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the file only if it is stale, then lays the filtered entities on Plane.XY. The
        /// entities added on the previous compute are deleted from the sketch first, and the
        /// feature's entity list is replaced so the next compute removes this batch.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            ReloadFile(false);

            // The parent is cast to Sketch with "as" and used below without a null check.
            Sketch sketch = this.Parent as Sketch;

            List<Entity> ents = GetFilteredEntities(Plane.XY);

            foreach (Entity ent in this.Entities.OwnedEntities)
                sketch.SketchEntity.DeleteEntity(ent);
            foreach (Entity ent in ents)
                sketch.SketchEntity.AddEntity(ent);

            this.Entities.Clear();
            this.Entities.AddRange(ents);
        }

        public List<Entity> GetPreviewEntities(Plane sketchPlane)
        {
            // Uses the same reload and filtering as OnCompute but for any plane, and leaves the
            // sketch untouched.
            ReloadFile(false);
            List<Entity> ents = GetFilteredEntities(sketchPlane);
            return ents;
        }

        #region Serialization

        public SketchACADImportFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Builds the definition from the same "Definition" child that ConvertToXElement
            // writes.
            Definition = new SketchACADImportDefinition(elmt.Element("Definition"), ctx);
            // A path change resets the read stamp so the next compute rereads. This is wired up
            // in both constructors.
            this.Definition.SourceFile.Changed += new EventHandler(SourceFile_Changed);
        }

        /// <summary>
        /// Only a CADModelSerializationContext is accepted. The output is the base element plus a
        /// "Definition" child.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
                throw new Exception("SketchACADImportFeature can only be serialized in a CADModelSerializationContext!");

            XElement me = base.ConvertToXElement(cadCtx);

            if (Definition != null)
                me.Add(Definition.ConvertToXElement("Definition", ctx));

            return me;
        }

        #endregion

        /// <summary>
        /// Geometry is always included, while text and dimensions are added only when their import
        /// flags are set. Entities on a layer listed in FilteredLayers are skipped. Each kept
        /// entity is cloned, moved by the transform of a frame built from the plane, and has its
        /// layer name cleared.
        /// </summary>
        private List<Entity> GetFilteredEntities(Plane sketchPlane)
        {
            Frame frame = new Frame(sketchPlane);
            Transformation t = frame.GetTransform();

            List<Entity> ents = new List<Entity>();
            for (int i = 0; i < ReadEntities.Count; i++)
            {
                Entity e = ReadEntities[i];
                if (!Definition.FilteredLayers.Contains(e.LayerName))
                {
                    e = e.Clone() as Entity;
                    e.TransformBy(t);
                    // The layer is cleared only after the filter test, so the output does not
                    // carry the drawing's layer names.
                    e.LayerName = null;
                    ents.Add(e);
                }
            }

            if (Definition.ImportText)
                for (int i = 0; i < ReadTextEntities.Count; i++)
                {
                    Entity e = ReadTextEntities[i];
                    if (!Definition.FilteredLayers.Contains(e.LayerName))
                    {
                        e = e.Clone() as Entity;
                        e.TransformBy(t);
                        e.LayerName = null;
                        ents.Add(e);
                    }
                }

            if (Definition.ImportDimensions)
                for (int i = 0; i < ReadDimensionEntities.Count; i++)
                {
                    Entity e = ReadDimensionEntities[i];
                    if (!Definition.FilteredLayers.Contains(e.LayerName))
                    {
                        e = e.Clone() as Entity;
                        e.TransformBy(t);
                        e.LayerName = null;
                        ents.Add(e);
                    }
                }
            return ents;
        }

        /// <summary>
        /// Resetting to MinValue makes the next non-forced reload read the new file even if it is
        /// older than the last read.
        /// </summary>
        private void SourceFile_Changed(object sender, EventArgs e)
        {
            this.m_LastReadDate = DateTime.MinValue;
        }
    }
}
