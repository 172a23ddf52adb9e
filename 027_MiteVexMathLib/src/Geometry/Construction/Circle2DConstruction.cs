/*
 * Constructs 2D circles from tangency and incidence conditions by intersecting loci. A centre at
 * distance r from a line lies on a parallel offset line. A centre at distance R ± r from a
 * circle's centre lies on a concentric circle. A centre equidistant from two lines lies on an
 * angle bisector. Candidate centres come from LineIntersection and CircleIntersection, and each
 * one becomes a circle of the requested radius. Combinations without a crossing are skipped, so
 * lists may hold fewer circles than the maximum.
 */
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;
using System;
using System.Collections.Generic;

namespace MiteVex.MathLib.Geometry.Construction
{
    /// <summary>
    /// provides functions for the construction of 2d circles
    /// </summary>
    public static class Circle2DConstruction
    {
        /// <summary>
        /// returns the four circles that are tangential to two strait lines with a given radius
        /// </summary>
        /// <param name="lineA">first line</param>
        /// <param name="lineB">second line</param>
        /// <param name="radius">the radius of the unknown circles</param>
        /// <returns>list of circles that are tangential to lineA and lineB, with given radius</returns>
        public static List<Circle2D> TangentialCircles(Line<Vector2D> lineA, Line<Vector2D> lineB, double radius, bool respectLineEnds)
        {
            List<Circle2D> result = new List<Circle2D>();
            double lenA = lineA.Dir.Length();
            double lenB = lineB.Dir.Length();
            // Parallel or nearly parallel lines return an empty list. |dA·dB| equals
            // lenA·lenB·|cos θ|, and the margin 0.0001 is absolute: for unit directions it rejects
            // |cos θ| > 0.9999, angles below about 0.8°.
            if (Math.Abs(lineA.Dir.DotProduct(lineB.Dir)) > lenA * lenB - 0.0001)
                return result;
            Line2D l1 = new Line2D(lineA.Root, lineA.Dir);
            Line2D l2 = new Line2D(lineB.Root, lineB.Dir);
            LineIntersection<Vector2D> inters = new LineIntersection<Vector2D>(l1, l2, 0.0001);
            // x is the point where the two lines cross, the shared root of both angle bisectors.
            Vector2D x = l1[inters.ParamsOnA[0]];
            Vector2D a = lineA.Dir * (1.0 / lenA);
            // b is a unit normal of lineA, taken before a is changed below.
            Vector2D b = Vector2D.CreateOrthogonalVector(a);
            // Adding lineB's unit direction turns a into the bisector of one angle between the
            // lines. It cannot be zero because antiparallel lines were rejected above.
            a.Add(lineB.Dir * (1.0 / lenB));
            //-----------------------------------
            Line2D l3 = new Line2D(x, a);
            // l3 runs along that bisector and l4 along its normal. Together they hold every point
            // equidistant from both lines.
            Line2D l4 = new Line2D(x, Vector2D.CreateOrthogonalVector(a));
            //-----------------------------------
            b.Scale(radius);
            // l5 is lineA moved by radius along b and keeps lineA's parameter range, so its
            // crossing with a bisector is a centre at distance radius from both lines. Example:
            // lineA on the x-axis, lineB on the y-axis, radius 1. Then l5 and l6 are y = 1 and y =
            // -1 in some order, l3 is x = y, l4 is x = -y, and the four crossings are (1,1),
            // (-1,-1), (-1,1) and (1,-1).
            Line2D l5 = new Line2D(lineA.Root + b, lineA.Dir, lineA.MinParam, lineA.MaxParam);
            inters = new LineIntersection<Vector2D>(l5, l3, 0.0001);
            if (inters.Result != IntersectionResultTypeEnum.NoResult)
            {
                bool chk = true;
                // With respectLineEnds set, a centre is dropped unless both touching points fall
                // inside the lines' parameter ranges.
                if (respectLineEnds)
                {
                    // ParamsOnA lie on l5/l6, which share lineA's parametrisation; for lineB the
                    // centre is projected onto lineB to get the touching point's parameter.
                    if (inters.ParamsOnA[0] < lineA.MinParam || inters.ParamsOnA[0] > lineA.MaxParam
                        || ParamOnLine(lineB, inters.IntersectionPoints[0]) < lineB.MinParam || ParamOnLine(lineB, inters.IntersectionPoints[0]) > lineB.MaxParam)
                        chk = false;
                }
                if (chk)
                    result.Add(new Circle2D(inters.IntersectionPoints[0], radius));
            }
            // Same check against the other bisector, giving the second centre on this offset side.
            inters = new LineIntersection<Vector2D>(l5, l4, 0.0001);
            if (inters.Result != IntersectionResultTypeEnum.NoResult)
            {
                bool chk = true;
                if (respectLineEnds)
                {
                    if (inters.ParamsOnA[0] < lineA.MinParam || inters.ParamsOnA[0] > lineA.MaxParam
                        || ParamOnLine(lineB, inters.IntersectionPoints[0]) < lineB.MinParam || ParamOnLine(lineB, inters.IntersectionPoints[0]) > lineB.MaxParam)
                        chk = false;
                }
                if (chk)
                    result.Add(new Circle2D(inters.IntersectionPoints[0], radius));
            }
            //-----------------------------------
            Line2D l6 = new Line2D(lineA.Root - b, lineA.Dir, lineA.MinParam, lineA.MaxParam);
            // l6 is the offset on the opposite side of lineA. Crossing it with l3 and then l4
            // gives the remaining two centres.
            inters = new LineIntersection<Vector2D>(l6, l3, 0.0001);
            if (inters.Result != IntersectionResultTypeEnum.NoResult)
            {
                bool chk = true;
                if (respectLineEnds)
                {
                    if (inters.ParamsOnA[0] < lineA.MinParam || inters.ParamsOnA[0] > lineA.MaxParam
                        || ParamOnLine(lineB, inters.IntersectionPoints[0]) < lineB.MinParam || ParamOnLine(lineB, inters.IntersectionPoints[0]) > lineB.MaxParam)
                        chk = false;
                }
                if (chk)
                    result.Add(new Circle2D(inters.IntersectionPoints[0], radius));
            }
            inters = new LineIntersection<Vector2D>(l6, l4, 0.0001);
            if (inters.Result != IntersectionResultTypeEnum.NoResult)
            {
                bool chk = true;
                if (respectLineEnds)
                {
                    if (inters.ParamsOnA[0] < lineA.MinParam || inters.ParamsOnA[0] > lineA.MaxParam
                       || ParamOnLine(lineB, inters.IntersectionPoints[0]) < lineB.MinParam || ParamOnLine(lineB, inters.IntersectionPoints[0]) > lineB.MaxParam)
                        chk = false;
                }
                if (chk)
                    result.Add(new Circle2D(inters.IntersectionPoints[0], radius));
            }
            // Holds up to four circles, in the order l5/l3, l5/l4, l6/l3, l6/l4.
            return result;
        }
        //----------------------------------------------------------------------
        public static List<Circle2D> TangentialCircles(Circle2D circleA, Circle2D circleB, double radius)
        {
            // Centres of circles touching both circles from outside lie at rA + radius from A's
            // centre and rB + radius from B's centre, so they are the crossings of these enlarged
            // circles. Example: centres (0,0) and (4,0), both radius 1, with radius 1.5. Both
            // enlarged radii are 2.5, and they cross at (2, 1.5) and (2, -1.5).
            Circle2D oA = new Circle2D(circleA.Center, circleA.Radius + radius);
            Circle2D oB = new Circle2D(circleB.Center, circleB.Radius + radius);
            CircleIntersection inter = new CircleIntersection(oA, oB);
            if (inter.Result == IntersectionResultTypeEnum.NoResult)
                return new List<Circle2D>();
            List<Circle2D> retVal = new List<Circle2D>();
            // Each crossing is read back as a point on oA from its parameter. Only circles
            // touching from outside are built; circles enclosing or enclosed by the given ones are
            // not produced.
            foreach (double dParam in inter.ParamsOnA)
            {
                retVal.Add(new Circle2D(oA[dParam], radius));
            }
            return retVal;
        }
        /// <summary>
        /// creates radius circle that goes through given points
        /// </summary>
        /// <param name="pointA">first point</param>
        /// <param name="pointB">second point</param>
        /// <param name="pointC">third point</param>
        /// <returns>radius circle that goes through given points</returns>
        public static Circle2D CircleThroughThreePoints(Vector2D pointA, Vector2D pointB, Vector2D pointC)
        {
            Vector2D vA = pointA.VectorTo(pointB);
            Vector2D vB = pointB.VectorTo(pointC);
            double lenA = vA.Length();
            double lenB = vB.Length();
            // The test is relative: it throws when the two chords make an angle with |cos| above
            // 0.9999, so the points lie on or nearly on one line.
            if (Math.Abs(vA.DotProduct(vB)) > lenA * lenB * 0.9999)
                throw new ArgumentException("given points are colinear");
            // Halving the chord vectors makes A and B the chord midpoints.
            vA.Scale(0.5);
            vB.Scale(0.5);
            Vector2D A = pointA + vA;
            Vector2D B = pointB + vB;
            // The perpendiculars through the midpoints are the perpendicular bisectors, and their
            // crossing X is equidistant from all three points. Example: (0,0), (2,0), (2,2) give
            // midpoints (1,0) and (2,1) and bisectors x = 1 and y = 1, so X = (1,1) with radius
            // √2.
            vA = Vector2D.CreateOrthogonalVector(vA);
            vB = Vector2D.CreateOrthogonalVector(vB);
            // Only vA is normalised. The length of vB changes only l2's parametrisation, not where
            // the lines meet.
            vA.Normalize();
            Line2D l1 = new Line2D(A, vA);
            Line2D l2 = new Line2D(B, vB);
            LineIntersection<Vector2D> inter = new LineIntersection<Vector2D>(l1, l2, 0.0001);
            Vector2D X = l1[inter.ParamsOnA[0]];
            return new Circle2D(X, X.DistanceTo(pointA));
        }
        /// <summary>
        /// circles of given radius, which are tangential to given line and circle
        /// </summary>
        /// <param name="line"></param>
        /// <param name="circle"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static List<Circle2D> TangentialCircles(Line<Vector2D> line, Circle2D circle, double radius)
        {
            List<Circle2D> result = new List<Circle2D>();
            //--------------------------------------------------------
            Vector2D testVec = Vector2D.CreateOrthogonalVector(line.Dir);
            testVec.Normalize();
            // Offsetting the line by radius to both sides gives the two lines that can hold the
            // centre of a circle touching it.
            Line<Vector2D> lPlus = new Line<Vector2D>(line.Root + testVec * radius, line.Dir, line.MinParam, line.MaxParam);
            Line<Vector2D> lMinus = new Line<Vector2D>(line.Root - testVec * radius, line.Dir, line.MinParam, line.MaxParam);
            // C1 holds the centres of circles touching the given circle from outside. Example:
            // line on the x-axis, circle at (0,3) with radius 2, and radius 1. The offset y = 1
            // meets C1 (radius 3) at (±√5, 1), while y = -1 lies 4 away and misses.
            Circle2D C1 = new Circle2D(circle.Center, circle.Radius + radius);
            CircleIntersection ci = new CircleIntersection(C1, lPlus);
            if (ci.Result != IntersectionResultTypeEnum.NoResult)
                foreach (Vector2D p in ci.IntersectionPoints)
                    result.Add(new Circle2D(p, radius));
            ci = new CircleIntersection(C1, lMinus);
            if (ci.Result != IntersectionResultTypeEnum.NoResult)
                foreach (Vector2D p in ci.IntersectionPoints)
                    result.Add(new Circle2D(p, radius));
            // For a radius smaller than the circle's, centres at distance R - radius give circles
            // touching it from inside. That allows up to eight circles in all.
            if (radius < circle.Radius)
            {
                C1 = new Circle2D(circle.Center, circle.Radius - radius);
                ci = new CircleIntersection(C1, lPlus);
                if (ci.Result != IntersectionResultTypeEnum.NoResult)
                    foreach (Vector2D p in ci.IntersectionPoints)
                        result.Add(new Circle2D(p, radius));
                ci = new CircleIntersection(C1, lMinus);
                if (ci.Result != IntersectionResultTypeEnum.NoResult)
                    foreach (Vector2D p in ci.IntersectionPoints)
                        result.Add(new Circle2D(p, radius));
            }
            return result;
        }
        /// <summary>
        /// circles of given radius, which are tangential to given line and go through given point
        /// </summary>
        /// <param name="line"></param>
        /// <param name="point"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static List<Circle2D> TangentialCirclesThroughPoint(Line<Vector2D> line, Vector2D point, double radius)
        {
            List<Circle2D> result = new List<Circle2D>();
            // C1 holds every centre at distance radius from point.
            Circle2D C1 = new Circle2D(point, radius);
            Vector2D vec = Vector2D.CreateOrthogonalVector(line.Dir);
            vec.Normalize();
            // The line is shifted by radius towards the point's side, chosen by the sign of the
            // normal's dot product with Root→point, because a circle touching the line from the
            // far side cannot reach the point. If the point lies on the line the sign is 0, and l1
            // is the line itself.
            Line2D l1 = new Line2D(line.Root + vec * (radius * Math.Sign(vec.DotProduct(line.Root.VectorTo(point)))), line.Dir, line.MinParam, line.MaxParam);
            CircleIntersection inter = new CircleIntersection(C1, l1);
            // One circle is added per crossing, so at most two.
            foreach (Vector2D p in inter.IntersectionPoints)
                result.Add(new Circle2D(p, radius));
            return result;
        }
        /// <summary>
        /// Returns the parameter of the orthogonal projection of point onto the line, (point -
        /// Root)·Dir / |Dir|². Example: Root (0,0), Dir (2,0) and point (3,5) give 6 / 4 = 1.5.
        /// </summary>
        private static double ParamOnLine(Line<Vector2D> line, Vector2D point)
        {
            return line.Root.VectorTo(point).DotProduct(line.Dir) / line.Dir.DotProduct(line.Dir);
        }
    }
}
