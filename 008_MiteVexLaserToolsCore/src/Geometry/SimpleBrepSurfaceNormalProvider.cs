/*
 * Answers point queries against one Brep. ContainsPoint counts a point as on the body when it lies
 * closer than ContainmentTol to the Brep's closest point. GetNormalForPoint returns the normal of
 * the face surface nearest the point.
 */
using g3;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using System;
using System.Linq;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class SimpleBrepSurfaceNormalProvider : IToolpathNormalProvider
    {
        public SimpleBrepSurfaceNormalProvider(Brep brep, double containmentTol = 0.1)
        {
            Brep = brep;
            // Brep holds the caller's instance, so this Rebuild changes that object before any
            // query.
            Brep.Rebuild(0d, false);
            ContainmentTol = containmentTol;
        }

        public Brep Brep
        {
            get; protected set;
        }

        public double ContainmentTol { get; set; }

        public AxisAlignedBox3d Bounds { get; set; }

        public bool ContainsPoint(Vector3d point)
        {
            Point3D ptOut;
            Brep.ClosestPointTo(point.ToEyeshotPoint(false), out ptOut);

            return point.Distance(ptOut.ToVector3d()) < ContainmentTol;
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            Point3D ptOut;
            Brep.ClosestPointTo(point.ToEyeshotPoint(false), out ptOut);

            // For each face's parametric surfaces this records the distance to the point and the
            // closest (u, v); after an ascending sort by distance, the first entry supplies the
            // normal.
            var closestFaces = Brep.Faces.ToList().SelectMany(fac => fac.Parametric).ToDictionary(pf => pf, pf =>
            {
                double u;
                double v;
                pf.ClosestPointTo(point.ToEyeshotPoint(false), out u, out v);

                Point3D result;


                pf.ClosestPointTo(point.ToEyeshotPoint(false), out result);
                return (point.Distance(result.ToVector3d()), u, v);
            }).ToList();
            closestFaces.Sort((a, b) =>
            {
                var av = a.Value;
                return av.Item1.CompareTo(b.Value.Item1);
            });
            var nearest = closestFaces.First();
            return nearest.Key.NormalAt(nearest.Value.u, nearest.Value.v).ToVector3d();
        }

    }
}
