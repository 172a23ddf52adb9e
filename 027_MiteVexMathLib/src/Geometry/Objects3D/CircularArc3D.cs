/*
 * Represents a circular arc in 3D as a planar CircularArc2D placed in space by a Frame3D. Points,
 * derivatives and characteristic points are computed in 2D, lifted to z = 0 and mapped to global
 * coordinates. Point queries map the 3D point into the frame first and then filter by true 3D
 * distance. Parameters, lengths and linearity come from the 2D arc unchanged. Translate, Scale and
 * Rotate move only the Frame; Reverse changes only the 2D arc.
 */
using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;

namespace MiteVex.MathLib.Geometry.Objects3D
{
    /// <summary>
    /// Provides a circular arc in three dimensional space
    /// </summary>
    public class CircularArc3D : ICurve<Vector3D>
    {
        /// <summary>
        /// Both arguments are kept as given; Split and Clone each pass a new Frame3D built from
        /// this arc's frame.
        /// </summary>
        public CircularArc3D(CircularArc2D geometry, Frame3D coordinateFrame)
        {
            ArcGeometry = geometry;
            Frame = coordinateFrame;
        }

        /// <summary>
        /// Gets or sets the plain geometry
        /// </summary>
        public CircularArc2D ArcGeometry { get; protected set; }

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
        /// Start and end points are the 2D arc's endpoints placed at z = 0 and mapped through the
        /// Frame.
        /// </summary>
        public Vector3D StartPoint
        {
            get
            {
                Vector2D stPnt = ArcGeometry.StartPoint;
                return Frame.ToGlobalPoint(stPnt.X, stPnt.Y, 0);
            }
        }

        public Vector3D EndPoint
        {
            get
            {
                Vector2D endPnt = ArcGeometry.EndPoint;
                return Frame.ToGlobalPoint(endPnt.X, endPnt.Y, 0);
            }
        }

        /// <summary>
        /// Parameter range and direction come straight from the 2D arc.
        /// </summary>
        public double MinParam
        {
            get { return ArcGeometry.MinParam; }
        }

        public double MaxParam
        {
            get { return ArcGeometry.MaxParam; }
        }

        public double StartParam
        {
            get { return ArcGeometry.StartParam; }
        }

        public double EndParam
        {
            get { return ArcGeometry.EndParam; }
        }

        /// <summary>
        /// Cached on first use; Translate, Scale and Rotate clear it.
        /// </summary>
        AABB<Vector3D> m_Bounds;

        public AABB<Vector3D> Bounds
        {
            get
            {
                if (m_Bounds == null)
                {
                    // Lifts the corners of the 2D arc's box to z = 0 and maps them; the box around
                    // the four mapped corners encloses the arc. Example: a local box from (0,0) to
                    // (1,1) gives corners (0,0,0), (0,1,0), (1,0,0) and (1,1,0) before mapping.
                    Vector3D[] corners = new Vector3D[4];
                    AABB<Vector2D> b2d = ArcGeometry.Bounds;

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
            // If the 2D split fails, both outputs remain null and false is returned.
            if (!ArcGeometry.Split(param, out a2d, out b2d))
                return false;

            // Each half gets its own copy of this arc's Frame, so the halves move independently.
            a = new CircularArc3D((CircularArc2D) a2d, new Frame3D(Frame));
            b = new CircularArc3D((CircularArc2D) b2d, new Frame3D(Frame));
            return true;
        }

        public Vector3D EvaluateCurve(double param)
        {
            Vector2D ptLoc = ArcGeometry[param];
            // A null from the 2D arc is returned as null.
            if (ptLoc == null)
                return null;
            return Frame.ToGlobalPoint(ptLoc.X, ptLoc.Y, 0.0);
        }

        public Vector3D EvaluateFirstDerivative(double param)
        {
            Vector2D driv1 = ArcGeometry.EvaluateFirstDerivative(param);
            if (driv1 == null)
                return null;

            // ToGlobalVector is used because a derivative is a direction, not a position.
            return Frame.ToGlobalVector(driv1.X, driv1.Y, 0.0);
        }

        public Vector3D EvaluateSecondDerivative(double param)
        {
            Vector2D driv2 = ArcGeometry.EvaluateSecondDerivative(param);
            if (driv2 == null)
                return null;

            return Frame.ToGlobalVector(driv2.X, driv2.Y, 0.0);
        }

        public Vector3D GetTangent(double param)
        {
            Vector3D tangent = EvaluateFirstDerivative(param);
            if (EndParam < StartParam) // Reverse direction to reverse tangent
                tangent.Scale(-1);
            // Normalized after the optional flip, giving a unit tangent that follows the
            // start-to-end direction.
            tangent.Normalize();
            return tangent;
        }

        public Vector3D[] GetCharacteristicPoints()
        {
            Vector2D[] pts = ArcGeometry.GetCharacteristicPoints();
            Vector3D[] ptsOut = new Vector3D[pts.Length];

            for (int i = 0; i < ptsOut.Length; i++)
                ptsOut[i] = Frame.ToGlobalPoint(pts[i].X, pts[i].Y, 0.0);

            return ptsOut;
        }

        public List<double> GetParamsAtPoint(Vector3D point, double maxDistance)
        {
            // Defaults the search window to the arc's full parameter range.
            return GetParamsAtPoint(point, maxDistance, MinParam, MaxParam);
        }

        public List<double> GetParamsAtPoint(Vector3D point, double maxDistance, double minParam, double maxParam)
        {
            // The local Z is the height above the arc's plane; a height beyond maxDistance ends
            // the search at once.
            Vector3D ptLoc = Frame.ToLocalPoint(point);
            if (ptLoc.Z > maxDistance)
                return new List<double>();
            List<double> res = ArcGeometry.GetParamsAtPoint(new Vector2D(ptLoc.X, ptLoc.Y), maxDistance, minParam,
                maxParam);

            if (res.Count == 0)
                return res;

            //Check euclid if is in maxdistance for richtig circularity
            for (int i = res.Count - 1; i >= 0; i--)
            {
                // The 2D search ignores height, so each hit is re-checked against the squared 3D
                // distance. Example: an in-plane offset of 0.6 with a height of 0.8 is a distance
                // of 1.0, dropped when maxDistance is 0.9. Walking backwards lets RemoveAt run
                // without skipping entries.
                if (this[res[i]].DistanceToSqu(point) > maxDistance*maxDistance)
                    res.RemoveAt(i);
            }

            return res;
        }

        public double GetLengthAtParam(double t)
        {
            // Lengths are measured on the 2D arc only; the Frame is not consulted.
            return ArcGeometry.GetLengthAtParam(t);
        }

        public double GetParamAtLength(double l)
        {
            return ArcGeometry.GetParamAtLength(l);
        }

        public bool IsLinear(double tolerance)
        {
            return ArcGeometry.IsLinear(tolerance);
        }

        public bool ClipTo(AABB<Vector3D> box)
        {
            throw new NotImplementedException();
        }

        public virtual void Reverse()
        {
            // Only the 2D arc changes; the Frame is untouched.
            ArcGeometry.Reverse();
        }

        public double GetReverseParam(double param)
        {
            return ArcGeometry.GetReverseParam(param);
        }

        public ICurve<Vector3D> Clone()
        {
            // The clone pairs a cloned 2D arc with a new Frame3D built from this arc's frame.
            return new CircularArc3D((CircularArc2D) ArcGeometry.Clone(), new Frame3D(Frame));
        }

        public void Translate(Vector3D translationVector)
        {
            m_Bounds = null;
            // Only the frame moves; local arc coordinates stay fixed.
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
            // CurveIntersection does the work with this arc as the first operand; only its Result
            // is returned.
            CurveIntersection<Vector3D> intr = new CurveIntersection<Vector3D>(this, other, tolerance);

            return intr.Result;
        }

        #endregion
    }
}
