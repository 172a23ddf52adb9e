/*
 * Checks a no-fit polygon against direct geometry. Run builds the NoFitPolygon of the fixed and
 * movable polygons and times it. It then places the movable polygon at each NFP contour vertex,
 * first vertex there, and tests that the two shapes touch without overlapping. Failing positions
 * go to ErrorPositions and thrown exceptions to Exceptions; OK ends false if any occurred.
 */
using MiteVex.Nesting.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

namespace MiteVex.Nesting.Tests
{
    public class NFPPolygonTest
    {
        public NFPPolygonTest(Polygon2D fixedPoly, Polygon2D movable, double tolerance, DebugUtil dbgUtil=null)
        {        
            FixedPoly = fixedPoly;
            MovablePoly = movable;
            Tolerance = tolerance;
            Exceptions = new List<Exception>();
            ErrorPositions = new List<Point2D>();
            DebugUtil = dbgUtil;
        }

        public DebugUtil DebugUtil { get; private set; }
        public Polygon2D FixedPoly { get; private set; }
        public Polygon2D MovablePoly { get; private set; }
        public double Tolerance { get; private set; }
        public NoFitPolygon NFP { get; private set; }
        public int EdgeSum { get; private set; }
        public double ConstructionTimeMS { get; private set; }
        public double TestTimeMS { get; private set; }
        public bool OK { get; private set; }
        public List<Point2D> ErrorPositions { get; private set; }
        public List<Exception> Exceptions { get; private set; }

        public bool Run()
        {
            // OK is reset on every call, but ErrorPositions and Exceptions are not cleared, so
            // entries from earlier runs remain.
            OK = true;
            try
            {
                EdgeSum = FixedPoly.Points.Length + MovablePoly.Points.Length;
                var sw0 = new Stopwatch();
                sw0.Start();
                NFP = new NoFitPolygon(FixedPoly, MovablePoly, Tolerance, false, false, DebugUtil);
                sw0.Stop();
                ConstructionTimeMS = sw0.ElapsedTicks / (double)TimeSpan.TicksPerMillisecond;
            }
            catch (Exception ex)
            {
                Exceptions.Add(ex);
                OK = false;
                return false;
            }
            if (NFP.Contour == null)
            {
                Exceptions.Add(new Exception("No NFP constructed!"));
                OK = false;
                return false;
            }

            Stopwatch sw = new Stopwatch();

            sw.Start();

            Region fixedRegion = Region.CreatePolygon(FixedPoly.Points);
            fixedRegion.Regen(Tolerance);

            Region shrunk = new Region(fixedRegion.Offset(-Tolerance * 1.5));
            Region grownn = new Region(fixedRegion.Offset(Tolerance * 1.5));

            
            foreach (var p in NFP.Contour.Points)
            {
                try
                {
                    // Each NFP vertex is taken as the position of the movable polygon's first
                    // vertex.
                    Vector2D transform = new Vector2D(MovablePoly.Points[0], p);
                    List<Point2D> Points = new List<Point2D>();
                    foreach (var pt in MovablePoly.Points)
                        Points.Add(pt + transform);
                    Region movedRegion = Region.CreatePolygon(Points.ToArray());
                    movedRegion.Regen(Tolerance);
                    if (!CheckTouch(fixedRegion, movedRegion))
                    {
                        OK = false;
                        ErrorPositions.Add(p);
                    }
                }
                catch (Exception ex)
                {
                    // An exception at one position is recorded, and the loop goes on to the next
                    // position.
                    Exceptions.Add(ex);
                    OK = false;
                }
            }
            sw.Stop();
            TestTimeMS = sw.ElapsedTicks / (double)TimeSpan.TicksPerMillisecond;
            return OK;
        }

       
        /// <summary>
        /// Only vertices are tested. A vertex within Tolerance of the other shape's contour counts
        /// as contact and skips the inside test, so boundary contact passes. A vertex farther away
        /// that lies inside the other shape means overlap and fails at once. The result is true
        /// only if at least one vertex of either shape touched, so fully separated shapes also
        /// fail.
        /// </summary>
        bool CheckTouch(Region fixedRegion, Region moved)
        {
            bool hasContact = false;
            //Test moved vertices are outside fixed polygon and touching contour if within tolerance
            foreach (var vm in moved.Vertices)
            {
                bool touching = MinDistFromContours(fixedRegion, vm) <= Tolerance;
                hasContact = hasContact || touching;
                if (!touching && fixedRegion.IsPointInside(vm))
                    return false;
            }

            foreach (var vf in fixedRegion.Vertices)
            {
                double d0 = MinDistFromContours(moved, vf);
                bool touching = d0 <= Tolerance;
                hasContact = hasContact || touching;

                if (!touching && moved.IsPointInside(vf))
                {
                    return false;
                }
            }
            return hasContact;
        }
        /// <summary>
        /// Gives the distance from the point to the nearest point on any contour curve of the
        /// region. A region without contours gives positive infinity, which never counts as
        /// touching.
        /// </summary>
        double MinDistFromContours(Region region, Point3D point)
        {
            double min = double.PositiveInfinity;
            foreach (ICurve curve in region.ContourList)
            {
                double param;
                curve.ClosestPointTo(point, out param);
                double d = curve.PointAt(param).DistanceTo(point);
                if (d < min)
                    min = d;
            }
            return min;
        }
    }
}
