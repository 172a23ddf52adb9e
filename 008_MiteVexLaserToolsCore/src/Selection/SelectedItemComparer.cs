/*
 * SelectableState snapshots every entity's Selectable flag across the document. It follows block
 * references with a stack of parents, so each occurrence of a nested entity is keyed separately.
 * It then sets flags from a selection filter and filter type, and can later write the snapshot
 * back; callers construct it, call ApplySelectable, then RestoreOriginalState.
 * SelectedItemComparer supplies the key equality: the same item and parent path, plus the same
 * sub-index for face, edge, vertex and sketch curve items.
 */
using devDept.Eyeshot;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Selection
{
    public class SelectableState
    {
        /// <summary>
        /// Keyed by item plus parent path; each value is the flag seen when that key was first
        /// recorded.
        /// </summary>
        Dictionary<SelectedItem, bool> m_OriginalSelectableState;

        public SelectableState(DocumentModel vp)
        {
            // The comparer lets separately built SelectedItem instances for the same entity and
            // path find the same entry.
            m_OriginalSelectableState = new Dictionary<SelectedItem, bool>(new SelectedItemComparer());
            Viewport = vp;

            // Recurses through block references, recording the references as well as the leaf
            // entities.
            ReadState(vp.Entities, new System.Collections.Generic.Stack<devDept.Eyeshot.Entities.BlockReference>());
        }

        public DocumentModel Viewport { get; }

        private void ReadState(EntityList entities, Stack<devDept.Eyeshot.Entities.BlockReference> parents)
        {
            foreach (var entity in entities)
            {
                if (entity is devDept.Eyeshot.Entities.BlockReference br)
                {
                    // A reference inside a block used twice is narrowed on its first visit, so its
                    // original flag is recorded here, before ApplySelectable meets it again.
                    m_OriginalSelectableState[new SelectedItem(parents, br)] = br.Selectable;
                    // The push and pop keep the stack equal to the chain of references leading to
                    // the list being read.
                    parents.Push(br);
                    var block = Viewport.Blocks[br.BlockName];
                    ReadState(block.Entities, parents);
                    parents.Pop();
                }
                else
                {
                    SelectedItem selItem = new SelectedItem(parents, entity);
                    // An entity listed twice under the same path is recorded once.
                    m_OriginalSelectableState[selItem] = entity.Selectable;
                }
            }
        }

        public void ApplySelectable(SelectionFilter filter, SelectionFilterTypes filterType)
        {
            // While a sketch is open, the filter type is rewritten by Replace2DSketchFilter before
            // the walk.
            var replacedFilterType = filterType;

            if (this.Viewport?.CurrentSketch != null)
            {
                replacedFilterType = SelectionFilterTypesExtensions.Replace2DSketchFilter(replacedFilterType);
            }

            ApplySelectable(Viewport.Entities, new System.Collections.Generic.Stack<devDept.Eyeshot.Entities.BlockReference>(), filter, replacedFilterType);
        }

        /// <summary>
        /// Writes every recorded flag back and may be called more than once. A block's entity
        /// reached through several references appears under several keys. All those keys were read
        /// before any change, so their values agree.
        /// </summary>
        public void RestoreOriginalState()
        {
            foreach (var kp in m_OriginalSelectableState)
            {
                kp.Key.Item.Selectable = kp.Value;
            }
        }

        /// <summary>
        /// Returns whether anything in the list, including nested contents, became selectable. A
        /// block reference takes that value as its own flag, so a reference is selectable exactly
        /// when something inside it is.
        /// </summary>
        private bool ApplySelectable(EntityList entities, Stack<devDept.Eyeshot.Entities.BlockReference> parents, SelectionFilter filter, SelectionFilterTypes filterType)
        {
            bool result = false;

            // The feature owning the current parent path; if the filter rejects it, every entity
            // in this list ends with Selectable false and nothing below is visited.
            var parentFeature = Viewport.Doc.GetFeatureForParentStack(parents);

            var filterParent = parentFeature != null && filter.IsParentFiltered(parentFeature);

            foreach (var entity in entities)
            {
                var selectedItem = new SelectedItem(parents, entity);

                // Only keys not yet recorded are added, so the first recorded (original) value is
                // kept for restore.
                if (!m_OriginalSelectableState.ContainsKey(selectedItem))
                    m_OriginalSelectableState.Add(selectedItem, entity.Selectable);

                // Starts false; only a matching branch below can turn it on.
                var selectable = false;

                if (!filterParent)
                {
                    //descend if a block, else point/entity selectable

                    if (entity is devDept.Eyeshot.Entities.BlockReference br)
                    {
                        // Descending with the reference pushed lets the nested call resolve the
                        // parent feature for the deeper path.
                        parents.Push(br);
                        var block = Viewport.Blocks[br.BlockName];
                        selectable = ApplySelectable(block.Entities, parents, filter, filterType);
                        parents.Pop();
                    }
                    else if (entity is devDept.Eyeshot.Entities.SketchEntity se)
                    {
                        // since we are iterating over the entity list, whether sketch has Selectable = true
                        // doesn't really matter.  The sketch and sub-entity (point/curve) selection state 
                        // doesn't need to be tracked, only the entity list and hence only the child 
                        // sketch entity selectable state needs to be changed.

						selectable = ApplySelectable(se.CurveList, parents, filter, filterType);
                    }
                    else
                    {

                        // Any of the Vertex, Edge or Face bits makes a Brep selectable before
                        // IsFiltered is consulted. With filterType Face alone, a Brep the filter
                        // rejects still ends up selectable, so its faces can be picked.
                        if ((filterType & SelectionFilterTypes.Vertex) != 0 ||
                           (filterType & SelectionFilterTypes.Edge) != 0 ||
                           (filterType & SelectionFilterTypes.Face) != 0)
                        {

                            selectable |= entity is devDept.Eyeshot.Entities.Brep;
                        }

                        // For the remaining bits the entity must pass the filter and match the
                        // type. The bits combine, so Point|Mesh enables both points and meshes.
                        if (!filter.IsFiltered(Viewport.Doc, entity, parents))
                        {
                            if ((filterType & SelectionFilterTypes.Point) != 0)
                            {
                                selectable |= entity is devDept.Eyeshot.Entities.Point;
                            }

                            if ((filterType & SelectionFilterTypes.SketchCurve3D) != 0)
                            {
                                // Under SketchCurve3D, any entity implementing ICurve qualifies.
                                selectable |= entity is devDept.Eyeshot.Entities.ICurve;
                            }

                            if ((filterType & SelectionFilterTypes.PointCloud) != 0)
                            {
                                selectable |= entity is devDept.Eyeshot.Entities.PointCloud;
                            }

                            if ((filterType & SelectionFilterTypes.Mesh) != 0)
                            {
                                selectable |= entity is devDept.Eyeshot.Entities.Mesh;
                            }

                            if ((filterType & SelectionFilterTypes.Brep) != 0)
                            {
                                selectable |= entity is devDept.Eyeshot.Entities.Brep;
                            }

                            if ((filterType & SelectionFilterTypes.Quad) != 0)
                            {
                                selectable |= entity is devDept.Eyeshot.Entities.Quad;
                            }
                        }
                    }
                }

                // Written for every entity in the list, including those under a rejected parent
                // feature, which get false.
                entity.Selectable = selectable;
                result |= selectable;
            }

            return result;
        }

        /// <summary>
        /// Returns false at once unless SketchCurve2D or SketchPoint is set. Its result sets only
        /// the sketch entity's flag in the caller.
        /// </summary>
        private bool ApplySelectable(List<devDept.Eyeshot.Entities.ICurve> sketchCurves, Stack<devDept.Eyeshot.Entities.BlockReference> parents, SelectionFilter filter, SelectionFilterTypes filterType)
        {
            if ((filterType & SelectionFilterTypes.SketchCurve2D) == 0 && (filterType & SelectionFilterTypes.SketchPoint) == 0)
            {
                return false;
            }

            bool result = false;

            foreach (var sketchCurve in sketchCurves)
            {
                var entity = (devDept.Eyeshot.Entities.Entity)sketchCurve;

                var selectable = true;

                // Example: with SketchCurve2D set but not SketchPoint, every Point entry is
                // rejected before the filter is asked.
                if ((filterType & SelectionFilterTypes.SketchPoint) == 0 && entity is devDept.Eyeshot.Entities.Point)
                {
                    selectable = false;
                }
                else if ((filterType & SelectionFilterTypes.SketchCurve2D) == 0 && entity is devDept.Eyeshot.Entities.ICurve)
                {
                    selectable = false;
                }
                else
                {
                    // Entries passing both bit checks are left to the filter.
                    selectable = !filter.IsFiltered(Viewport.Doc, entity, parents);
                }

                result |= selectable;
            }

            return result;
        }
    }

    /// <summary>
    /// Gives equality of selected items for keying SelectableState's dictionary.
    /// </summary>
    public class SelectedItemComparer : IEqualityComparer<SelectedItem>
    {
        public bool Equals(SelectedItem x, SelectedItem y)
        {
            if (x == null && y == null)
                return true;

            if (x == null || y == null)
                return false;

            // Different items never match; the remaining checks require the same parent path and
            // then a kind-specific index.
            if (x.Item != y.Item)
                return false;

            if (!x.AreEqualParents(y))
                return false;

            // Kinds are tested on x; when y is a different kind, the as-cast gives null and the
            // items do not match.
            if (x is devDept.Eyeshot.SelectedFace sf)
            {
                var sf2 = y as SelectedFace;
                // Faces must also agree on shell index.
                return sf2 != null && sf.Index == sf2.Index && sf.ShellIndex == sf2.ShellIndex;
            }

            if (x is devDept.Eyeshot.SelectedEdge se)
            {
                var se2 = y as SelectedEdge;
                return se2 != null && se.Index == se2.Index;
            }

            if (x is devDept.Eyeshot.SelectedVertex sv)
            {
                var sv2 = y as SelectedVertex;
                return sv2 != null && sv.Index == sv2.Index;
            }

            if (x is devDept.Eyeshot.SelectedSketchCurve sc)
            {
                var sc2 = y as SelectedSketchCurve;
                return sc2 != null && sc.Index == sc2.Index;
            }

            // Items of other kinds match on item and parent path alone.
            return true;
        }

        /// <summary>
        /// Combines the item's hash with the index times 17: item hash 10 and index 2 give 172.
        /// Parents and shell index are left out. Equal items still share a hash, and Equals
        /// separates those that differ only in path or shell.
        /// </summary>
        public int GetHashCode(SelectedItem obj)
        {
            if (obj is devDept.Eyeshot.SelectedFace sf)
                return ((object)sf.Item).GetHashCode() * 17 + sf.Index.GetHashCode();

            if (obj is devDept.Eyeshot.SelectedEdge se)
                return ((object)se.Item).GetHashCode() * 17 + se.Index.GetHashCode();

            if (obj is devDept.Eyeshot.SelectedVertex sv)
                return ((object)sv.Item).GetHashCode() * 17 + sv.Index.GetHashCode();

            // Plain items and sketch curves hash by item alone.
            return ((object)obj.Item).GetHashCode();
        }
    }
}
