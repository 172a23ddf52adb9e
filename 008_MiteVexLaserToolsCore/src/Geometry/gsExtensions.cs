/*
 * Small helpers between g3 and Eyeshot: the length of an edge loop on a DMesh3, turning a DCurve3
 * into a LinearPath, and scalar and vector projection of one Vector3d onto another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.Geometry
{
    public static class gsExtensions
    {
        public static double Length(this EdgeLoop el, DMesh3 dMesh)
        {
            var ld = 0.0;
            foreach (var eId in el.Edges)
            {
                var tMesh = dMesh.GetEdgeV(eId);
                var rObj = dMesh.GetVertex(tMesh.a);
                var tObj = dMesh.GetVertex(tMesh.b);
                // Each edge adds the straight distance between its two vertices.
                ld += rObj.Distance(tObj);
            }

            return ld;
        }

        public static LinearPath ToLinearPath(this DCurve3 curveIn)
        {
            var l = new List<Point3D>(curveIn.Vertices.ToList().ConvertAll(vtx => vtx.ToEyeshotPoint()));
            if (curveIn.Closed)
            {
                // A closed curve repeats its first vertex at the end, so the LinearPath shows the
                // closing segment.
                l.Add(l.First());
            }
            return new LinearPath(l);
        }

        public static double GetSignedProjection(this Vector3d project, Vector3d onto)
        {
            return project.Dot(onto) / onto.Length;
        }

        public static Vector3d NormalizedCopy(this Vector3d v)
        {
            var copy = new Vector3d(v.x, v.y, v.z);
            copy.Normalize();
            return copy;
        }

        public static Vector3d Projected(this Vector3d toProject, Vector3d onto)
        {
            // Example: projecting (3,4,0) onto (2,0,0) gives 6/2 = 3, times the unit direction
            // (1,0,0), which is (3,0,0).
            return onto.NormalizedCopy() * toProject.GetSignedProjection(onto);
        }
    }
}
