/*
 * Builds rectangular Eyeshot Brep faces and wraps them as WorkplaneEntity objects, fits planes to
 * point sets, intersects planes, and compares points within a tolerance. Every workplane builder
 * follows one pattern: pick a plane, find four rectangle corners on it, join them with edges
 * 0→1→2→3→0, and hang a single planar face on that loop. Each then attaches the Plane as
 * CurrentPlane. The box-based builders project every box corner onto the plane, so the rectangle
 * covers the box's shadow there. PointComparer hands its work and its tolerance to an inner
 * Point3DComparer.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using static devDept.Eyeshot.Entities.Brep;


namespace MiteVex.LaserTools.Core.Util
{
    public class PlaneUtil
    {
        /// <summary>
        /// Returns a width by heigth rectangle in the world XY plane with its first corner at the
        /// origin, so width 4 and heigth 2 give corners (0,0,0), (4,0,0), (4,2,0), (0,2,0); the
        /// face surface sits at the origin with normal +Z and X axis +X.
        /// </summary>
        public static  Brep BuildPlaneBrep(double width, double heigth)
        {
            Brep.Vertex[] v = new Brep.Vertex[]
            {
              new Brep.Vertex(0,0,0),
              new Brep.Vertex(width, 0,0),
              new Brep.Vertex(width, heigth, 0),
              new Brep.Vertex(0, heigth, 0)
            };

            // Each edge holds its line plus the indices of its start and end vertex, so the order
            // must match the vertex array; edge 3 closes the loop back to vertex 0.
            Brep.Edge[] e = new Brep.Edge[]
            {
              new Brep.Edge(new Line(v[0], v[1]),0,1),
              new Brep.Edge(new Line(v[1], v[2]),1,2),
              new Brep.Edge(new Line(v[2], v[3]),2,3),
              new Brep.Edge(new Line(v[3], v[0]),3,0)
            };

            // The loop uses all four edges forward in index order, which runs counter-clockwise
            // seen from +Z, the same side as the surface normal.
            Brep.Face[] f = new Brep.Face[]
            {

              new Brep.Face(new PlanarSurf(new devDept.Geometry.Point3D(), Vector3D.AxisZ, Vector3D.AxisX),
                new Brep.Loop(new Brep.OrientedEdge[]
                {
                  new Brep.OrientedEdge(0,true),
                  new Brep.OrientedEdge(1,true),
                  new Brep.OrientedEdge(2,true),
                  new Brep.OrientedEdge(3,true)
                }),true)
            };

            var pnts = (Point3D[])v;
            return new Brep(pnts, e, f);
    }

        /// <summary>
        /// Builds an axis-aligned section through the centre of the min/max box: iAxisIndex 1 cuts
        /// at the mid Y, 2 at the mid X, and any other value at the mid Z, and the rectangle spans
        /// the box in the two other axes. In each case X holds the face normal and Y the face X
        /// axis.
        /// </summary>
        public static WorkplaneEntity BuildPlaneWorkplaneEntity(DocumentModel viewport, Point3D min, Point3D max, double Offset,int iAxisIndex,int iLevelIndex)
        {
            Vector3D X = new Vector3D();
            Vector3D Y = new Vector3D();
            Brep.Vertex[] Vertices = null;
            // The box midpoint gives the cutting coordinate, the plane origin and the scale
            // centre.
            double z = (max.Z + min.Z) * 0.5;
            double y = (max.Y + min.Y) * 0.5;
            double x = (max.X + min.X) * 0.5;
            Point3D vMid = new Point3D(x, y,z);
            if (iAxisIndex == 1)
            {
                // Index 1 puts the rectangle at the mid y, so its normal is +Y and its surface X
                // axis +Z.
                X = Vector3D.AxisY;
                Y = Vector3D.AxisZ;
                Vertices = new Brep.Vertex[]
                {
              new Brep.Vertex(min.X, y, min.Z),
              new Brep.Vertex(max.X, y,min.Z),
              new Brep.Vertex(max.X, y, max.Z),
              new Brep.Vertex(min.X, y, max.Z)
                };

            }
            else
            if (iAxisIndex == 2)
            {
                // Index 2 puts the rectangle at the mid x with normal +X; its corners climb Z
                // before Y, unlike the other cases.
                X = Vector3D.AxisX;
                Y = Vector3D.AxisY;
                Vertices = new Brep.Vertex[]
                {
              new Brep.Vertex(x, min.Y, min.Z),
              new Brep.Vertex(x, min.Y, max.Z),
              new Brep.Vertex(x, max.Y , max.Z),
              new Brep.Vertex(x, max.Y ,min.Z)
                };
            }
            else
            {
                // The default case puts the rectangle at the mid z with normal +Z and surface X
                // axis +X.
                X = Vector3D.AxisZ;
                Y = Vector3D.AxisX;
                Vertices = new Brep.Vertex[]
                {
              new Brep.Vertex(min.X, min.Y, z),
              new Brep.Vertex(max.X, min.Y, z),
              new Brep.Vertex(max.X, max.Y , z),
              new Brep.Vertex(min.X, max.Y, z)
                };
            }


            Brep.Edge[] e = new Brep.Edge[]
            {
              new Brep.Edge(new Line(Vertices[0], Vertices[1]), 0, 1),
              new Brep.Edge(new Line(Vertices[1], Vertices[2]), 1, 2),
              new Brep.Edge(new Line(Vertices[2], Vertices[3]), 2, 3),
              new Brep.Edge(new Line(Vertices[3], Vertices[0]), 3, 0)
            };

            Brep.Face[] f = new Brep.Face[]
            {
              new Brep.Face(new PlanarSurf(Vertices[0], X, Y),
                new Brep.Loop(new Brep.OrientedEdge[]
                {
                  new Brep.OrientedEdge(0, true),
                  new Brep.OrientedEdge(1, true),
                  new Brep.OrientedEdge(2, true),
                  new Brep.OrientedEdge(3, true)
                }), true)
            };

            var pnts = (Point3D[])Vertices;


            Brep b = new Brep(pnts, e, f);

            // Y becomes the plane's X axis and X×Y its Y axis, so the plane normal is Y×(X×Y) = X
            // and matches the face: index 1 gives axes Z and X, index 2 gives Y and Z, and the
            // default gives X and Y.
            Plane pl = new Plane(vMid, Y,Vector3D.Cross(X,Y));
            
            WorkplaneEntity res =  new   WorkplaneEntity(b, viewport)
            {
                CurrentPlane = pl
            };

            // Offset is a percentage: 0 keeps the size, 10 gives factor 1.1 and enlarges the
            // rectangle 10% about the box centre, and -50 halves it.
            double scaleFactor = Offset / 100.0 + 1.0;
            ((Entity)res).Scale(vMid, scaleFactor);

            return res;
        }

        /// <summary>
        /// Builds a rectangle on the plane through root with the given normal, sized to enclose the
        /// projections of all box corners onto that plane.
        /// </summary>
        public static WorkplaneEntity BuildWorkplaneEntity(DocumentModel viewport, Point3D min, Point3D max,
         Vector3D normal, Point3D root)
        {            
            Plane plane = new Plane(root.Copy(), normal.Copy());
            Frame Base;
            // The frame needs an up vector that is not parallel to the normal, so for a unit
            // normal world Z is used unless the normal lies within about 26 degrees of Z (|Z| of
            // 0.9 or more); world Y is used then.
            if (Math.Abs(normal.Z) < 0.9)
                Base = Frame.ForNormalAndUpVector(root.Copy(), normal.Copy(), Vector3D.AxisZ);
            else
                Base = Frame.ForNormalAndUpVector(root.Copy(), normal.Copy(), Vector3D.AxisY);

            // Rebuilding the plane from the frame's X and Y axes fixes its u and v directions by
            // the rule above.
            plane = new Plane(root.Copy(), Base.X, Base.Y);
            Point3D[] Corners = BoundingBoxUtil.GetCorners(min, max);
            // Min and max start at the first corner's u,v, so no sentinel values are needed, and
            // the loop widens them with every later corner.
            plane.Project(Corners[0], out double u, out double v);
            Point2D f = new Point2D(u, v);
            Point2D t = new Point2D(u, v);

            for (int i = 1; i < Corners.Length; i++)
            {
                plane.Project(Corners[i], out u, out v);
                f.X = Math.Min(f.X, u);
                t.X = Math.Max(t.X, u);
                f.Y = Math.Min(f.Y, v);
                t.Y = Math.Max(t.Y, v);
            }

            // The u,v corners go min-min, max-min, max-max, min-max, a closed order, and PointAt
            // lifts each back onto the plane in 3D. For a 10-unit cube with plane axes along world
            // X and Y, top and bottom corners project onto one square, giving a 10 by 10 rectangle
            // at root's height.
            Point3D[] Vertices = new Point2D[] { f, new(t.X, f.Y), t, new(f.X, t.Y) }.Select(l => plane.PointAt(l)).ToArray();
            var vertices = Vertices.Select(gc => new Brep.Vertex(gc.X, gc.Y, gc.Z)).ToArray();
            // Edge i runs from vertex i to vertex (i+1) mod 4, so edge 3 returns to vertex 0.
            Brep.Edge[] e = new Brep.Edge[4];
            for (var i = 0; i < 4; i++)
                e[i] = new Brep.Edge(new Line(Vertices[i], Vertices[(i + 1) % 4]), i, (i + 1) % 4);

            // The face surface takes the plane's origin, normal and X axis, so face and
            // CurrentPlane share one frame.
            Brep.Face[] f_brep = new[]
            {
              new Brep.Face(new PlanarSurf(plane.Origin, plane.AxisZ, plane.AxisX),
                new Brep.Loop(new[]
                {
                  new Brep.OrientedEdge(0, true),
                  new Brep.OrientedEdge(1, true),
                  new Brep.OrientedEdge(2, true),
                  new Brep.OrientedEdge(3, true)
                }), true)
            };

            return new WorkplaneEntity(new Brep(vertices, e, f_brep), viewport) { CurrentPlane = plane };
        }
        /// <summary>
        /// Same rectangle construction as above, but the plane passes through a point interpolated
        /// across the box by posInBox, and its in-plane axes come from the Plane constructor.
        /// </summary>
        public static WorkplaneEntity BuildWorkplaneEntity(DocumentModel viewport,  Point3D min, Point3D max, 
             Vector3D normal, double posInBox)
        {
            Plane plane = GetDissectingPlaneForBounds(min, max, normal, posInBox);

            
            Point3D[] Corners = BoundingBoxUtil.GetCorners(min,max);
            plane.Project(Corners[0],out double u,out double v);
            Point2D f = new Point2D(u, v);
            Point2D t = new Point2D(u, v);

            for (int i = 1; i < Corners.Length; i++)
            {
                plane.Project(Corners[i], out u, out v);

                f.X = Math.Min(f.X, u);
                t.X = Math.Max(t.X, u);
                f.Y = Math.Min(f.Y, v);
                t.Y = Math.Max(t.Y, v);
            }

            Point3D[] Vertices = new Point2D[] { f, new(t.X, f.Y), t, new(f.X, t.Y) }.Select(l => plane.PointAt(l)).ToArray();
            var vertices = Vertices.Select(gc => new Brep.Vertex(gc.X, gc.Y, gc.Z)).ToArray();
            Brep.Edge[] e = new Brep.Edge[4];
            for (var i = 0; i < 4; i++)
                e[i] = new Brep.Edge(new Line(Vertices[i], Vertices[(i + 1) % 4]), i, (i + 1) % 4);

            Brep.Face[] f_brep = new[]
            {
              new Brep.Face(new PlanarSurf(plane.Origin, plane.AxisZ, plane.AxisX),
                new Brep.Loop(new[]
                {
                  new Brep.OrientedEdge(0, true),
                  new Brep.OrientedEdge(1, true),
                  new Brep.OrientedEdge(2, true),
                  new Brep.OrientedEdge(3, true)
                }), true)
            };

            return new WorkplaneEntity(new Brep(vertices, e, f_brep), viewport) { CurrentPlane = plane };
        }


        /// <summary>
        /// Places the plane at the point linearly interpolated between the box corners: posInBox 0
        /// gives boxMin and 1 gives boxMax; 0.25 with min (0,0,0) and max (10,20,30) gives
        /// (2.5,5,7.5). Values outside 0 to 1 extrapolate beyond the box.
        /// </summary>
        public static Plane GetDissectingPlaneForBounds(Point3D boxMin, Point3D boxMax, Vector3D planeNormal, double posInBox)
        {            
            return new Plane((1.0 - posInBox) * boxMin + posInBox * boxMax, planeNormal);
            
        }

        /// <summary>
        /// Least-squares plane: it passes through the centroid, and its normal comes from the
        /// covariance of the centred points. Returns null for fewer than three points, or when no
        /// determinant below is positive, as for coincident or collinear points.
        /// </summary>
        public static Plane BuildBestFitPlane(IList<Point3D> points)
        {
            if (points.Count < 3)              
                return null;
               

            var center = new Point3D(0.0, 0.0, 0.0);

            foreach (var p in points)
            {
                center.X += p.X;
                center.Y += p.Y;
                center.Z += p.Z;
            }

            center.Scale(1.0/points.Count);


          

            // The six sums hold the distinct covariance entries under the names used here: Syy
            // sums x·x, Sxz x·y, Xx x·z, Syz y·y, Sxy y·z and Szz z·z.
            double Syy = 0.0;
            double Sxz = 0.0;
            double Xx = 0.0;
            double Syz = 0.0;
            double Sxy = 0.0;
            double Szz = 0.0;
            foreach (var p in points)
            {
                var p1 = new Vector3D(center,p );
                Syy += p1.X * p1.X;
                Sxz += p1.X * p1.Y;
                Xx += p1.X * p1.Z;
                Syz += p1.Y * p1.Y;
                Sxy += p1.Y * p1.Z;
                Szz += p1.Z * p1.Z;
            }

            // Each determinant is the 2x2 minor left after fixing one normal component to 1. The
            // largest gives the best-conditioned solve, and the normal is that solution scaled by
            // the determinant.
            var det_x = Syz * Szz - Sxy * Sxy;
            var det_y = Syy * Szz - Xx * Xx;
            var det_z = Syy * Syz - Sxz * Sxz;

            var det_max = Math.Max(det_x, Math.Max(det_y, det_z));

            if (det_max <= 0.0)
                return null;

            Vector3D normal;

            // Example: (0,0,0), (1,0,0), (0,1,0) have centroid (1/3,1/3,0), x·x and y·y sums 2/3,
            // x·y sum -1/3 and zero z sums. Only det_z is positive, at 1/3, so the normal is
            // (0,0,1/3), normalized to +Z. On ties x wins over y, and y over z.
            if (det_max == det_x)            
                normal = new Vector3D(det_x, (Xx * Sxy - Sxz * Szz), (Sxz * Sxy - Xx * Syz));            
            else if (det_max == det_y)
                normal = new Vector3D((Xx * Sxy - Sxz * Szz), det_y, (Sxz * Xx - Sxy * Syy));
            else
                normal = new Vector3D((Sxz * Sxy - Xx * Syz), (Sxz * Xx - Sxy * Syy), det_z);

            normal.Normalize();

            return new Plane(center, normal);
        }

        /// <summary>
        /// Same fit for g3 Vector3d input; only the final centre and normal are converted to
        /// Eyeshot types.
        /// </summary>
        public static Plane BuildBestFitPlane(IList<Vector3d> points)
        {
            if (points.Count < 3)
                return null;

            var center = new Vector3d(0.0, 0.0, 0.0);

            foreach (var p in points)
            {
                center.x += p.x;
                center.y += p.y;
                center.z += p.z;
            }

            center *= 1.0 / points.Count;


            double Syy = 0.0;
            double Sxz = 0.0;
            double Xx = 0.0;
            double Syz = 0.0;
            double Sxy = 0.0;
            double Szz = 0.0;
            foreach (var p in points)
            {
                var p1 = p - center;
                Syy += p1.x * p1.x;
                Sxz += p1.x * p1.y;
                Xx += p1.x * p1.z;
                Syz += p1.y * p1.y;
                Sxy += p1.y * p1.z;
                Szz += p1.z * p1.z;
            }

            var det_x = Syz * Szz - Sxy * Sxy;
            var det_y = Syy * Szz - Xx * Xx;
            var det_z = Syy * Syz - Sxz * Sxz;

            var det_max = Math.Max(det_x, Math.Max(det_y, det_z));

            if (det_max <= 0.0)
                return null;

            Vector3d normal;

            if (det_max == det_x)
                normal = new Vector3d(det_x, (Xx * Sxy - Sxz * Szz), (Sxz * Sxy - Xx * Syz));
            else if (det_max == det_y)
                normal = new Vector3d((Xx * Sxy - Sxz * Szz), det_y, (Sxz * Xx - Sxy * Syy));
            else
                normal = new Vector3d((Sxz * Sxy - Xx * Syz), (Sxz * Xx - Sxy * Syy), det_z);

            normal.Normalize();

            return new Plane(center.ToEyeshotPoint(), normal.ToEyeshotVector());
        }

        /// <summary>
        /// Intersects plane A and plane B, P = ax + by
        /// </summary>
        public static bool IntersectPlanes(Plane plA, Plane plB, out Point3D pointOnLine, out Vector3D direction)
        {



            // The point on the line is solved as s·a + t·b, a combination of the two normals,
            // which gives the point of the line nearest the world origin.
            Vector3D a = plA.AxisZ;
            Vector3D b = plB.AxisZ;
            Vector3D pA = plA.Origin.AsVector;
            Vector3D pB = plB.Origin.AsVector;

            pointOnLine = null;

            // The cross product is the line direction. It is not normalized, so for unit normals
            // its length is the sine of the angle between the planes.
            direction = Vector3DExtensions.Cross(a, b);

            if (direction.Length < 1e-4)
                return false;



            // Taking each plane equation as n·P + D = 0, da and db are the values n·P that a point
            // on each plane must give.
            var da = -plA.Equation.D;
            var db = -plB.Equation.D;

            double aa_ab = a * b;
            double aa = a * a;
            double bb = b * b;

            // Here Vector3D * Vector3D is the dot product. Requiring a·P = da and b·P = db gives a
            // 2x2 system in s and t, whose determinant appears negated in inverse_det, with the
            // sign folded into the numerators. Example: planes z = 0 and x = 2 give a = +Z, b =
            // +X, da = 0, db = 2, inverse_det = -1, s = 0, t = 2, so the point is (2,0,0) and the
            // direction +Y.
            var inverse_det = 1.0 / (aa_ab * aa_ab - aa * bb);
            var s = (db * aa_ab - da * bb) * inverse_det;
            var t = (da * aa_ab - db * aa) * inverse_det;

            pointOnLine = (s * a + t * b).AsPoint;

            return true;
        }
    }


    /// <summary>
    /// Compares Point entities by their Position through the inner Point3DComparer.
    /// </summary>
    public class PointComparer : IEqualityComparer<Point>
    {
        /// <summary>
        /// Reads and writes the inner comparer's tolerance, so the two comparers share one value.
        /// </summary>
        public double Tolerance
        {
            get => m_GeoComparer.Tolerance;
            set => m_GeoComparer.Tolerance = value;
        }

        Point3DComparer m_GeoComparer = new();

        public bool Equals(Point p1, Point p2)
        {
            return m_GeoComparer.Equals(p1.Position, p2.Position);
        }
        /// <summary>
        /// The hash comes from the inner comparer, which returns the same value for every non-null
        /// position, in line with its tolerance equality.
        /// </summary>
        public int GetHashCode(Point p)
        {
            if (p == null)
                return 0;
            return m_GeoComparer.GetHashCode(p.Position);            
        }

    }


    /// <summary>
    /// Two points are equal when each coordinate differs by less than Tolerance; null equals only
    /// null.
    /// </summary>
    public class Point3DComparer : IEqualityComparer<Point3D>
    {
        public bool Equals(Point3D p1, Point3D p2)
        {
            if (ReferenceEquals(p1, p2))
                return true;

            if (p1 == null || p2 == null)
                return false;

            // The test is strict: with the default 1e-6, coordinates 5e-7 apart match but 1e-6
            // apart do not, and with Tolerance 0 distinct objects never match, even with identical
            // coordinates.
            return Math.Abs(p1.X - p2.X) < Tolerance
                  && Math.Abs(p1.Y - p2.Y) < Tolerance
                  && Math.Abs(p1.Z - p2.Z) < Tolerance;
        }
        public int GetHashCode(Point3D p)
        {
            if (p == null)
                return 0;

            // Equality is tolerance based and not transitive, so no coordinate-derived hash can
            // stay consistent with it. All non-null points share one hash value.
            return 1;
        }

        /// <summary>
        /// Changing Tolerance while the comparer backs a set or dictionary changes how new lookups
        /// match entries already stored.
        /// </summary>
        public double Tolerance { get; set; } = 1e-6;
    }

}
