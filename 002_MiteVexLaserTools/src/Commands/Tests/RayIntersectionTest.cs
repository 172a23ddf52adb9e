/*
 * Lets the user probe ray hits on every mesh-like entity in the viewport. On start, each Brep and
 * Surface is converted to a mesh that replaces it at the same entity index, with the original and
 * the new mesh recorded by that index. Existing meshes are used as they are, and every mesh gets a
 * CollisionTree. Mouse moves and clicks cast a picking ray through the trees and stop at the first
 * one that reports a hit. They then place a blue arrow at the hit point along the normal and
 * outline a triangle near a randomly jittered point beside it.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.Commands.Tests
{
    public class RayIntersectionTest : ACommand
    {
        /// <summary>
        /// Holds one collision tree per mesh. The search ends at the first tree, in the
        /// dictionary's enumeration order, that reports a hit, and hits on later meshes are not
        /// compared for distance.
        /// </summary>
        private Dictionary<Mesh, CollisionTree> m_CollTreeDict;
        /// <summary>
        /// Keyed by the viewport entity index at which each Brep or Surface was replaced.
        /// </summary>
        private Dictionary<int, Entity> m_Removed = new Dictionary<int, Entity>();
        /// <summary>
        /// Keyed by that same index, holding the mesh that took its place.
        /// </summary>
        private Dictionary<int, Mesh> m_Meshes = new Dictionary<int, Mesh>();
        private bool m_Hit;
        private LinearPath m_TriHighlight;
        private Mesh m_HitArrow;
        private System.Drawing.Point m_MousePos;

        /// <summary>
        /// Records the arrow's current placement so UpdateArrow can undo it before applying a new
        /// one. UpdateArrow treats the arrow as built as pointing along +X at the origin.
        /// </summary>
        private Vector3D m_LastNormal = new Vector3D(1, 0, 0);
        private Point3D m_LastPos = new Point3D();
        
        public RayIntersectionTest()
            : base(false, true, false, "Ray Intersection Test", "MiteVex.LaserTools.Commands.Tests.RayIntersectionTest", string.Empty, string.Empty)
        {
            UIProvider = new CommandUIControl();
        }

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs args)
        {
            try
            {
                // The ray comes from the position stored by the last mouse move, not from the
                // click's own location. Before any move, that position is (0,0).
                var ray = Viewport.GetPickingRay(m_MousePos);
                foreach (var kvp in m_CollTreeDict)
                {
                    Point3D pos;
                    Vector3D normal;

                    if (kvp.Value.IntersectWith(ray, out pos, out normal))
                    {
                        // The arrow is added as a preview entity only on the first hit. After that
                        // it is only moved.
                        if (!m_Hit)
                        {
                            AddPreviewEntity(m_HitArrow);
                            m_Hit = true;
                        }
                        UpdateArrow(pos, normal);
                        HighlightTriangle(pos, kvp);                                              
                        break;
                    }
                }                
            }
            catch
            {                
            }                      
        }

        private void HighlightTriangle(Point3D hitPos, KeyValuePair<Mesh, CollisionTree> kvp)
        {
            if (m_TriHighlight != null)
                RemovePreviewEntity(m_TriHighlight);
            
            // A random direction is normalized and scaled to length 0.05, so the query point lands
            // exactly 0.05 from the hit point. For example, (0.3,0,0.4) normalizes to (0.6,0,0.8)
            // and scales to (0.03,0,0.04).
            var r = new Random();
            var randomPoint = new Vector3D(0.5 - r.NextDouble(), 0.5 - r.NextDouble(), 0.5 - r.NextDouble());
            randomPoint.Normalize();
            randomPoint *= 0.05;
            hitPos += randomPoint;

            var ti = kvp.Value.GetClosestTriangleIndex(hitPos, 0.1);
            if (ti != -1)
            {
                // The triangle is read from kvp.Key, the mesh the tree was built from, so its
                // index refers to the right triangle list.
                var tri = kvp.Key.Triangles[ti];
                // Repeating V1 closes the outline.
                m_TriHighlight = new LinearPath(new[] { kvp.Key.Vertices[tri.V1], kvp.Key.Vertices[tri.V2], kvp.Key.Vertices[tri.V3], kvp.Key.Vertices[tri.V1] });
                AddPreviewEntity(m_TriHighlight);
            }
            else
            {
                ti = kvp.Value.GetClosestTriangleIndex(hitPos, 0.1);
            }
            
            Viewport.RootBlock.Entities.Regen();            
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs args)
        {
            m_MousePos = args.Location;
            var ray = Viewport.GetPickingRay(m_MousePos);
            // The first mesh whose tree reports a hit is used, and the break skips the rest.
            foreach(var kvp in m_CollTreeDict)
            {
                Point3D pos;
                Vector3D normal;

                if(kvp.Value.IntersectWith(ray, out pos, out normal))
                {
                    if (!m_Hit)
                    {
                        AddPreviewEntity(m_HitArrow);
                        m_Hit = true;
                    }
                    UpdateArrow(pos, normal);
                    HighlightTriangle(pos, kvp);
                    break;
                }
            }
        }

        protected override void OnStart()
        {
            m_HitArrow = EntityUtil.BuildArrow(1.0, Color.Blue);

            m_CollTreeDict = new Dictionary<Mesh, CollisionTree>();            

            // The index loop lets each converted entity be replaced in place at position i.
            for (var i = 0; i < Viewport.Entities.Count; i++)
            {
                var entity = Viewport.Entities[i];

                var brep = entity as Brep;
                if(brep != null)
                {
                    // Breps are converted with the smooth nature type, Surfaces with the plain
                    // type.
                    var mesh = brep.ConvertToMesh(0.0, 0.0, Mesh.natureType.Smooth, true);
                    m_CollTreeDict.Add(mesh, new CollisionTree(mesh));
                    m_Removed.Add(i, entity);
                    m_Meshes.Add(i, mesh);
                    // The mesh replaces the original in the viewport, so what is drawn is what the
                    // collision tree tests.
                    Viewport.Entities[i] = mesh;
                    continue;
                }

                var surface = entity as Surface;
                if (surface != null)
                {
                    var mesh = surface.ConvertToMesh(0.0, 0.0, Mesh.natureType.Plain, false);
                    m_CollTreeDict.Add(mesh, new CollisionTree(mesh));
                    m_Removed.Add(i, entity);
                    m_Meshes.Add(i, mesh);
                    Viewport.Entities[i] = mesh;
                    continue;
                }

                // Meshes already in the viewport get a tree but are not recorded in m_Removed or
                // m_Meshes.
                var mesh2 = entity as Mesh;
                if(mesh2 != null)
                {
                    m_CollTreeDict.Add(mesh2, new CollisionTree(mesh2));
                    continue;
                }
            }

            // Regen makes the replaced entities show up.
            Viewport.RootBlock.Entities.Regen();
        }

        /// <summary>
        /// Uses the same undo-then-apply order as the other arrow updater: shift to the origin,
        /// rotate the last normal to +X, rotate +X to the new normal, then shift to pos.
        /// </summary>
        private void UpdateArrow(Point3D pos, Vector3D normal)
        {
            var rot = new Transformation();
            rot.Rotation(m_LastNormal, new Vector3D(1, 0, 0), new Point3D(0, 0, 0));
            var rot2 = new Transformation();
            rot2.Rotation(new Vector3D(1, 0, 0), normal, new Point3D(0, 0, 0));

            m_HitArrow.Translate(new Vector3D(-m_LastPos.X, -m_LastPos.Y, -m_LastPos.Z));
            m_HitArrow.TransformBy(rot);
            m_HitArrow.TransformBy(rot2);
            m_HitArrow.Translate(new Vector3D(pos.X, pos.Y, pos.Z));
            m_LastPos = pos;
            m_LastNormal = normal;

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }
    }
}
