/*
 * Lets the user test mesh walking on the first mesh in the viewport. OnStart builds a collision
 * tree and a mesh analysis for that mesh, and a five-point path from its first five vertices, each
 * moved by a small random offset. Mouse moves cast a picking ray into the tree, move a blue arrow
 * to the hit point along the surface normal, and outline a nearby triangle as preview. A click
 * walks each path vertex across the mesh from its closest triangle and adds every resulting
 * polyline as a thick yellow entity. Both handlers use fields that only a successful OnStart sets.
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
using System.Linq;

namespace MiteVex.LaserTools.Commands.Tests
{
    public class MeshWalkTest : ACommand
    {
        private CollisionTree m_MeshTree;
        private MeshAnalysis m_MeshAnalysis;
        private Mesh m_Mesh;
        private LinearPath m_MeshCurve;
        private bool m_Hit;
        private LinearPath m_TriHighlight;
        private Mesh m_HitArrow;
        private System.Drawing.Point m_MousePos;

        /// <summary>
        /// These two fields record where the arrow currently sits so that UpdateArrow can undo that
        /// placement before applying a new one. Their starting values mean UpdateArrow treats a
        /// freshly built arrow as pointing along +X at the origin.
        /// </summary>
        private Vector3D m_LastNormal = new Vector3D(1, 0, 0);
        private Point3D m_LastPos = new Point3D();

        public MeshWalkTest()
            : base(true, true, false, "Mesh Walk", "MiteVex.LaserTools.Commands.Tests.MeshWalkTest", string.Empty, string.Empty)
        {
            // This command shows no side control and no context form.
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = false,
                UseContextForm = false
            };
        }

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs args)
        {
            List<Point3D> outCurve = null;
            Point3D hitPos = null;
            Vector3D normal = null;
            int seedTri = 0;
            // Each vertex is walked on its own, seeded by the closest triangle within 0.1.
            // outCurve, hitPos, normal and seedTri are out arguments, set anew for each vertex.
            foreach (var v in m_MeshCurve.Vertices)
            {
                // The seed triangle index is passed to Walk without a check against -1.
                var ti = m_MeshTree.GetClosestTriangleIndex(v, 0.1);
                // A curve is added only when Walk returns true. The walked points arrive in
                // outCurve for this vertex alone.
                if (m_MeshAnalysis.Walk(ti, v, Vector3D.AxisX, Vector3D.AxisY, 13.0, out hitPos, out normal, out outCurve, out seedTri))
                {
                    var curve = new LinearPath(outCurve);
                    curve.LineWeight = 5;
                    curve.LineWeightMethod = colorMethodType.byEntity;
                    curve.Color = Color.Yellow;
                    curve.ColorMethod = colorMethodType.byEntity;
                    Viewport.Entities.Add(curve);
                }
            }

            // Regen followed by Invalidate makes the newly added curves appear.
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs args)
        {
            m_MousePos = args.Location;
            var ray = Viewport.GetPickingRay(m_MousePos);

            Point3D pos;
            Vector3D normal;

            // When the ray misses, nothing changes and the arrow stays at its last position.
            if (m_MeshTree.IntersectWith(ray, out pos, out normal))
            {
                // m_Hit makes sure the arrow is added as a preview entity only once, on the first
                // hit. Later hits only move it.
                if (!m_Hit)
                {
                    AddPreviewEntity(m_HitArrow);
                    m_Hit = true;
                }

                UpdateArrow(pos, normal);
                HighlightTriangle(pos);
            }
        }

        protected override void OnStart()
        {
            // Only the first Mesh entity is used. If the viewport has none, the command cancels
            // before any other field is set.
            m_Mesh = Viewport.Entities.OfType<Mesh>().FirstOrDefault();
            if (m_Mesh == null)
            {
                Cancel(false);
                return;
            }

            m_HitArrow = EntityUtil.BuildArrow(1.0, Color.Blue);

            m_MeshTree = new CollisionTree(m_Mesh);
            m_MeshAnalysis = new MeshAnalysis(m_Mesh);

            // The mesh needs at least five vertices, or indexing throws here.
            m_MeshCurve = new LinearPath(new List<Point3D>() { m_Mesh.Vertices[0], m_Mesh.Vertices[1], m_Mesh.Vertices[2], m_Mesh.Vertices[3], m_Mesh.Vertices[4] });

            //add some noise to the vertices to make the shortcuts interesting
            var rngesus = new Random();
            // NextDouble is in [0, 1), so 0.5 - NextDouble() is in (-0.5, 0.5]. Multiplied by
            // 0.008, each coordinate moves by an amount in (-0.004, 0.004].
            for (var v = 0; v < m_MeshCurve.Vertices.Length; v++)
            {
                m_MeshCurve.Vertices[v].X += (0.5 - rngesus.NextDouble()) * 0.008;
                m_MeshCurve.Vertices[v].Y += (0.5 - rngesus.NextDouble()) * 0.008;
                m_MeshCurve.Vertices[v].Z += (0.5 - rngesus.NextDouble()) * 0.008;
            }
        }

        /// <summary>
        /// The arrow mesh is transformed in place, so the old placement has to be undone first. The
        /// steps are: shift back to the origin, rotate the last normal onto +X, rotate +X onto the
        /// new normal, then shift to pos. For example, with last normal (0,0,1) at (2,0,0) and new
        /// normal (0,1,0) at (5,5,0), the arrow shifts by (-2,0,0), rotates Z to X, rotates X to Y,
        /// then shifts by (5,5,0).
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
            // A copy is stored because HighlightTriangle later raises the Z of this same pos
            // object. Storing the object itself would move the recorded position as well.
            m_LastPos = new Point3D(pos.X, pos.Y, pos.Z);
            m_LastNormal = normal;

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        private void HighlightTriangle(Point3D hitPos)
        {
            // The previous outline is removed first, so at most one outline is shown at a time.
            if (m_TriHighlight != null)
                RemovePreviewEntity(m_TriHighlight);

            // The query point is lifted 0.08 in Z before searching within 0.1. This changes the
            // caller's point object.
            hitPos.Z += 0.08;
            var ti = m_MeshTree.GetClosestTriangleIndex(hitPos, 0.1);
            // A result of -1 means no triangle was found in range. The old outline is already
            // gone, so none is shown.
            if (ti != -1)
            {
                var tri = m_Mesh.Triangles[ti];
                // Repeating V1 at the end closes the triangle's outline.
                m_TriHighlight = new LinearPath(new[] { m_Mesh.Vertices[tri.V1], m_Mesh.Vertices[tri.V2], m_Mesh.Vertices[tri.V3], m_Mesh.Vertices[tri.V1] });
                AddPreviewEntity(m_TriHighlight);
            }

            Viewport.RootBlock.Entities.Regen();
        }
    }
}
