/*
 * Takes Eyeshot geometry that the caller has picked (faces, surfaces, curves, points and
 * measurement results) and copies its values into property holders for display. The public
 * properties carry localized category and display-name attributes. Each class does all its work in
 * its constructor and shares no state with the others. Where a Frame is given, the geometry is
 * cloned and moved by the inverse of the frame's transform, so positions and planes are reported
 * relative to that frame. Distances and angles between two objects are mostly passed in already
 * measured; only the point-to-point class computes its own.
 */
using System;
using MiteVex.LaserTools.Core.Attributes;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Holds the radius, angular extent, axis, plane, center and area of a cylindrical face,
    /// expressed in the frame passed to the constructor.
    /// </summary>
    public class EyeshotCylindricalFaceProps
    {
        /// <summary>
        /// The frame must not be null here, because GetInverseTransform is called on it
        /// unconditionally.
        /// </summary>
        public EyeshotCylindricalFaceProps(CylindricalSurface cyl, Geometry.Frame f)
        {
            // The surface is cloned first, so the transform and Regen below change only the copy
            // and the caller's surface stays in world coordinates.
            CylindricalSurface c = (CylindricalSurface)cyl.Clone();
            c.TransformBy(f.GetInverseTransform());
            // Regen with tolerance 0.01 runs after the transform, so whatever it rebuilds matches
            // the moved copy that the following reads use.
            c.Regen(.01);

            Radius = c.Radius;
            // Angle is taken from the upper end of the surface's angle interval, converted from
            // radians to degrees. A maximum of π/2 gives 90. With an interval from π/4 to π, the
            // result is 180 rather than the 135 span.
            Angle = Utility.RadToDeg(c.Angle.Max);

            Axis = c.Axis;
            Plane = c.Plane;
            Center = c.Center;            
            
            // GetArea also returns a centroid through the out parameter; this class keeps only the
            // area and drops the centroid.
            Area = c.GetArea(out var centroid);
        }

        [LocalizedCategory("sPropertyCylindricalSurface")]
        [LocalizedDisplayName("sPropertyAngle")]
        public double Angle { get; set; }

        [LocalizedCategory("sPropertyCylindricalSurface")]
        [LocalizedDisplayName("sPropertyArea")]
        public double Area { get; set; }

        [LocalizedCategory("sPropertyCylindricalSurface")]
        [LocalizedDisplayName("sPropertyAxis")]
        public Vector3D Axis { get; set; }

        [LocalizedCategory("sPropertyCylindricalSurface")]
        [LocalizedDisplayName("sPropertyCenter")]
        public Point3D Center { get; set; }

        [LocalizedCategory("sPropertyCylindricalSurface")]
        [LocalizedDisplayName("sPropertyPlane")]
        public Plane Plane { get; set; }

        [LocalizedCategory("sPropertyCylindricalSurface")]
        [LocalizedDisplayName("sPropertyRadius")]
        public double Radius { get; set; }
        
    }
    /// <summary>
    /// Reports the plane and area of a planar face in the given frame, using the same clone,
    /// transform and regenerate steps as the cylindrical case.
    /// </summary>
    public class EyeshotPlaneFaceProps
    {
        public EyeshotPlaneFaceProps(PlanarSurface plane, Geometry.Frame f)
        {
            PlanarSurface ps = (PlanarSurface)plane.Clone();
            ps.TransformBy(f.GetInverseTransform());
            ps.Regen(.01);

            Plane = ps.Plane;
            // Area comes from the transformed copy. A rigid frame change leaves it equal to the
            // world area, but the Plane above is frame-relative.
            Area = ps.GetArea(out var centroid);
        }

        [LocalizedCategory("sPropertyPlanarSurface")]
        [LocalizedDisplayName("sPropertyArea")]
        public double Area { get; set; }

        [LocalizedCategory("sPropertyPlanarSurface")]
        [LocalizedDisplayName("sPropertyPlane")]
        public Plane Plane { get; set; }
    }
    /// <summary>
    /// Shows two faces and a distance between them. The distance is stored exactly as given and is
    /// not recomputed from the two planes.
    /// </summary>
    public class EyeshotParallelFaceObjectsProps
    {
        /// <summary>
        /// Each face may have its own frame. Either frame may be null, and then that face is used
        /// as given.
        /// </summary>
        public EyeshotParallelFaceObjectsProps(PlanarSurface planeA, PlanarSurface planeB, double distance, Geometry.Frame fA = null, Geometry.Frame fB = null)
        {
            PlanarSurface p1 = planeA;
            PlanarSurface p2 = planeB;

            // The face is cloned only when a frame is supplied. Without a frame, p1 is the
            // caller's own surface object.
            if (fA != null)
            {
                p1 = (PlanarSurface)planeA.Clone();
                p1.TransformBy(fA.GetInverseTransform());
            }

            if (fB != null)
            {
                p2 = (PlanarSurface)planeB.Clone();
                p2.TransformBy(fB.GetInverseTransform());
            }

            // Regen runs on both surfaces whether or not a frame was given. With a null frame, it
            // therefore regenerates the caller's surface in place rather than a copy.
            p1.Regen(.01);
            p2.Regen(.01);

            // The distance was measured by the caller, possibly in world space. If frames were
            // applied to the planes, the distance does not change with them.
            Distance = distance;
            Plane1 = p1.Plane;
            Plane2 = p2.Plane;
        }

        [LocalizedCategory("sPropertyParallelFaces")]
        [LocalizedDisplayName("sPropertyDistance")]
        public double Distance { get; set; }

        [LocalizedCategory("sPropertyFaces")]
        [LocalizedDisplayName("sPropertyPlane", " A")]
        public Plane Plane1 { get; set; }

        [LocalizedCategory("sPropertyFaces")]
        [LocalizedDisplayName("sPropertyPlane", " B")]
        public Plane Plane2 { get; set; }
    }
    public class EyeshotPointObjectsProps
    {
        /// <summary>
        /// Reports one point's coordinates relative to frame f; the frame is required.
        /// </summary>
        public EyeshotPointObjectsProps(Point3D point1, Geometry.Frame f)
        {
            // The point passed in is cloned before the transform, so the caller's instance keeps
            // its world coordinates after this constructor runs.
            point1 = (Point3D)point1.Clone();
            point1.TransformBy(f.GetInverseTransform());

            // X, Y and Z are read after the inverse transform, so they are frame coordinates, not
            // world coordinates.
            X = point1.X;
            Y = point1.Y;
            Z = point1.Z;
        }

        [LocalizedCategory("sPropertyPoint")]
        [LocalizedDisplayName("sPropertyPosition", " X")]
        public double X { get; set; }

        [LocalizedCategory("sPropertyPoint")]
        [LocalizedDisplayName("sPropertyPosition", " Y")]
        public double Y { get; set; }

        [LocalizedCategory("sPropertyPoint")]
        [LocalizedDisplayName("sPropertyPosition", " Z")]
        public double Z { get; set; }
    }
    /// <summary>
    /// Measures two points directly, with no frame involved, so all values are in whatever space
    /// the points are given in.
    /// </summary>
    public class EyeshotDistanceBetweenPointsObjectsProps
    {
        public EyeshotDistanceBetweenPointsObjectsProps(Point3D point1, Point3D point2)
        {
            // The per-axis values use Math.Abs, so swapping the two points gives the same results.
            // For (0,0,0) and (3,-4,0): Distance is 5, DX is 3, DY is 4 and DZ is 0.
            Distance = Point3D.Distance(point1, point2);
            DX = Math.Abs(point1.X - point2.X);
            DY = Math.Abs(point1.Y - point2.Y);
            DZ = Math.Abs(point1.Z - point2.Z);
        }

        [LocalizedCategory("sPropertyDistBetweenPoints")]
        [LocalizedDisplayName("sPropertyDistance")]
        public double Distance { get; set; }

        [LocalizedDisplayName("sPropertyDistance", " X")]
        public double DX { get; set; }

        [LocalizedDisplayName("sPropertyDistance", " Y")]
        public double DY { get; set; }

        [LocalizedDisplayName("sPropertyDistance", " Z")]
        public double DZ { get; set; }
    }
    public class EyeshotDistanceBetweenEntitiesObjectsProps
    {
        /// <summary>
        /// Wraps a distance that was already computed between two entities. The optional segment
        /// and points only add detail to it.
        /// </summary>
        public EyeshotDistanceBetweenEntitiesObjectsProps(double dist, Entity ent1, Entity ent2, Segment3D minCurveDist = null, Point3D point1 = null, Point3D point2 = null)
        {
            Distance = dist;
            // MinimumDistance is the length of the given segment. When no segment is passed, it
            // falls back to dist, so the two values are then equal.
            MinimumDistance = minCurveDist?.Length ?? dist;

            // Axis components need both points. If either is null, all three are set to NaN rather
            // than 0, so a missing pair is not shown as coincident points.
            if (point1 != null && point2 != null)
            {
                DX = Math.Abs(point1.X - point2.X);
                DY = Math.Abs(point1.Y - point2.Y);
                DZ = Math.Abs(point1.Z - point2.Z);
            }
            else
            {
                DX = Double.NaN;
                DY = Double.NaN;
                DZ = Double.NaN;
            }
        }

        [LocalizedCategory("sPropertyDistBetweenEntities")]
        [LocalizedDisplayName("sPropertyDistance")]
        public double Distance { get; set; }

        [LocalizedDisplayName("sPropertyMinimumDistance")]
        public double MinimumDistance { get; set; }

        [LocalizedDisplayName("sPropertyDistance", " X")]
        public double DX { get; set; }

        [LocalizedDisplayName("sPropertyDistance", " Y")]
        public double DY { get; set; }

        [LocalizedDisplayName("sPropertyDistance", " Z")]
        public double DZ { get; set; }
    }
    /// <summary>
    /// Shows the angle between two planar faces along with both planes. The angle and minimum
    /// distance are taken as given and not derived from the planes.
    /// </summary>
    public class EyeshotAngle2FacesObjectsProps
    {
        public EyeshotAngle2FacesObjectsProps(PlanarSurface planeA, PlanarSurface planeB, double angle, double minimumDistance, Geometry.Frame fA = null, Geometry.Frame fB = null)
        {
            PlanarSurface p1 = planeA;
            PlanarSurface p2 = planeB;

            // As in the parallel-faces class, a null frame leaves that face as the caller's
            // object. That object is then regenerated in place below.
            if (fA != null)
            {
                p1 = (PlanarSurface)planeA.Clone();
                p1.TransformBy(fA.GetInverseTransform());
            }

            if (fB != null)
            {
                p2 = (PlanarSurface)planeB.Clone();
                p2.TransformBy(fB.GetInverseTransform());
            }

            // Regen with tolerance 0.01 runs on each surface before its Plane is read, so the
            // plane comes from regenerated data.
            p1.Regen(.01);
            p2.Regen(.01);

            Angle = angle;
            Plane1 = p1.Plane;
            Plane2 = p2.Plane;
            MinimumDistance = minimumDistance;
        }

        [LocalizedCategory("sPropertyAngleBetweenFaces")]
        [LocalizedDisplayName("sPropertyAngle")]
        public double Angle { get; set; }

        [LocalizedDisplayName("sPropertyMinimumDistance")]
        public double MinimumDistance { get; set; }

        [LocalizedCategory("sPropertyFaces")]
        [LocalizedDisplayName("sPropertyPlane", " A")]
        public Plane Plane1 { get; set; }

        [LocalizedCategory("sPropertyFaces")]
        [LocalizedDisplayName("sPropertyPlane", " B")]
        public Plane Plane2 { get; set; }
    }
    /// <summary>
    /// Shows the angle between two lines along with the lines themselves. The angle and minimum
    /// distance are supplied by the caller.
    /// </summary>
    public class EyeshotAngle2LinesObjectsProps
    {
        public EyeshotAngle2LinesObjectsProps(Line lineA, Line lineB, double angle, double minimumDistance, Geometry.Frame fA = null, Geometry.Frame fB = null)
        {
            Line l1 = lineA;
            Line l2 = lineB;

            if (fA != null)
            {
                // With a frame, a transformed clone is used. Without one, the caller's Line object
                // is used as is.
                l1 = (Line)lineA.Clone();
                l1.TransformBy(fA.GetInverseTransform());
            }

            if (fB != null)
            {
                l2 = (Line)lineB.Clone();
                l2.TransformBy(fB.GetInverseTransform());
            }

            l1.Regen(.01);
            l2.Regen(.01);

            Angle = angle;
            // The line objects themselves are stored, not copies of their values. When no frame
            // was given, Line1 and Line2 refer to the caller's lines, so later changes on either
            // side are visible to the other.
            Line1 = l1;
            Line2 = l2;
            MinimumDistance = minimumDistance;
        }

        [LocalizedCategory("sPropertyAngleBetweenLines")]
        [LocalizedDisplayName("sPropertyAngle")]
        public double Angle { get; set; }

        [LocalizedDisplayName("sPropertyMinimumDistance")]
        public double MinimumDistance { get; set; }

        [LocalizedCategory("sPropertyLines")]
        [LocalizedDisplayName("sPropertyLine", " A")]
        public Line Line1 { get; set; }

        [LocalizedCategory("sPropertyLines")]
        [LocalizedDisplayName("sPropertyLine", " B")]
        public Line Line2 { get; set; }
    }
    /// <summary>
    /// Reports area, centroid, control net, degrees and trim state of a general surface in the
    /// given frame.
    /// </summary>
    public class EyeshotSurfaceProps
    {
        public EyeshotSurfaceProps(Surface surface, Geometry.Frame f)
        {
            Surface s = (Surface)surface.Clone();
            s.TransformBy(f.GetInverseTransform());
            s.Regen(.01);

            // Unlike the face classes, this one keeps the centroid from GetArea. The centroid is
            // in frame coordinates because it is computed on the transformed copy.
            Area = s.GetArea(out var c);
            Centroid = c;
            // ControlPoints is the array taken from the transformed copy, indexed
            // two-dimensionally in U and V, so its points are frame-relative.
            ControlPoints = s.ControlPoints;
            DegreeU = s.DegreeU;
            DegreeV = s.DegreeV;
            Trimmed = s.IsTrimmed;
        }

        [LocalizedCategory("sPropertySurface")]
        [LocalizedDisplayName("sPropertyArea")]
        public double Area { get; set; }

        [LocalizedCategory("sPropertySurface")]
        [LocalizedDisplayName("sPropertyCentroid")]
        public Point3D Centroid { get; set; }

        [LocalizedCategory("sPropertySurface")]
        [LocalizedDisplayName("sPropertyControlPoints")]
        public Point4D[,] ControlPoints { get; set; }

        [LocalizedCategory("sPropertySurface")]
        [LocalizedDisplayName("sPropertyDegree", " U")]
        public int DegreeU { get; set; }

        [LocalizedCategory("sPropertySurface")]
        [LocalizedDisplayName("sPropertyDegree", " V")]
        public int DegreeV { get; set; }

        [LocalizedCategory("sPropertySurface")]
        [LocalizedDisplayName("sPropertyPlane")]
        public Plane Plane { get; set; }

        [LocalizedCategory("sPropertySurface")]
        [LocalizedDisplayName("sPropertyTrimmed")]
        public bool Trimmed { get; set; }
    }
    /// <summary>
    /// Reports start point, end point and length of a line in the given frame.
    /// </summary>
    public class EyeshotLineProps
    {
        public EyeshotLineProps(Line l, Geometry.Frame f)
        {
            // The line is cloned before the transform, so the caller's line stays where it was. No
            // Regen is done because only endpoints and length are read.
            Line line = (Line)l.Clone();
            line.TransformBy(f.GetInverseTransform());            

            Startpoint = line.StartPoint;
            Endpoint = line.EndPoint;
            
            // Length is measured on the transformed copy. A transform that does not scale leaves
            // it equal to the world length.
            Length = line.Length();
        }

        [LocalizedCategory("sPropertyLine")]
        [LocalizedDisplayName("sPropertyAngle")]
        public double Angle { get; set; }

        [LocalizedCategory("sPropertyLine")]
        [LocalizedDisplayName("sPropertyCenter")]
        public Point3D Center { get; set; }

        [LocalizedCategory("sPropertyLine")]
        [LocalizedDisplayName("sPropertyEndpoint")]
        public Point3D Endpoint { get; set; }

        [LocalizedCategory("sPropertyLine")]
        [LocalizedDisplayName("sPropertyLength")]
        public double Length { get; set; }

        [LocalizedCategory("sPropertyLine")]
        [LocalizedDisplayName("sPropertyRadius")]
        public double Radius { get; set; }

        [LocalizedCategory("sPropertyLine")]
        [LocalizedDisplayName("sPropertyStartpoint")]
        public Point3D Startpoint { get; set; }
    }
    public class EyeshotArcProps
    {
        /// <summary>
        /// Reports an arc's center, angle, end points, radius and length in the given frame.
        /// </summary>
        public EyeshotArcProps(Arc a, Geometry.Frame f)
        {
            Arc arc = (Arc)a.Clone();
            arc.TransformBy(f.GetInverseTransform());

            Center = arc.Center;
            // AngleInDegrees gives the angle directly in degrees, so no conversion is needed here,
            // unlike the cylindrical face.
            Angle = arc.AngleInDegrees;
            Startpoint = arc.StartPoint;
            Endpoint = arc.EndPoint;
            Radius = arc.Radius;
            // Length() is the arc's own length, stored in the property labelled with the
            // circumference display name. For radius 2 and 90 degrees, that is π.
            Length = arc.Length();
        }

        [LocalizedCategory("sPropertyArc")]
        [LocalizedDisplayName("sPropertyAngle")]
        public double Angle { get; set; }

        [LocalizedCategory("sPropertyArc")]
        [LocalizedDisplayName("sPropertyCenter")]
        public Point3D Center { get; set; }

        [LocalizedCategory("sPropertyArc")]
        [LocalizedDisplayName("sPropertyEndpoint")]
        public Point3D Endpoint { get; set; }

        [LocalizedCategory("sPropertyArc")]
        [LocalizedDisplayName("sPropertyCircumference")]
        public double Length { get; set; }

        [LocalizedCategory("sPropertyArc")]
        [LocalizedDisplayName("sPropertyRadius")]
        public double Radius { get; set; }

        [LocalizedCategory("sPropertyArc")]
        [LocalizedDisplayName("sPropertyStartpoint")]
        public Point3D Startpoint { get; set; }
    }
    public class EyeshotCircleProps
    {
        /// <summary>
        /// Reports a circle's center, start and end points, radius, diameter and circumference in
        /// the given frame.
        /// </summary>
        public EyeshotCircleProps(Circle c, Geometry.Frame f)
        {            
            Circle circle = (Circle)c.Clone();
            circle.TransformBy(f.GetInverseTransform());

            Center = circle.Center;
            Startpoint = circle.StartPoint;
            Endpoint = circle.EndPoint;
            Radius = circle.Radius;
            Diameter = circle.Diameter;
            // Length() on a full circle is its circumference; radius 1 gives about 6.283.
            Length = circle.Length();
        }

        [LocalizedCategory("sPropertyCircle")]
        [LocalizedDisplayName("sPropertyAngle")]
        public double Angle { get; set; }

        [LocalizedCategory("sPropertyCircle")]
        [LocalizedDisplayName("sPropertyCenter")]
        public Point3D Center { get; set; }

        [LocalizedCategory("sPropertyCircle")]
        [LocalizedDisplayName("sPropertyDiameter")]
        public double Diameter { get; set; }

        [LocalizedCategory("sPropertyCircle")]
        [LocalizedDisplayName("sPropertyEndpoint")]
        public Point3D Endpoint { get; set; }

        [LocalizedCategory("sPropertyCircle")]
        [LocalizedDisplayName("sPropertyCircumference")]
        public double Length { get; set; }

        [LocalizedCategory("sPropertyCircle")]
        [LocalizedDisplayName("sPropertyRadius")]
        public double Radius { get; set; }

        [LocalizedCategory("sPropertyCircle")]
        [LocalizedDisplayName("sPropertyStartpoint")]
        public Point3D Startpoint { get; set; }
    }
    /// <summary>
    /// Reports end points, length, control points, degree and closed state of a general curve in
    /// the given frame.
    /// </summary>
    public class EyeshotCurveProps
    {
        public EyeshotCurveProps(Curve c, Geometry.Frame f)
        {
            Curve curve = (Curve)c.Clone();
            curve.TransformBy(f.GetInverseTransform());

            Startpoint = curve.StartPoint;
            Endpoint = curve.EndPoint;
            Length = curve.Length();
            // ControlPoints come from the transformed clone, so they are frame-relative. They are
            // four-component points.
            ControlPoints = curve.ControlPoints;
            Degree = curve.Degree;
            Closed = curve.IsClosed;
        }

        [LocalizedCategory("sPropertyCurve")]
        [LocalizedDisplayName("sPropertyCurveClosed")]
        public bool Closed { get; set; }

        [LocalizedCategory("sPropertyCurve")]
        [LocalizedDisplayName("sPropertyControlPoints")]
        public Point4D[] ControlPoints { get; set; }

        [LocalizedCategory("sPropertyCurve")]
        [LocalizedDisplayName("sPropertyDegree")]
        public int Degree { get; set; }

        [LocalizedCategory("sPropertyCurve")]
        [LocalizedDisplayName("sPropertyEndpoint")]
        public Point3D Endpoint { get; set; }

        [LocalizedCategory("sPropertyCurve")]
        [LocalizedDisplayName("sPropertyLength")]
        public double Length { get; set; }

        [LocalizedCategory("sPropertyCurve")]
        [LocalizedDisplayName("sPropertyStartpoint")]
        public Point3D Startpoint { get; set; }
    }
    /// <summary>
    /// Holds one vertex position relative to the given frame.
    /// </summary>
    public class EyeshotVertexProps
    {
        public EyeshotVertexProps(Point3D pt, Geometry.Frame f)
        {
            // The property is assigned the clone first and then transformed in place. The stored
            // Point therefore ends up in frame coordinates, while the caller's point is left
            // unchanged.
            Point = (Point3D)pt.Clone();
            Point.TransformBy(f.GetInverseTransform());
        }

        [LocalizedCategory("sPropertyVertex")]
        [LocalizedDisplayName("sPropertyPoint")]
        public Point3D Point { get; set; }
    }
}
