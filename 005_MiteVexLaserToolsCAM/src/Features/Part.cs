/*
 * Represents an ablated component that owns its imported entities and controls how they are shown
 * and turned into collision meshes. Flags for sketch curves, sketch points, 3D curves and
 * construction curves, together with per-layer switches, all feed ApplyCurveVisibility. It
 * recalculates the visibility of each owned curve when a flag or layer changes, when the part
 * changes and when a replacement copies display state. The edge display mode is pushed to every
 * BrepWithIDs entity. Flags, mode and switched-off layers round-trip through XML attributes and a
 * SketchCurveLayers element, and the loading constructor reads them before entities are
 * re-imported or shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAM.Features
{
    /// <summary>
    /// Parts are ACAMComponents that get ablated. They always own their entities.
    /// </summary>
    public class Part : ACAMComponent
    {
        #region Private fields
        /// <summary>
        /// Holds the enum's default value until it is set or read from XML.
        /// </summary>
        private BrepWithIDs.EdgeDisplay m_EdgeDisplayMode;

        /// <summary>
        /// Shared by all parts; the constructors assign this list itself to ValidEntityTypes.
        /// </summary>
        private static List<Type> s_ValidPartEntities = new List<Type>() { typeof(Brep), typeof(Mesh), typeof(Surface), typeof(Point), typeof(ICurve) };

        public static readonly string SketchCurveTag = EntityUtil.SketchCurveTag;
        public static readonly string ConstructionCurveTag = EntityUtil.ConstructionCurveTag;

        private bool m_ShowSketchCurves = true;
        private bool m_ShowSketchPoints = true;
        // Curves of the part itself, everything that is not part of a loaded sketch
        private bool m_Show3DCurves = true;

        /// <summary>
        /// Defaults to false, so construction curves start hidden even while sketch curves are
        /// shown.
        /// </summary>
        private bool m_ShowConstructionCurves;

        // Layers of the sketch curves which are switched off (by layer name, case-insensitive)
        private Dictionary<string, bool> m_LayerVisibility = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Readonly, but the XML loading constructor can still set it to false, which switches
        /// sketch explosion off for loaded parts.
        /// </summary>
        private readonly bool m_ExplodeSketches = true;

        // Override to true for types which should always explode the sketches into thier composite curves
        protected override bool ExplodeSketches { get { return m_ExplodeSketches; } }
        protected override bool KeepSketchConstructionCurves { get { return true; } }

        public bool ShowSketchCurves
        {
            get { return m_ShowSketchCurves; }
            set
            {
                // An unchanged value returns early, so visibility is not recomputed for nothing.
                if (m_ShowSketchCurves == value) return;
                m_ShowSketchCurves = value;
                ApplyCurveVisibility();
            }
        }

        public bool ShowSketchPoints
        {
            get { return m_ShowSketchPoints; }
            set
            {
                if (m_ShowSketchPoints == value) return;
                m_ShowSketchPoints = value;
                ApplyCurveVisibility();
            }
        }

        public bool Show3DCurves
        {
            get { return m_Show3DCurves; }
            set
            {
                if (m_Show3DCurves == value) return;
                m_Show3DCurves = value;
                ApplyCurveVisibility();
            }
        }

        public bool ShowConstructionCurves
        {
            get { return m_ShowConstructionCurves; }
            set
            {
                if (m_ShowConstructionCurves == value) return;
                m_ShowConstructionCurves = value;
                ApplyCurveVisibility();
            }
        }

        // True if the part has sketch curves at all, lets the context menu show or hide its entries
        public bool HasSketchCurves
        {
            get
            {
                // Stops at the first match; construction curves count as sketch curves here.
                foreach (Entity ent in this.Entities.OwnedEntities)
                    if (EntityUtil.IsSketchOrConstructionCurve(ent))
                        return true;
                return false;
            }
        }

        // True if the part has curves at all which are not part of a sketch
        public bool Has3DCurves
        {
            get
            {
                // Sketch and construction curves are excluded, and any other ICurve counts.
                foreach (Entity ent in this.Entities.OwnedEntities)
                    if (ent is ICurve && !EntityUtil.IsSketchOrConstructionCurve(ent))
                        return true;
                return false;
            }
        }
        /// <summary>
        /// Sets each owned entity's visibility from the flags. Construction curves need both
        /// ShowConstructionCurves and ShowSketchCurves, sketch points need ShowSketchPoints and
        /// ShowSketchCurves, other sketch curves need ShowSketchCurves, and non-sketch curves
        /// follow Show3DCurves. For example, with ShowSketchCurves false every construction curve
        /// and sketch point is hidden, whatever their own flags say.
        /// </summary>
        private void ApplyCurveVisibility()
        {
            // Reused across iterations; TryGetCurveLayer fills it by ref and only reads it after a
            // true return.
            string layerName = null;
            // Marks a curve which is part of a loaded sketch, regardless of its layer
            bool isSketchCurve;
            bool isSketch3DCurve;
            bool isVisible;
            // Curves may be tagged as both sketch and construction
            foreach (Entity ent in this.Entities.OwnedEntities)
            {
                bool isConstructionCurve = EntityUtil.IsConstructionCurve(ent);
                // A construction curve always counts as a sketch curve, which is why the
                // construction branch is tested first.
                isSketchCurve = isConstructionCurve || EntityUtil.IsSketchCurve(ent);
                // Only non-sketch curves can be sketch 3D curves; they take the Show3DCurves
                // branch but are still subject to layer switches.
                isSketch3DCurve = !isSketchCurve && EntityUtil.IsSketch3DCurve(ent);

                if (isConstructionCurve)
                    isVisible = m_ShowConstructionCurves && m_ShowSketchCurves;
                else if (isSketchCurve && ent is devDept.Eyeshot.Entities.Point)
                    isVisible = m_ShowSketchPoints && m_ShowSketchCurves;
                else if (isSketchCurve)
                    isVisible = m_ShowSketchCurves;
                else
                {
                    // Non-curve entities such as Breps and meshes are skipped, so their visibility
                    // is left untouched.
                    if (!(ent is ICurve)) continue;
                    isVisible = m_Show3DCurves;
                }

                // One curve of a mixed sketch may be on a layer which is switched off on its own
                if ((isSketchCurve | isSketch3DCurve) & isVisible && EntityUtil.TryGetCurveLayer(ent, ref layerName))
                    isVisible = GetLayerVisible(layerName);

                // The layer switch is consulted only when the flags already allow the curve, so a
                // visible layer never reveals a curve that its flags hide.
                SetEntityVisibility(ent, isVisible);
            }
        }

        // The layers of the sketch curves, in the order they are found
        public List<string> SketchCurveLayers
        {
             // Sketch and construction curves share one list of layers.
             get { return CurveLayers(ent => EntityUtil.IsSketchOrConstructionCurve(ent)); }
        }

        // The layers of the 3D curves of a sketch
        public List<string> Curve3DLayers
        {
            get { return CurveLayers(ent => EntityUtil.IsSketch3DCurve(ent)); }
        }

        // The layer names of the curves which are accepted by the function, each listed once
        private List<string> CurveLayers(Func<Entity, bool> accept)
        {
            // The list keeps the order in which layers are first seen, while the case-insensitive
            // set drops repeats; e.g. 'Cut' then 'CUT' yields only 'Cut'.
            List<string> layers = new List<string>();
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            string layerName = null;
            foreach (Entity ent in this.Entities.OwnedEntities)
                if (accept(ent) && EntityUtil.TryGetCurveLayer(ent, ref layerName) && seen.Add(layerName))
                    layers.Add(layerName);
            return layers;
        }

        // True if the curve layer is displayed, layers which have never been switched off count as visible too
        public bool GetLayerVisible(string layerName)
        {
            bool visible;
            // A null or empty name counts as visible, and a stored name is hidden only when its
            // entry is false.
            return string.IsNullOrEmpty(layerName) || !m_LayerVisibility.TryGetValue(layerName, out visible) || visible;
        }

        public void SetLayerVisible(string layerName, bool visible)
        {
            // Null, empty or unchanged requests return early; showing a layer removes its entry,
            // so the dictionary only ever holds false values.
            if (string.IsNullOrEmpty(layerName) || GetLayerVisible(layerName) == visible) return;
            if (visible)
                m_LayerVisibility.Remove(layerName);
            else
                m_LayerVisibility[layerName] = false;
            // The curves are recomputed because the change may hide or reveal curves on that
            // layer.
            ApplyCurveVisibility();
        }
        #endregion
        #region Constructors

        // Creating from the Project pane
        public Part(string name, Project proj, string sourceFile, MiteVex.LaserTools.Core.Geometry.Frame importTransform)
            : base(name, proj, sourceFile, importTransform, true, true) // Parts always own their entities
        {
            ValidEntityTypes = s_ValidPartEntities;
            this.Changed += Part_Changed;
        }

        private void Part_Changed(object sender, EventArgs e)
        {
            // Only the part's own change events trigger the refresh; events raised with another
            // sender are ignored.
            if (sender != this)
                return;   
            
            // The display state is reapplied before Entities.Regen, so the regeneration works on
            // the updated visibility and edge mode.
            ApplyEdgeDisplayMode();
            ApplyCurveVisibility();
            Entities.Regen(0.1, this.Project.Viewport);

            // Generate a mesh from the entities for collision detection
            ColliderMeshes = Entities.OwnedEntities.OfType<Brep>().Select<Brep, Mesh>(
                               pb => pb.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true)).ToList();
            // Surfaces are appended after the Brep meshes and meshed plain rather than smooth;
            // other entity types get no collider mesh, and the list is rebuilt on each change.
            ColliderMeshes.AddRange(Entities.OwnedEntities.OfType<Surface>().Select<Surface, Mesh>(ent => ent.ConvertToMesh(0, 0, Mesh.natureType.Plain, false)));
        }

        public BrepWithIDs.EdgeDisplay EdgeDisplayMode
        {
            get { return m_EdgeDisplayMode; }
            set
            {
                // Setting the same mode neither reapplies the mode nor raises
                // EdgeDisplayModeChanged.
                if (m_EdgeDisplayMode == value) return;
                m_EdgeDisplayMode = value;
                ApplyEdgeDisplayMode();
                EdgeDisplayModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EdgeDisplayModeChanged;

        private void ApplyEdgeDisplayMode()
        {
            foreach (BrepWithIDs pb in Entities.OwnedEntities.OfType<BrepWithIDs>())
                pb.EdgeDisplayMode = m_EdgeDisplayMode;
        }

        // A replacing part inherits the appearance of the part it replaces, bodies hidden in the old part stay hidden
        internal void CopyDisplayState(PartReplacement replacement)
        {
            // Acts only when this part is the replacement's new part; a null replacement returns
            // here as well.
            if (replacement?.NewPart != this)
                return;
            Part oldPart = replacement?.OldPart;
            if (oldPart == null || oldPart == this)
                return;

            this.Visible = oldPart.Visible;
            this.Transparent = oldPart.Transparent;
            this.EdgeDisplayMode = oldPart.EdgeDisplayMode;
            // The dictionary is copied, so later layer switches on either part do not affect the
            // other.
            m_LayerVisibility = new Dictionary<string, bool>(oldPart.m_LayerVisibility, StringComparer.OrdinalIgnoreCase);
            // The EdgeDisplayMode setter has already applied the edges, but curves need an
            // explicit pass because the layer dictionary was replaced directly rather than through
            // SetLayerVisible.
            ApplyCurveVisibility();
            foreach (KeyValuePair<Brep, Brep> mapped in replacement.BodyMapping)
            {
                Brep oldBody = mapped.Key;
                Brep newBody = mapped.Value;
                // Only bodies hidden in the old part are hidden in the new one; visible and
                // identical mappings are left as they are.
                if (oldBody != null && newBody != null && oldBody != newBody && oldBody.Visible == false)
                    SetEntityVisibility(newBody, false);
            }
        }

        // Bare Visible = false is not enough, EntityVisible ANDs the decision of the enclosing BlockRefs.
        public void SetEntityVisibility(Entity body, bool visible)
        {
            // A null body is ignored; without a BlockRef, only the entity's own Visible flag is
            // set.
            if (body == null)
                return;
            body.Visible = visible;
            BlockReference blockRef = this.Entities.BlockRef;
            if (blockRef == null)
                return;
            // The stack holds only the part's block reference and is handed to SetVisibility with
            // the same value.
            Stack<BlockReference> stack = new Stack<BlockReference>();
            stack.Push(blockRef);
            body.SetVisibility(visible, stack);
        }

        private void ReadEdgeDisplayMode(XElement elmt)
        {
            // A missing or unparsable attribute keeps the current mode.
            XAttribute? modeAttr = elmt.Attribute("EdgeDisplayMode");
            if (modeAttr != null &&
                Enum.TryParse<BrepWithIDs.EdgeDisplay>(modeAttr.Value, out BrepWithIDs.EdgeDisplay mode))
            {
                m_EdgeDisplayMode = mode;
            }
        }

        private void ReadCurveVisibility(XElement elmt)
        {
            // Each flag keeps its field default when its attribute is missing or is not a valid
            // bool.
            ReadFlag(elmt, "ShowSketchCurves", ref m_ShowSketchCurves);
            ReadFlag(elmt, "ShowSketchPoints", ref m_ShowSketchPoints);
            ReadFlag(elmt, "Show3DCurves", ref m_Show3DCurves);
            ReadFlag(elmt, "ShowConstructionCurves", ref m_ShowConstructionCurves);
            ReadLayerVisibility(elmt);
        }

        private void ReadLayerVisibility(XElement elmt)
        {
            // Only entries saved as Visible=false are restored, which matches the save side;
            // unnamed entries and true values are skipped.
            XElement layersSec = elmt.Element("SketchCurveLayers");
            if (layersSec == null) return;
            foreach (XElement layerElmt in layersSec.Elements("Layer"))
            {
                XAttribute nameAttr = layerElmt.Attribute("Name");
                if (nameAttr == null || string.IsNullOrEmpty(nameAttr.Value)) continue;
                XAttribute visibleAttr = layerElmt.Attribute("Visible");
                bool visible;
                if (visibleAttr != null && bool.TryParse(visibleAttr.Value, out visible) && !visible)
                    m_LayerVisibility[nameAttr.Value] = false;
            }
        }

        private static void ReadFlag(XElement elmt, string name, ref bool target)
        {
            XAttribute attr = elmt.Attribute(name);
            bool value;
            if (attr != null && bool.TryParse(attr.Value, out value))
                target = value;
        }

        // Loading from File or from the.Clone Function
        public Part(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx, true, true) // Parts always own their entities
        {
            // Field initializers run before the base constructor, so ExplodeSketches still reads
            // true during the base constructor's work.
            m_ExplodeSketches = false;  // Part alraedy handles sketches
            ValidEntityTypes = s_ValidPartEntities;
            // Saved display state is read before the entities are re-imported or the state is
            // applied below.
            ReadEdgeDisplayMode(elmt);
            ReadCurveVisibility(elmt);

            // mdl is null when the document definition does not provide a viewport.
            DocumentModel mdl = (ctx.Doc.Definition as IDataModelWithViewport)?.Viewport;
            this.Changed += Part_Changed;
            // Without LastUpdate the entities are re-imported: a resolution hint for the source
            // file redirects Replace to the hinted file, an entity index offset on load forces
            // Replace from the same file, and otherwise Reload runs with no search directories.
            if (elmt.Attribute("LastUpdate") == null)
            {
                string hintFile;
                if (ctx.FileResolutionHints.TryGetValue(this.SourceFile, out hintFile))
                    this.Replace(this.SourceFile, hintFile, ctx, false, mdl, null);
                else if (ctx.FeatureEntityIndexOffsetOnLoad)
                    this.Replace(this.SourceFile, this.SourceFile, ctx, false, mdl, null);
                else
                    this.Reload(new List<string>(), false, mdl, null);
            }
            else
            {
                // Entities were loaded with the element, so the saved display state and the
                // collision meshes need applying.
                ApplyEdgeDisplayMode();
                ApplyCurveVisibility();
                ColliderMeshes = Entities.OwnedEntities.OfType<Brep>().Select<Brep, Mesh>(
                                   pb => pb.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true)).ToList();
                ColliderMeshes.AddRange(Entities.OwnedEntities.OfType<Surface>().Select<Surface, Mesh>(ent => ent.ConvertToMesh(0, 0, Mesh.natureType.Plain, false)));
            }
        }

        // From importing parts
        public Part(string name, Project proj, string sourceFile, MiteVex.LaserTools.Core.Geometry.Frame importTransform, List<Entity> entities, List<AFeature> features)
            : base(name, proj, sourceFile, importTransform, entities, features, true, true)
        {
            ValidEntityTypes = s_ValidPartEntities; 
            this.Changed += Part_Changed;
        }
        #endregion
        #region Properties

        /// <summary>
        /// List of meshes (extracted from ownedentities (BReps and Surfaces)) to be consumed by the collision detection.
        /// </summary>
        public List<Mesh> ColliderMeshes { get; protected set; }
        #endregion
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement element = base.ConvertToXElement(ctx);
            // Each display flag is written as an attribute that ReadEdgeDisplayMode and
            // ReadCurveVisibility read back.
            element.SetAttributeValue("EdgeDisplayMode", m_EdgeDisplayMode.ToString());
            element.SetAttributeValue("ShowSketchCurves", m_ShowSketchCurves);
            element.SetAttributeValue("ShowSketchPoints", m_ShowSketchPoints);
            element.SetAttributeValue("Show3DCurves", m_Show3DCurves);
            element.SetAttributeValue("ShowConstructionCurves", m_ShowConstructionCurves);
            // The layer section is written only when some layer is switched off; because only
            // false entries are stored, every Layer written has Visible=false.
            if (m_LayerVisibility.Count > 0)
            {
                XElement layersElmt = new XElement("SketchCurveLayers");
                foreach (KeyValuePair<string, bool> kv in m_LayerVisibility)
                {
                    XElement layerElmt = new XElement("Layer");
                    layerElmt.SetAttributeValue("Name", kv.Key);
                    layerElmt.SetAttributeValue("Visible", kv.Value);
                    layersElmt.Add(layerElmt);
                }
                element.Add(layersElmt);
            }
            return element;
        }
    }
}
