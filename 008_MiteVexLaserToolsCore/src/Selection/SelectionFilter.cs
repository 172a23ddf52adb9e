/*
 * Decides whether a picked item is rejected (true means filtered out) using two tests: which
 * feature owns it and what type it is. A SelectedItem is routed by kind to overloads for faces,
 * edges, vertices and sketch curves. Each overload first runs the feature test, then checks the
 * underlying geometry type against ValidEntityTypes: the face's surface, the edge's curve, the
 * sketch curve, or the entity itself. Vertices get only the feature test.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry.ConstraintSolver;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Selection
{
    public class SelectionFilter
    {
        /// <summary>
        /// The pick filter of the commands that target a body or a whole entity (another version's name).
        /// </summary>
        public const devDept.Eyeshot.selectionFilterType SelectableBodyOrEntity = devDept.Eyeshot.selectionFilterType.Entity;

        /// <summary>
        /// All criteria start empty, which makes the feature test pass every item until a parent or
        /// parent type is added.
        /// </summary>
        public SelectionFilter()
        {
            ValidParents = new List<AFeature>();
            ValidParentTypes = new TypeFilter();
            ValidEntityTypes = new TypeFilter();
        }

        /// <summary>
        /// types that the entity should inherit from
        /// </summary>
        public TypeFilter ValidEntityTypes { get; }

        /// <summary>
        /// list of features the entity should belong to. if the list is empty
        /// ValidParentTypes is checked
        /// </summary>
        public List<AFeature> ValidParents { get; }

        /// <summary>
        /// types the features the entity belongs to should inherit from
        /// </summary>
        public TypeFilter ValidParentTypes { get; }

        /// <summary>
        /// Sketch items get only the type test, with no feature lookup.
        /// </summary>
        public bool IsFiltered(SketchItem si)
        {
            return ValidEntityTypes.IsFiltered(si.GetType());
        }

        public bool IsFiltered(DocumentWrapper doc, SelectedItem si)
        {
            if (si is SelectedSubItem ssi)
            {
                return IsFiltered(doc, ssi);
            }
            // Whole entities are checked as themselves, together with their parent stack.
            return IsFiltered(doc, si.Item as Entity, si.Parents);
        }

        public bool IsFiltered(DocumentWrapper doc, SelectedSubItem ssi)
        {
            if (ssi is SelectedFace sf)
            {
                return IsFiltered(doc, sf);
            }
            else if (ssi is SelectedEdge se)
            {
                return IsFiltered(doc, se);
            }
            else if (ssi is SelectedVertex sv)
            {
                return IsFiltered(doc, sv);
            }
            else if (ssi is SelectedSketchCurve sc)
            {
                // The sketch curve picked by Index is what gets type-checked, with the selection's
                // parent stack.
                return IsFiltered(doc, (sc.Item as SketchEntity).CurveList[sc.Index] as Entity, ssi.Parents);
            }
            else
            {
                return IsFiltered(doc, ssi.Item as Entity, ssi.Parents);
            }
        }

        public bool IsFiltered(DocumentWrapper doc, SelectedFace ssi)
        {
            if (IsParentFeatureFiltered(doc, ssi.Item as Entity, ssi.Parents))
            {
                return true;
            }

            // A face pick on anything but a Brep, or with an index outside its faces, is rejected,
            // so mesh faces never pass.
            if (!(ssi.Item is Brep b) || ssi.Index < 0 || ssi.Index >= b.Faces.Length)
            {
                return true;
            }

            var face = b.Faces[ssi.Index];

            return ValidEntityTypes.IsFiltered(face.Surface.GetType());

        }

        public bool IsFiltered(DocumentWrapper doc, SelectedEdge ssi)
        {
            if (IsParentFeatureFiltered(doc, ssi.Item as Entity, ssi.Parents))
            {
                return true;
            }

            // Edges follow the same rule: only Brep edges with a valid index go on to the
            // curve-type test.
            if (!(ssi.Item is Brep b) || ssi.Index < 0 || ssi.Index >= b.Edges.Length)
            {
                return true;
            }

            var edge = b.Edges[ssi.Index];

            return ValidEntityTypes.IsFiltered(edge.Curve.GetType());
        }

        public bool IsFiltered(DocumentWrapper doc, SelectedVertex ssi)
        {
            if (IsParentFeatureFiltered(doc, ssi.Item as Entity, ssi.Parents))
            {
                return true;
            }

            return false; //assume all vertices have same filter as topmost entity
        }




        public bool IsFiltered(DocumentWrapper doc, Entity ent, Stack<BlockReference> parents)
        {
            if (IsParentFeatureFiltered(doc, ent, parents))
            {
                return true;
            }
            return ValidEntityTypes.IsFiltered(ent.GetType());
        }

        public bool IsParentFeatureFiltered(DocumentWrapper doc, Entity ent, Stack<BlockReference> parentStack)
        {
            // With no feature list and no feature types set, ownership is not checked at all.
            if (ValidParentTypes.Empty && ValidParents.Count == 0)
            {
                return false;   //defaultFilter.. not filtered
            }
            var parent = doc.GetFeatureForEntityAndParentStack<AFeature>(ent, parentStack);
            if (parent == null)
            {
                // Once any feature criterion is set, an entity that belongs to no feature is
                // rejected.
                return true;
            }
            if (IsParentFiltered(parent))
            {
                return true;
            }
            return false;
        }

        public bool IsParentFiltered(AFeature f)
        {
            // A non-empty ValidParents list excludes every feature not in it; with ValidParents =
            // [f1], f2 is rejected at once, while f1 is still checked against ValidParentTypes.
            if (ValidParents.Count > 0 && !ValidParents.Contains(f))
            {
                return true;
            }
            return ValidParentTypes.IsFiltered(f.GetType());
        }
    }

}
