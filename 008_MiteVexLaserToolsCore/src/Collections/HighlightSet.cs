/*
 * Groups selected items so they share one highlight color, line width, material and visibility in
 * a viewport. A whole entity is restyled in place, with its previous display state saved in
 * EntityDisplayInfo. Edges, vertices and sketch curves get a separate overlay entity added to the
 * viewport. Faces are recolored on their own Brep, with the previous color saved. The static
 * s_SetsByItem lists, per item, every set holding it in the order they added it. For faces, only
 * the last set in that list paints. Removing an item from an earlier set hands its saved state to
 * the next set, so the colors unwind in order. The batch Add, Remove and Clear methods collect the
 * Breps they touch and compile each one once.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using MiteVex.LaserTools.Core.Geometry;
using System;

namespace MiteVex.LaserTools.Core.Collections
{
    public class HighlightSet : IEnumerable<SelectedItem>
    {
        /// <summary>
        /// Every constructed set registers itself here, and the finalizer takes it out again.
        /// </summary>
        private static List<HighlightSet>                                        s_ActiveSets  = new List<HighlightSet>();
        /// <summary>
        /// Items are matched with SelectedItemComparer, not by reference. Each list is in the order
        /// the sets were added, and the last entry is the set whose face color is on screen.
        /// </summary>
        private static Dictionary<SelectedItem, List<HighlightSet>> s_SetsByItem  = new Dictionary<SelectedItem, List<HighlightSet>>(new MiteVex.LaserTools.Core.Selection.SelectedItemComparer());

        /// <summary>
        /// Starts false, but the constructor sets Visible to true through the property.
        /// </summary>
        private bool                          m_Visible     = false;
        private float?                        m_LineWidth   = null;
        private Color?                        m_Color       = null;
        private Material                      m_Material    = null;

        private HashSet<SelectedItem>                                  m_Items       = new HashSet<SelectedItem>(new MiteVex.LaserTools.Core.Selection.SelectedItemComparer());
        /// <summary>
        /// Holds each item's display state from before this set styled it. Remove uses it to
        /// restore that state, or passes it on to the next set.
        /// </summary>
        private Dictionary<SelectedItem, EntityDisplayInfo>            m_DisplayInfo = new Dictionary<SelectedItem, EntityDisplayInfo>();
        /// <summary>
        /// Maps a sub-item to the overlay entity this set added to the viewport for it. Items
        /// present here are styled through the overlay instead of their own entity.
        /// </summary>
        private Dictionary<SelectedItem, Entity>                       m_RenderEntities = new Dictionary<SelectedItem, Entity>(new MiteVex.LaserTools.Core.Selection.SelectedItemComparer());
        /// <summary>
        /// Holds the color each face had before this set painted it. If another set had already
        /// painted the face, that set's color is what gets stored.
        /// </summary>
        private Dictionary<SelectedFace, Color?>                       m_FaceColors     = new Dictionary<SelectedFace, Color?>(new MiteVex.LaserTools.Core.Selection.SelectedItemComparer());

        private DocumentModel                                          m_Viewport;

        public HighlightSet(DocumentModel viewport)
        {
            m_Viewport = viewport;
            m_Color = null;
            this.Count = 0;
            s_ActiveSets.Add(this);
            // Going through the property runs ApplyColor() over the current items, which are still
            // empty at this point.
            Visible = true;
        }

        ~HighlightSet()
        {
            s_ActiveSets.Remove(this);
        }

        /// <summary>
        /// Returns null when the item is already in the set. The batch overloads use that null to
        /// count only the items actually added.
        /// </summary>
        public SelectedItem Add(SelectedItem e, bool debugPrint = false, bool autoCompile = true)
        {

            if (m_Items.Contains(e))
                return null;

            if (e is SelectedFace selface && debugPrint)
            {
                var face = (selface.Item as Brep).Faces[selface.Index];
            }

            m_Items.Add(e);

            // For a whole entity, the display state is captured before ApplyColor overwrites the
            // entity's own properties.
            if (!(e is SelectedSubItem))
            {
                m_DisplayInfo.Add(e, new EntityDisplayInfo(e));
                ApplyColor(e);
            }
            else
            {
                SelectedSubItem subItem = e as SelectedSubItem;
                // Overlay entities live at the top level of the viewport. Each one is moved by the
                // transformation built from e.Parents so that it appears where the sub-item sits
                // inside its parents.
                var tf = EntityUtil.GetTransformation(e.Parents);

                //= Handle Edges
                if (subItem is SelectedEdge edge)
                {
                    Entity highlightCurveEntity = new HighlightLinearPath(edge.GetEdge().Curve, 0.01);
                    highlightCurveEntity.TransformBy(tf);
                    m_DisplayInfo.Add(edge, new EntityDisplayInfo(highlightCurveEntity));
                    // Registering the overlay here is what lets Remove take it back out of the
                    // viewport and lets ApplyColor restyle it.
                    m_RenderEntities.Add(edge, highlightCurveEntity);
                    ApplyColor(edge);
                    m_Viewport.Entities.Add(highlightCurveEntity);
                }
                //= Handle Face
                else if (subItem is SelectedFace face)
                {
                    var faceObj = face.GetFace();

                    // The face's current color is stored before painting. Example: set A paints a
                    // face red and set B then paints it blue. B stores red, so removing B brings
                    // back red rather than the face's original color.
                    m_FaceColors.Add(face, faceObj.GetColor());
                    faceObj.SetColor(Color);

                    var brep = face.Item as Brep;

                    // Marks the Brep for partial regeneration. The batch Add passes autoCompile
                    // false and compiles each Brep once itself.
                    brep.RegenMode = regenType.Partial;
                    if (autoCompile)
                    {
                        var param = new CompileParams(m_Viewport);
                        brep.Compile(param);
                    }
                }
                //= Handle Vertex
                else if (subItem is SelectedVertex vertex)
                {
                    // A vertex's size and color are fixed when the snap point is created, falling
                    // back to 8 and yellow when they are unset. ApplyColor is not called for it
                    // here.
                    Entity vertexEntity = SnapUtil.CreateVertexSnapPoint(vertex.GetVertex().Copy(), PointSize.HasValue ? PointSize.Value : 8, Color.HasValue ? Color.Value : System.Drawing.Color.Yellow);
                    vertexEntity.TransformBy(tf);
                    m_DisplayInfo.Add(vertex, new EntityDisplayInfo(vertexEntity));
                    m_Viewport.Entities.Add(vertexEntity);
                    m_RenderEntities.Add(vertex, vertexEntity);
                }
                //= Handle Sketch Curve
                else if (subItem is SelectedSketchCurve crv)
                {
                    Entity curveEntity = MiteVex.LaserTools.Core.Selection.SelectedItemExtensions.GetCurve(crv, true) as Entity;
                    curveEntity.TransformBy(tf);
                    m_DisplayInfo.Add(crv, new EntityDisplayInfo(curveEntity));
                    m_RenderEntities.Add(crv, curveEntity);
                    ApplyColor(crv);
                    m_Viewport.Entities.Add(curveEntity);
                }
                
            }
                

            

            // Registration happens after styling. Appending to the end makes this set the last one
            // for the item.
            AddToDictionary(e, this);

            Count++;

            return e;
            

        }

        /// <summary>
        /// Each item is added with autoCompile off, and every Brep behind an added item is
        /// collected. Example: five faces of one Brep cause one compile instead of five. Without
        /// autoCompile the Breps are only marked for partial regeneration, and the caller compiles
        /// them.
        /// </summary>
        public System.Collections.Generic.List<SelectedItem> Add(IEnumerable<SelectedItem> ents, bool debugPrint = false, bool autoCompile = true)
        {
            // Store each face brep separately, so we only compile it once!
            var affectedBreps = new HashSet<Brep>();

            var added = new System.Collections.Generic.List<SelectedItem>();
            foreach (var ent in ents)
            {
                var ret = Add(ent, debugPrint, autoCompile: false);
                if (ret != null)
                {
                    added.Add(ret);

                    if (ret.Item is Brep tes2)
                    {
                        affectedBreps.Add(tes2);
                    }
                }
            }


            if (autoCompile)
            {
                var param = new CompileParams(m_Viewport);
                foreach (var brep in affectedBreps)
                {
                    brep.Compile(param);
                }
            }
            else
            {
                foreach (var brep in affectedBreps)
                {
                    brep.RegenMode = regenType.Partial;
                }
            }

            return added;
        }

        /// <summary>
        /// Returns a snapshot of the items as they were before clearing, or null if the snapshot
        /// itself failed.
        /// </summary>
        public List<SelectedItem> Clear(bool autoCompile = true)
        {
            System.Collections.Generic.List<SelectedItem> rv = null;
            try
            {
                rv = m_Items.ToList();
                // The face Breps are gathered before the removal loop, because the loop empties
                // m_Items.
                var affectedBreps = new HashSet<Brep>();
                foreach (var item in m_Items)
                {
                    if (item is SelectedFace)
                    {
                        if (item.Item is Brep brep) affectedBreps.Add(brep);
                    }
                }

                // Each Remove takes its item out of m_Items, so this loop ends. Remove also
                // restores colors or hands the saved state to the next set for each item.
                while (m_Items.Count > 0)
                    Remove(m_Items.First(), autoCompile: false, debugPrint: false);

                m_Items.Clear();
                m_DisplayInfo.Clear();
                Count = 0;

                if (autoCompile)
                {
                    var param = new CompileParams(m_Viewport);
                    foreach (var brep in affectedBreps)
                    {
                        
                        brep.Compile(param);
                    }
                }
                else
                {
                    foreach (var brep in affectedBreps)
                    {
                        brep.RegenMode = regenType.Partial;
                    }
                }


            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed. The returned snapshot may then describe items
                // that were only partly removed.
                Log.Error(ex, "Could not clear highlight.");
            }

            return rv;
        }

        public void Compile()
        {
        }

        public IEnumerator<SelectedItem> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        /// <summary>
        /// Returns null when the item is not in this set. Otherwise it restores the item's look, or
        /// hands the saved state to the next set holding the item.
        /// </summary>
        public SelectedItem Remove(SelectedItem e, bool debugPrint = false, bool autoCompile = true)
        {
            if (!m_Items.Contains(e))
                return null;

            // The lookup always succeeds for a contained item, because Add registers every item it
            // keeps.
            var setList = s_SetsByItem[e];
            int idxSelf = setList.IndexOf(this);

            // Get next (or null)
            HighlightSet nextSet = (idxSelf < setList.Count - 1) ? setList[idxSelf + 1] : null;

            // Now remove it
            setList.RemoveAt(idxSelf);
            // Dropping an empty list means a later Add starts a fresh list.
            if (setList.Count == 0)
            {
                // Remove the dictionary entry if no sets remain
                s_SetsByItem.Remove(e);
            }


            if (e is SelectedFace face && debugPrint)
            {
                Color? fcol;
                m_FaceColors.TryGetValue(face, out fcol);
                Log.Verbose("Removing {0} from set (Color {1}), previous color: {2}", e.GetType().ToString(), Color == null ? "<null>" : Color.Value.ToString(), fcol == null ? "<null>" : fcol.Value.ToString());
            }

            if (e is SelectedFace face2 && face2.Item is Brep brepEnt)
            {
                Color? fcol;
                if (m_FaceColors.TryGetValue(face2, out fcol))
                {
                    // If a later set still paints the face, the face keeps its current color. The
                    // later set inherits this set's saved color, so it restores the color from
                    // before this set when it is removed.
                    if (nextSet != null) // preserve the last set
                    {
                        nextSet.m_FaceColors[face2] = fcol;
                    }
                    else
                    {
                        brepEnt.Faces[face2.Index].SetColor(fcol);
                        if (autoCompile && nextSet == null)
                        {
                            brepEnt.Compile(new CompileParams(m_Viewport));
                        }
                    }

                    m_FaceColors.Remove(face2);

                }
            }
            else
            {
                Entity renderEnt;
                if (m_RenderEntities.TryGetValue(e, out renderEnt))
                {
                    // The overlay always leaves the viewport here, even when a later set still
                    // holds the item.
                    m_Viewport.Entities.Remove(renderEnt);
                    
                    if (nextSet != null) // Preserve previous set
                    {
                        nextSet.m_DisplayInfo[e] = m_DisplayInfo[e];
                    }

                    m_DisplayInfo.Remove(e);
                    m_RenderEntities.Remove(e);
                }
                else
                {
                    var item = e.Item;
                    // For a whole entity, a later set inherits the pre-highlight display state.
                    // Only the last holder resets the entity.
                    if (nextSet != null) // Preserve previous set
                    {
                        nextSet.m_DisplayInfo[e] = m_DisplayInfo[e];
                    }
                    else
                    {
                        ResetColor(e);
                    }

                    m_DisplayInfo.Remove(e);
                }
                    
                
            }

            m_Items.Remove(e);
            Count--;

            return e;
        }


        /// <summary>
        /// Mirrors the batch Add. Items are removed without compiling, the Breps of removed faces
        /// are collected, and each Brep is compiled once or only marked for partial regeneration.
        /// </summary>
        public List<SelectedItem> Remove(IEnumerable<SelectedItem> ents, bool debugPrint = false, bool autoCompile = true)
        {

            // Store each face brep separately, so we only compile it once!
            var affectedBreps = new HashSet<Brep>();
            var removed = new System.Collections.Generic.List<SelectedItem>();
            foreach (var ent in ents)
            {
                var ret = Remove(ent, debugPrint, autoCompile: false);
                if (ret != null)
                {
                    removed.Add(ret);

                    var sface = ret as SelectedFace;
                    if (sface != null)
                    {
                        affectedBreps.Add(sface.Item as Brep);
                    }
                }

            }


            if (autoCompile)
            {
                var param = new CompileParams(m_Viewport);
                foreach (var brep in affectedBreps)
                {
                    brep.Compile(param);
                }
            }
            else
            {
                foreach (var brep in affectedBreps)
                {
                    brep.RegenMode = regenType.Partial;
                }
            }

            return removed;
        }

        /// <summary>
        /// Appends rather than inserts, so a set that adds an item later always comes after the
        /// sets that added it earlier.
        /// </summary>
        static void AddToDictionary(SelectedItem item, HighlightSet set)
        {
            // 1) Check if item already exists in dictionary
            if (!s_SetsByItem.TryGetValue(item, out var setList))
            {
                // If not, create a new list for it
                setList = new System.Collections.Generic.List<HighlightSet>();
                s_SetsByItem.Add(item, setList);
            }

            // 2) Append the new HighlightSet at the end (preserves creation order)
            setList.Add(set);

            
        }


        /// <summary>
        /// Restyles every item after a property change. For a face held by a later set, only the
        /// color that set will restore is updated. A face whose last holder is this set is
        /// repainted, and its Brep is compiled once at the end.
        /// </summary>
        private void ApplyColor()
        {
            var affectedBreps = new HashSet<Brep>();
            foreach(var it in m_Items)
            {
                Entity item;
                if(m_RenderEntities.TryGetValue(it, out item))
                {
                    ApplyColor(it);
                }
                else if (it is SelectedFace face)
                {
                    var sets = s_SetsByItem[it];
                    int idx = sets.IndexOf(this);
                    if (idx < sets.Count - 1)
                    {
                        sets[idx + 1].m_FaceColors[face] = m_Color;
                    }
                    else if (face.Item is Brep faceBrep)
                    {
                        face.GetFace().SetColor(m_Color);
                        faceBrep.RegenMode = regenType.Partial;
                        affectedBreps.Add(faceBrep);
                    }
                }
                else
                {
                    ApplyColor(it);
                }
            }
            foreach (var brep in affectedBreps)
            {
                brep.Compile(new CompileParams(m_Viewport));
            }
        }


        /// <summary>
        /// Styles the overlay entity when one exists, otherwise the item's own entity. Values set
        /// on this set win, and unset ones fall back to the saved display state. Example: Color
        /// null and LineWidth 3 keep the saved color and color method, and set line weight 3 by
        /// entity.
        /// </summary>
        private void ApplyColor(SelectedItem e)
        {
            if (e == null)
                return;

            var displayInfo = m_DisplayInfo[e];

            var entity = e.Item as Entity;
            // Override entity if used
            if(m_RenderEntities.TryGetValue(e, out Entity overrideEntity))
            {
                entity = overrideEntity;
            }

            float lineWidth;
            Color entityColor;
            colorMethodType colorMethodType;
            colorMethodType lineWidthMethodType;
            string materialName = m_Material != null ? m_Material.Name : null;
            if (m_Color.HasValue)
            {
                entityColor = this.m_Color.Value;
                colorMethodType = colorMethodType.byEntity;
            }
            else
            {
                entityColor = displayInfo.Color;
                colorMethodType = displayInfo.ColorMethod;
            }

            if (m_LineWidth.HasValue)
            {
                lineWidth = this.m_LineWidth.Value;
                lineWidthMethodType = colorMethodType.byEntity;
            }
            else
            {
                lineWidth = displayInfo.LineWeight;
                lineWidthMethodType = displayInfo.LineWeightMethod;
            }


            // Clears the per-face overrides of breps; a recompile is required to update the color
            bool needsCompile = false;
            var brep = entity as Brep;
            
            if (brep != null)
            {
                foreach (var f in brep.Faces)
                {
                    // A compile is requested only if some face actually had a color or material to
                    // clear.
                    needsCompile |= f.Color.HasValue || f.MaterialName != null;
                    f.SetColor(null);
                    f.MaterialName = null;
                }
            }


            entity.Visible = m_Visible;
            entity.Color = entityColor;
            entity.ColorMethod = colorMethodType;
            entity.LineWeight = lineWidth;
            entity.LineWeightMethod = lineWidthMethodType;
            entity.MaterialName = materialName;

            if (needsCompile)
            {
                entity.Compile(new CompileParams(m_Viewport));
            }
        }


        /// <summary>
        /// Restores the saved display state and compiles the entity only when ApplyTo returns true.
        /// </summary>
        private void ResetColor(SelectedItem e)
        {
            if(m_DisplayInfo.ContainsKey(e))
            {
                if(m_DisplayInfo[e].ApplyTo(e, null))
                {
                    (e.Item as devDept.Eyeshot.Entities.Entity).Compile(new CompileParams(m_Viewport));
                }
            }
        }



        /// <summary>
        /// Add increments this and Remove decrements it; Clear resets it to zero.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Setting the value restyles every item in the set at once.
        /// </summary>
        public System.Nullable<float> LineWidth
        {
            get
            {
                return m_LineWidth;
            }
            set
            {
                m_LineWidth = value;

                ApplyColor();
            }
        }

        /// <summary>
        /// Read only when a vertex is added, so changing it does not resize vertices already
        /// highlighted.
        /// </summary>
        public System.Nullable<float> PointSize { get; set; } = null;

        public devDept.Eyeshot.Material Material
        {
            get
            {
                return m_Material;
            }
            set
            {
                m_Material = value;
                ApplyColor();
            }
        }

        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;

                ApplyColor();
            }
        }

        public Color? Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;

                ApplyColor();
            }
        }
    }
}
