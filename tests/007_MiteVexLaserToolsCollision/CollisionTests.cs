using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Collision;
using Xunit;

namespace Tests.Collision
{
    // Block references of one box mesh, placed by translations, checked pairwise for collisions.
    public class CollisionTests
    {
        // A closed 10 x 10 x 10 box from the origin, triangles wound outward.
        internal static Mesh Box(double size)
        {
            var v = new List<Point3D>();
            for (int i = 0; i < 8; i++)
                v.Add(new Point3D((i & 1) * size, ((i >> 1) & 1) * size, ((i >> 2) & 1) * size));
            int[] t =
            {
                0, 2, 1, 1, 2, 3, // bottom z = 0
                4, 5, 6, 5, 7, 6, // top z = size
                0, 1, 4, 1, 5, 4, // front y = 0
                2, 6, 3, 3, 6, 7, // back y = size
                0, 4, 2, 2, 4, 6, // left x = 0
                1, 3, 5, 3, 7, 5, // right x = size
            };
            var tris = new List<IndexTriangle>();
            for (int i = 0; i < t.Length; i += 3)
                tris.Add(new IndexTriangle(t[i], t[i + 1], t[i + 2]));
            return new Mesh(v, tris);
        }

        static List<BlockReference[]> Collide(params Vector3D[] offsets)
        {
            var blocks = new BlockKeyedCollection();
            var block = new Block("box");
            block.Entities.Add(Box(10));
            blocks.Add(block);
            var refs = new List<BlockReference>();
            foreach (var o in offsets)
                refs.Add(new BlockReference(new Translation(o), "box"));
            var check = new BlockRefCollisionCheck(refs, blocks);
            check.Update();
            return check.Collisions;
        }

        [Fact]
        public void OverlappingBoxesCollideAndBoxesApartDoNot()
        {
            var hits = Collide(new Vector3D(0, 0, 0), new Vector3D(5, 5, 5), new Vector3D(30, 0, 0));
            var pair = Assert.Single(hits);
            Assert.Equal(new Point3D(5, 5, 5), pair[1].Transformation * new Point3D());

            Assert.Empty(Collide(new Vector3D(0, 0, 0), new Vector3D(10.5, 0, 0)));
        }

        [Fact]
        public void RayHitsTheNearestFaceAndEmptyMeshesAreRefused()
        {
            var tree = new CollisionTree(Box(10));
            Assert.True(tree.IntersectWith(new Line(new Point3D(2, 3, 50), new Point3D(2, 3, 40)), out Point3D pos, out Vector3D normal));
            Assert.Equal(10.0, pos.Z, 9);
            Assert.Equal(1.0, normal.Z, 9);
            Assert.False(tree.IntersectWith(new Line(new Point3D(20, 3, 50), new Point3D(20, 3, 40)), out pos, out normal));
            Assert.Null(pos);

            Assert.Throws<ArgumentException>(() => new CollisionTree(new Mesh(new[] { new Point3D() }, new IndexTriangle[0])));
        }

        // A ray onto the box's top face near its corner (10, 10, 10) picks that corner; one hitting the face far from
        // every corner picks none when the allowed deviation is 1.
        [Fact]
        public void OnlyACornerWithinTheDeviationIsPicked()
        {
            var tree = new CollisionTree(Box(10));
            Assert.Equal(7, tree.GetClosestVertexIndex(new Line(new Point3D(9.8, 9.7, 50), new Point3D(9.8, 9.7, 40)), 1, out _, out _));
            Assert.Equal(-1, tree.GetClosestVertexIndex(new Line(new Point3D(4, 4, 50), new Point3D(4, 4, 40)), 1, out _, out _));
        }
    }
}
