/*
 * Extension methods on Eyeshot selection records locate the picked entity, sub-element or curve
 * inside a document and act on it. Location rests on the Parents stack of block references. An
 * empty stack means the entity is in the document's top-level entity list; otherwise the reference
 * on top of the stack names the block whose entity list holds it. Copy, Replace and RemoveFrom go
 * through GetParentEntityList, so changes land in the list the item came from. Geometry helpers
 * branch on Brep versus Mesh, read faces, edges, triangles or vertices by the sub-item's Index,
 * and return null for other entity kinds.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Line = devDept.Eyeshot.Entities.Line;
using UUID = System.Guid;
using Serilog;

namespace MiteVex.LaserTools.Core.Selection
{

    public static class SelectedItemExtensions
    {

        public static Transformation GetTransform(this SelectedItem si)
        {
            // The transform comes from a Frame built over the whole parent block-reference stack,
            // not just the reference on top.
            var frame = new Frame(si.Parents);
            return frame.GetTransform();
        }

        public static void Delete(this SelectedItem si, Design design)
        {
            // Faces, edges, vertices and sketch curves are parts of an entity and have no entry of
            // their own in an entity list, so only whole entities can be removed.
            if (si is SelectedSubItem)
            {
                throw new ArgumentException("Delete is not supported for SelectedSubItems");
            }
            EntityList entities = null;
            if (si.Parents.Count == 0)
            {
                entities = ((Workspace)design).Entities; //document level
            }
            else
            {
                // The block reference on top of the stack names the block definition whose entity
                // list holds the item.
                entities = ((Workspace)design).Blocks[si.Parents.Peek().BlockName].Entities;    //block reference level
            }
            // Removing from a block's entity list changes the block definition, which every
            // reference to that block shares.
            entities.Remove(si.Item as Entity);
        }

        public static bool IsSelected(this SelectedItem it)
        {
            // Sub-item selection state is queried on the Brep by index together with the parent
            // stack; a vertex picked on anything other than a Brep reports false.
            if (it is SelectedVertex sv)
            {
                if (it.Item is Brep b)
                {
                    return b.GetVertexSelection(sv.Index, sv.Parents);
                }
                else
                {
                    return false;
                }
            }
            else if (it is SelectedEdge se)
            {
                return (it.Item as Brep).GetEdgeSelection(se.Index, se.Parents);
            }
            else if (it is SelectedFace sf)
            {
                return (it.Item as Brep).GetFaceSelection(sf.Index, sf.Parents);
            }
            else
            {
                // Whole entities answer through their own selection state for the given parent
                // stack.
                return it.Item.GetSelection(it.Parents);
            }
        }

        public static SelectedItem Copy(this SelectedItem it, DesignDocument doc)
        {
            var ent = it.Item as Entity;
            // The clone goes into the same entity list as the original, directly after it, so a
            // copy of the item at index 3 lands at index 4; the returned SelectedItem reuses the
            // original's Parents stack.
            var copy = ent.Clone() as Entity;
            var newItem = new SelectedItem(it.Parents, copy);
            var entityList = it.GetParentEntityList(doc);
            var idx = entityList.IndexOf(ent);
            if (idx == -1)
            {
                // When the original is not in its parent list, the copy is appended at the end
                // instead.
                entityList.Add(copy);
                return newItem;
            }
            entityList.Insert(idx + 1, copy);
            return newItem;
        }

        /// <summary>
        /// for a triangle located by selected face, returns the vertex closest to point. set dist to distance from given point to that value
        /// </summary>
        public static Point3D GetClosestMeshVertex(this SelectedFace sf, Point3D location, out double dist)
        {
            // Starting at double.MaxValue makes the first corner always win; vIdx then holds the
            // nearest corner, 0 to 2, of the triangle. A non-Mesh item returns null with dist left
            // at double.MaxValue.
            dist = double.MaxValue;
            int vIdx = -1;
            if (sf.Item is Mesh msh)
            {
                var tri = msh.Triangles[sf.Index];
                for (int i = 0; i < 3; i++)
                {
                    var d = msh.Vertices[tri[i]].DistanceTo(location);
                    if (d < dist)
                    {
                        dist = d;
                        vIdx = i;
                    }
                }
                return msh.Vertices[tri[vIdx]];
            }

            return null;
        }

        /// <summary>
        /// Returns the underlying curve for a SelectedEdge if one exists. If clone = true, then
        /// a copy of the underlying curve is returned, otherwise the actual underlying curve is
        /// returned.
        /// </summary>
        public static ICurve GetCurve(this SelectedEdge se, bool clone = false)
        {
            if (se.Item is Brep b)
            {
                // Without clone the Brep's own edge curve object is returned, so changing it
                // changes the Brep.
                var crv = b.Edges[se.Index].Curve;
                if (crv != null && clone)
                {
                    return crv.Clone() as ICurve;
                }
                return crv;
            }
            else if (se.Item is Mesh m)
            {
                var il = m.Edges[se.Index];
                // A mesh edge has no stored curve, so a new Line is built between its two vertex
                // indices each time; clone makes no difference here.
                return new Line(m.Vertices[il[0]], m.Vertices[il[1]]);
            }
            return null;
        }

        public static ICurve[] GetEdgeCurves(this SelectedFace sf)
        {
            if (sf.Item is Brep b)
            {
                return b.GetEdgeCurves(sf.Index, true, true).ToArray();
            }
            else if (sf.Item is Mesh m)
            {
                var tri = m.Triangles[sf.Index];
                // The three lines follow the triangle's winding order: corner 0 to 1, 1 to 2, then
                // 2 back to 0.
                return new[] { new Line(m.Vertices[tri[0]], m.Vertices[tri[1]]), new Line(m.Vertices[tri[1]], m.Vertices[tri[2]]), new Line(m.Vertices[tri[2]], m.Vertices[tri[0]]) };
            }
            return null;
        }

        /// <summary>
        /// The hard cast assumes the sketch curve is also an Entity.
        /// </summary>
        public static Entity GetEntity(this SelectedSketchCurve ssc) { return (Entity)ssc.GetCurve(); }
        /// <summary>The curve a picked item stands for: an edge's or sketch curve's curve, or a curve entity itself.</summary>
        public static ICurve GetCurve(this SelectedItem si, bool clone = false)
        {
            // Edges and sketch curves are sub-items, so they must be handled before the
            // SelectedSubItem test; faces, vertices and other sub-items then yield null even if
            // their item is a curve.
            if (si is SelectedEdge se) return se.GetCurve(clone);
            if (si is SelectedSketchCurve ssc) return ssc.GetCurve(clone);
            if (si is SelectedSubItem || !(si.Item is ICurve c)) return null;
            // Cloning goes through Entity.Clone, so a curve that is not an Entity cannot take the
            // clone path.
            return clone ? (ICurve)((Entity)c).Clone() : c;
        }

        public static ICurve GetCurve(this SelectedSketchCurve ssc, bool clone = false)
        {
            // The curve is looked up by Index in the sketch entity's CurveList; a null entry is
            // returned as null without cloning.
            var crv = (ssc.Item as SketchEntity).CurveList[ssc.Index];
            return (clone && crv != null) ? crv.Clone() as ICurve : crv;
        }

        /// <summary>
        /// return item as a T. returns null if not a T
        /// </summary>
        public static T GetItem<T>(this SelectedItem it) where T : Entity { return it.Item as T; }

        /// <summary>
        /// For entities with normals (face, plane) return the normal, for others return null.
        /// Parameter 'location' should be on the surface
        /// </summary>
        public static Vector3D GetNormal(this SelectedEdge se, Point3D location)
        {
            if (se.Item is Brep brep)
            {
                var edge = brep.Edges[se.Index];
                // Brep faces may lack parametric surfaces until the Brep is rebuilt, and the
                // closest-point search below needs them.
                if (brep.Faces[edge.Parents[0]].Parametric == null)
                {
                    brep.Rebuild(0.0, false);
                }
                var srf = brep.Faces[edge.Parents[0]].Parametric.First();
                // The normal is read at the surface parameters closest to location, so location
                // should lie on or near the face.
                srf.ClosestPointTo(location, out var u, out var v);
                var normal = srf.NormalAt(u, v);
                // An edge shared by two faces gets the sum of both face normals, normalized; faces
                // meeting at 90 degrees with normals (1,0,0) and (0,1,0) give about (0.707, 0.707,
                // 0), the bisector.
                if (edge.Parents.Length > 1)
                {
                    srf = brep.Faces[edge.Parents[1]].Parametric.First();
                    srf.ClosestPointTo(location, out u, out v);
                    normal += srf.NormalAt(u, v);
                }
                normal.Normalize();
                return normal;
            }
            else if (se.Item is Mesh msh)
            {
                var il = msh.Edges[se.Index];
                // Every triangle that contains both edge vertices contributes its normal, so the
                // result is the normalized average over the faces touching that edge.
                var trisAtEdge = msh.Triangles.Where(tri => (tri.V1 == il[0] || tri.V2 == il[0] || tri.V3 == il[0]) && (tri.V1 == il[1] || tri.V2 == il[1] || tri.V3 == il[1]));
                var normal = new Vector3D();
                foreach (var tri in trisAtEdge)
                {
                    normal.Add(msh.GetNormal(tri));
                }
                normal.Normalize();
                return normal;
            }

            return null;
        }

        /// <summary>
        /// For entities with normals (face, plane) return the normal, for others return null.
        /// Parameter 'location' should be on the surface
        /// </summary>
        public static Vector3D GetNormal(this SelectedFace sf, Point3D location)
        {
            if (sf.Item is Brep brep)
            {
                // Rebuilding fills in the parametric surfaces of faces that do not have them yet.
                if (brep.Faces[sf.Index].Parametric == null)
                {
                    brep.Rebuild(0.0, false);
                }
                var srf = brep.Faces[sf.Index].Parametric.First();
                srf.ClosestPointTo(location, out var u, out var v);
                return srf.NormalAt(u, v);
            }
            else if (sf.Item is Mesh msh)
            {
                var tri = msh.Triangles[sf.Index];
                return msh.GetNormal(tri);
            }

            return null;
        }

        private static Vector3D GetNormal(this Mesh msh, IndexTriangle tri)
        {
            // The normal is (V2 - V1) x (V3 - V1), so its direction follows the winding V1, V2, V3
            // by the right-hand rule; corners (0,0,0), (1,0,0), (0,1,0) give (0,0,1).
            var v1 = new Vector3D(msh.Vertices[tri.V1], msh.Vertices[tri.V2]);
            var v2 = new Vector3D(msh.Vertices[tri.V1], msh.Vertices[tri.V3]);
            var n = Vector3D.Cross(v1, v2);
            n.Normalize();
            return n;
        }

        public static EntityList GetParentEntityList(this SelectedItem it, DesignDocument doc)
        {
            // A null or empty parent stack both mean the item sits in the document's top-level
            // entity list.
            if (it.Parents == null || it.Parents.Count == 0)
            {
                return (doc as Document).Entities;  //document level
            }
            else
            {
                // Peek reads the top reference without popping it, so the caller's stack is
                // unchanged.
                var parentRef = it.Parents.Peek();
                return (doc as Document).Blocks[parentRef.BlockName].Entities;  //block reference level
            }
        }

        public static Point3D GetVertex(this SelectedVertex vtx)
        {
            // Returns the stored point itself, so moving it moves the vertex; GetPoint below
            // returns a copy instead.
            if (vtx.Item is Brep b)
            {
                return b.Vertices[vtx.Index];
            }
            else if (vtx.Item is Mesh m)
            {
                return m.Vertices[vtx.Index];
            }
            return null;
        }

        public static Point3D GetPoint(this SelectedVertex vtx)
        {
            if (vtx.Item is Brep b)
            {
                return b.Vertices[vtx.Index].Copy();
            }
            else if (vtx.Item is Mesh m)
            {
                return m.Vertices[vtx.Index].Copy();
            }
            return null;
        }

        public static bool RemoveFrom(this SelectedItem it, DesignDocument doc)
        {
            var ents = it.GetParentEntityList(doc);
            // Returns the list's Remove result, which is false when the entity is not in its
            // parent list.
            return ents.Remove((it.Item as Entity));
        }

        public static SelectedItem Replace(this SelectedItem it, Entity newEnt, DesignDocument doc)
        {
            var ents = it.GetParentEntityList(doc);
            // The new entity takes the old one's index, so x in [a, b, x, c] becomes n in [a, b,
            // n, c]; the returned item reuses the old Parents stack.
            var idx = ents.IndexOf((it.Item as Entity));

            ents.RemoveAt(idx);
            ents.Insert(idx, newEnt);

            return new SelectedItem(it.Parents, newEnt);   //return new SelectedItem replacing old
        }

        public static List<SelectedItem> Replace(this SelectedItem it, IEnumerable<Entity> newEnt, DesignDocument doc)
        {
            var ents = it.GetParentEntityList(doc);
            var idx = ents.IndexOf((it.Item as Entity));

            ents.RemoveAt(idx);
            // The new entities go in, in their given order, starting at the old index, and the
            // returned list has one SelectedItem per entity in that same order.
            ents.InsertRange(idx, newEnt);

            return newEnt.Select(e => new SelectedItem(it.Parents, e)).ToList();
        }

        /// <summary>
        /// The parent stack is passed along so the setting applies to the item along its block
        /// path.
        /// </summary>
        public static void SetSelectable(this SelectedItem it, bool selectable) { (it.Item as Entity).SetSelectability(selectable, it.Parents); }

        public static void SetVisibility(this SelectedItem it, bool visible) { (it.Item as Entity).SetVisibility(visible, it.Parents); }
    }
}
