/*
 * Represents a circle in 3D by pairing a planar Circle2D, given in local x/y coordinates, with a
 * Frame3D that places that plane in space. Evaluation, derivatives and characteristic points are
 * computed by the 2D geometry, lifted to z = 0 and mapped out through the Frame. Point queries go
 * the other way: they map the 3D point into the frame first. Translate, Scale and Rotate change
 * only the Frame, and Reverse changes only the 2D geometry, so the shape is never rebuilt.
 */
using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Construction;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;

namespace MiteVex.MathLib.Geometry.Objects3D
{
    /// <summary>
    /// Provides a circle in three dimensional space
    /// </summary>
    public class Circle3D : ICurve<Vector3D>
    {
        /// <summary>
        /// Keeps both arguments as given, so a caller that later changes this Circle2D or Frame3D
        /// also changes this circle; Clone and Split pass new frames instead.
        /// </summary>
        public Circle3D(Circle2D geometry, Frame3D coordinateFrame)
        {
            CircleGeometry = geometry;
            Frame = coordinateFrame;
        }

        /// <summary>
        /// The circle sits at the local origin of a frame whose origin is center and whose normal
        /// is normalized first, so radius is the only shape data kept in the 2D part.
        /// </summary>
        public Circle3D(Vector3D center, Vector3D normal, double radius)
        {
            Frame = new Frame3D(center, normal.NormalizedCopy());
            CircleGeometry = new Circle2D(new Vector2D(0.0, 0.0), radius);
        }


        /// <summary>
        /// Gets or sets the plain geometry
        /// </summary>
        public Circle2D CircleGeometry { get; protected set; }

        /// <summary>
        /// Gets or sets the coordinate frame where the geometry lies on
        /// </summary>
        public Frame3D Frame { get; protected set; }

        #region ICurve<Vector3D> Members

        public Vector3D this[double param]
        {
            get { return EvaluateCurve(param); }
        }

        /// <summary>
        /// Start and end points are the 2D circle's endpoints placed at z = 0 and mapped through
        /// the Frame to global coordinates.
        /// </summary>
        public Vector3D StartPoint
        {
            get
            {
                Vector2D stPnt = CircleGeometry.StartPoint;
                return Frame.ToGlobalPoint(stPnt.X, stPnt.Y, 0);
            }
        }

        public Vector3D EndPoint
        {
            get
            {
                Vector2D endPnt = CircleGeometry.EndPoint;
                return Frame.ToGlobalPoint(endPnt.X, endPnt.Y, 0);
            }
        }

        /// <summary>
        /// Parameter range and direction are entirely those of the 2D circle; the Frame adds no
        /// reparametrization.
        /// </summary>
        public virtual double MinParam
        {
            get { return CircleGeometry.MinParam; }
        }

        public virtual double MaxParam
        {
            get { return CircleGeometry.MaxParam; }
        }

        public double StartParam
        {
            get { return CircleGeometry.StartParam; }
        }

        public double EndParam
        {
            get { return CircleGeometry.EndParam; }
        }

        /// <summary>
        /// Cached on first use; Translate, Scale, Rotate and Reverse clear it.
        /// </summary>
        AABB<Vector3D> m_Bounds;

        public AABB<Vector3D> Bounds
        {
            get
            {
                if (m_Bounds == null)
                {
                    // The local 2D box is lifted to z = 0 and its four corners are mapped out; the
                    // box around those mapped corners encloses the planar rectangle and so the
                    // curve. Example: radius 2 at the local origin gives corners (±2, ±2, 0)
                    // before mapping.
                    Vector3D[] corners = new Vector3D[4];
                    AABB<Vector2D> b2d = CircleGeometry.Bounds;

                    corners[0] = new Vector3D(b2d.Min.X, b2d.Min.Y, 0.0);
                    corners[1] = new Vector3D(b2d.Min.X, b2d.Max.Y, 0.0);
                    corners[2] = new Vector3D(b2d.Max.X, b2d.Min.Y, 0.0);
                    corners[3] = new Vector3D(b2d.Max.X, b2d.Max.Y, 0.0);

                    for (int i = 0; i < corners.Length; i++)
                        corners[i] = Frame.ToGlobalPoint(corners[i]);

                    m_Bounds = new AABB<Vector3D>(corners);
                }

                return m_Bounds;
            }
        }

        public int Dimension
        {
            get { return 3; }
        }

        public bool Split(double param, out ICurve<Vector3D> a, out ICurve<Vector3D> b)
        {
            a = null;
            b = null;

            ICurve<Vector2D> a2d, b2d;
            // The halves are cast to CircularArc2D, so splitting a circle yields two 3D arcs, not
            // circles; when the 2D split fails, both outputs stay null and false is returned.
            if (!CircleGeometry.Split(param, out a2d, out b2d))
                return false;

            // Each split half gets its own copy of this curve's Frame, so the halves move
            // independently.
            a = new CircularArc3D((CircularArc2D) a2d, new Frame3D(Frame));
            b = new CircularArc3D((CircularArc2D) b2d, new Frame3D(Frame));
            return true;
        }

        public Vector3D EvaluateCurve(double param)
        {
            Vector2D ptLoc = CircleGeometry[param];
            // A null from the 2D geometry is passed on as null instead of being mapped.
            if (ptLoc == null)
                return null;
            return Frame.ToGlobalPoint(ptLoc.X, ptLoc.Y, 0.0);
        }

        public Vector3D EvaluateFirstDerivative(double param)
        {
            Vector2D driv1 = CircleGeometry.EvaluateFirstDerivative(param);
            if (driv1 == null)
                return null;

            // A derivative is a direction, not a position, so it goes through ToGlobalVector
            // rather than ToGlobalPoint.
            return Frame.ToGlobalVector(driv1.X, driv1.Y, 0.0);
        }

        public Vector3D EvaluateSecondDerivative(double param)
        {
            Vector2D driv2 = CircleGeometry.EvaluateSecondDerivative(param);
            if (driv2 == null)
                return null;

            return Frame.ToGlobalVector(driv2.X, driv2.Y, 0.0);
        }

        public Vector3D GetTangent(double param)
        {
            Vector3D tangent = EvaluateFirstDerivative(param);
            if (EndParam < StartParam) // Reverse direction to reverse tangent
                tangent.Scale(-1);
            // Scaled to unit length after any flip, so only the direction of the derivative
            // survives.
            tangent.Normalize();
            return tangent;
        }

        public Vector3D[] GetCharacteristicPoints()
        {
            Vector2D[] pts = CircleGeometry.GetCharacteristicPoints();
            Vector3D[] ptsOut = new Vector3D[pts.Length];

            for (int i = 0; i < ptsOut.Length; i++)
                ptsOut[i] = Frame.ToGlobalPoint(pts[i].X, pts[i].Y, 0.0);

            return ptsOut;
        }

        public List<double> GetParamsAtPoint(Vector3D point, double maxDistance)
        {
            // Searches the whole parameter range from MinParam to MaxParam.
            return GetParamsAtPoint(point, maxDistance, MinParam, MaxParam);
        }

        public List<double> GetParamsAtPoint(Vector3D point, double maxDistance, double minParam, double maxParam)
        {
            // In frame coordinates the local Z is the height above the circle's plane, so a point
            // higher than maxDistance is rejected before any 2D search.
            Vector3D ptLoc = Frame.ToLocalPoint(point);
            if (ptLoc.Z > maxDistance)
                return new List<double>();
            // The 2D search sees only the in-plane projection, so it can accept points that are
            // close in the plane but farther away in space.
            List<double> res = CircleGeometry.GetParamsAtPoint(new Vector2D(ptLoc.X, ptLoc.Y), maxDistance, minParam,
                maxParam);

            if (res.Count == 0)
                return res;

            //Check euclid if is in maxdistance for richtig circularity
            for (int i = res.Count - 1; i >= 0; i--)
            {
                // Each candidate is re-checked with the squared 3D distance. Example: an in-plane
                // offset of 0.3 and a height of 0.4 give a distance of 0.5, kept for maxDistance
                // 0.5 and dropped for 0.45. Walking backwards keeps RemoveAt from shifting entries
                // not yet visited.
                if (this[res[i]].DistanceToSqu(point) > maxDistance*maxDistance)
                    res.RemoveAt(i);
            }

            return res;
        }

        public double GetLengthAtParam(double t)
        {
            // Lengths and their inverse come from the 2D geometry alone; the Frame, including any
            // Scale applied to it, is not consulted.
            return CircleGeometry.GetLengthAtParam(t);
        }

        public double GetParamAtLength(double l)
        {
            return CircleGeometry.GetParamAtLength(l);
        }

        public bool IsLinear(double tolerance)
        {
            return CircleGeometry.IsLinear(tolerance);
        }

        public bool ClipTo(AABB<Vector3D> box)
        {
            throw new NotImplementedException();
        }

        public virtual void Reverse()
        {
            m_Bounds = null;
            // Only the 2D geometry changes; the Frame is left as it is.
            CircleGeometry.Reverse();
        }

        public double GetReverseParam(double param)
        {
            return CircleGeometry.GetReverseParam(param);
        }

        public ICurve<Vector3D> Clone()
        {
            // The copy pairs a cloned Circle2D with a new Frame3D built from this circle's frame.
            return new Circle3D((Circle2D) CircleGeometry.Clone(), new Frame3D(Frame));
        }

        public void Translate(Vector3D translationVector)
        {
            m_Bounds = null;
            // Moves only the plane; the 2D circle stays fixed in local coordinates.
            Frame.Translate(translationVector);
        }

        public void Scale(Vector3D scaleFactorVector)
        {
            m_Bounds = null;
            Frame.Scale(scaleFactorVector);
        }

        public void Rotate(Vector3D rotAxisStart, Vector3D rotAxisDir, double angleRad)
        {
            m_Bounds = null;
            Frame.Rotate(rotAxisStart, rotAxisDir, angleRad);
        }

        public CurveIntersectionResult<Vector3D> Intersect(ICurve<Vector3D> other, double tolerance)
        {
            // CurveIntersection does the work with this curve as the first operand; only its
            // Result is returned.
            CurveIntersection<Vector3D> intr = new CurveIntersection<Vector3D>(this, other, tolerance);

            return intr.Result;
        }

        #endregion

        /// <summary>
        /// Builds a frame at pointA whose normal is the cross product of AB and AC, so all three
        /// points lie in its x/y plane. pointA becomes the local origin, and B and C keep only
        /// their local X and Y.
        /// </summary>
        public static Circle3D ConstructCircleThroughThreePoints(Vector3D pointA, Vector3D pointB, Vector3D pointC)
        {
            //https://en.wikipedia.org/wiki/Circumscribed_circle
            Vector3D vecb = pointA.VectorTo(pointB);
            Vector3D vecc = pointA.VectorTo(pointC);

            Vector3D vecbvecc = vecb.Cross(vecc);

            // A near-zero cross product means the points span no plane. Example: (0,0,0), (1,0,0)
            // and (2,0,0) give a zero cross product and throw. The test is on the squared length,
            // so 1e-9 is in squared units.
            if (vecbvecc.LengthSqu() < 1e-9)
                throw new ArgumentException("given points are colinear");

            Frame3D localFrame = new Frame3D(pointA, vecbvecc);
            var localPoint0 = new Vector2D(0, 0);
            var localPointb = localFrame.ToLocalPoint(pointB);
            var localPointc = localFrame.ToLocalPoint(pointC);

            // The circumcircle is found in local 2D coordinates and paired with that same frame,
            // so its center is an in-plane offset from pointA.
            Circle2D circle2d = Circle2DConstruction.CircleThroughThreePoints(localPoint0,
                new Vector2D(localPointb.X, localPointb.Y),
                new Vector2D(localPointc.X, localPointc.Y));

            return new Circle3D(circle2d, localFrame);
        }
    }
}
