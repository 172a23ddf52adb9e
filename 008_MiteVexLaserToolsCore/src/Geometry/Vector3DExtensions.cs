/*
 * Extension helpers for devDept Vector3D, plus one g3 Vector3d overload: copying, arithmetic,
 * interpolation, projection, planar angles relative to frames, and XML round-tripping. Add, Scale
 * and Invert change the receiver in place, while the Copy, Inverted and Normalized helpers return
 * new instances, so callers must copy first when the original has to survive. Each frame-angle
 * method expresses the vector in a reference frame and finishes with GetFullAngleXY, so its result
 * lies in [0, 2π). ToXElement writes X, Y and Z attributes, which FromXElement reads back.
 */
using System;
using System.Xml.Linq;
using g3;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Geometry
{
    public static class Vector3DExtensions
    {

        #region Copy Method

        /// <summary>
        /// Returns a new instance, so the mutating helpers below can work on it while the source
        /// vector stays unchanged.
        /// </summary>
        public static Vector3D Copy(this Vector3D v)
        {
            return new Vector3D(v.X, v.Y, v.Z);
        }

        #endregion Copy Method

        #region Add Method
        /// <summary>
        /// Adds other into me component by component and returns the same instance, so the receiver
        /// itself is changed.
        /// </summary>
        public static Vector3D Add(this Vector3D me, Vector3D other)
        {
            me.X += other.X;
            me.Y += other.Y;
            me.Z += other.Z;

            return me;
        }
        #endregion Add Method

        #region Scale Method

        /// <summary>
        /// Multiplies each component of v by f in place and returns nothing, so a caller needing
        /// the original must Copy first.
        /// </summary>
        public static void Scale(this Vector3D v, double f)
        {
            v.X *= f;
            v.Y *= f;
            v.Z *= f;
        }
        #endregion Scale Method

        #region DistanceToSqu Method
        /// <summary>
        /// Squared distance without a square root, for comparing against a squared tolerance;
        /// (0,0,0) to (3,4,0) gives 25.
        /// </summary>
        public static double DistanceToSqu(this Vector3D p, Vector3D other)
        {
            var dX = other.X - p.X;
            var dY = other.Y - p.Y;
            var dZ = other.Z - p.Z;
            return dX * dX + dY * dY + dZ * dZ;
        }
        #endregion DistanceToSqu Method

        #region Lerp Method

        /// <summary>
        /// Computes a·(1−lerpF) + b·lerpF with no clamping, so values outside 0..1 extrapolate;
        /// a=(0,0,0), b=(10,0,0), lerpF=0.25 gives (2.5,0,0).
        /// </summary>
        public static Vector3D Lerp(this Vector3D a, Vector3D b, double lerpF)
        {
            var lerpB = 1.0 - lerpF;
            return new Vector3D(a.X * lerpB + b.X * lerpF, a.Y * lerpB + b.Y * lerpF, a.Z * lerpB + b.Z * lerpF);
        }
        #endregion Lerp Method

        #region Slerp Method

        /// <summary>
        /// Uses the dot product directly as the cosine of the angle between start and end, so both
        /// are expected to be unit length. Example: start=(1,0,0), end=(0,1,0), t=0.5 gives dot 0,
        /// theta π/4 and result (0.707,0.707,0).
        /// </summary>
        public static Vector3D Slerp(this Vector3D start, Vector3D end, double t)
        {
            // A t within 1e-5 of 0, or of 1 in the next check, returns a copy of that endpoint.
            if (Math.Abs(t) < 0.00001)
                return start.Copy();

            if (t > 0.99999 && t < 1.00001)
                return end.Copy();

            var dotProduct = Vector3D.Dot(start, end);
            // Clamping keeps Math.Acos defined when rounding pushes the dot product slightly past
            // ±1.
            dotProduct = MathUtil.Clamp(dotProduct, -1.0, 1.0);
            // Nearly parallel inputs return end, because the relative vector below would have
            // almost no length.
            if (dotProduct > 0.9999)
                return end.Copy();

            var theta = Math.Acos(dotProduct) * t;
            Vector3D RelativeVec;
            // Nearly opposite inputs leave no unique rotation plane, so a helper axis U (X, or Y
            // when start lies mostly along X) has its component along start removed, and the sweep
            // runs through π·t.
            if (-0.9999 > dotProduct)
            {
                var U = new Vector3D(1, 0, 0);
                if (Math.Abs(start.X) > 0.99)
                    U = new Vector3D(0, 1, 0);

                RelativeVec = U - start * (start * U);
                theta = Math.PI * t;
            }
            else
            {
                // Removing start's share of end leaves the direction perpendicular to start within
                // their plane.
                RelativeVec = end - start * dotProduct;
            }

            RelativeVec.Normalize();
            var ret = start * Math.Cos(theta) + RelativeVec * Math.Sin(theta);
            return ret;
        }

        public static Vector3d Slerp(this Vector3d start, Vector3d end, double t)
        {
            var dotProduct = start.Dot(end);
            dotProduct = MathUtil.Clamp(dotProduct, -1.0, 1.0);
            var theta = Math.Acos(dotProduct) * t;
            var relativeVec = end - start * dotProduct;
            if (relativeVec.Length < 0.000001)
            {
                //start and end are co-linear
                Vector3d cross = Vector3d.Cross(start, Math.Abs(start.x) > 0.99 ? Vector3d.AxisY : Vector3d.AxisX);
                // Parallel inputs need no rotation, and a cross product of zero leaves no rotation
                // axis, so start is returned as it is.
                if (dotProduct > 0 || cross.Length < 0.000001)
                    return start;
                else
                {
                    cross.Normalize(MathUtil.Epsilon);
                    double theta2 = Math.PI * t;
                    // Rodrigues rotation of start by π·t about the unit axis cross; cross is
                    // perpendicular to start, so the last term's dot product is zero.
                    return start * Math.Cos(theta2) + Vector3d.Cross(cross, start) * Math.Sin(theta2) + cross * Vector3d.Dot(cross, start) * (1 - Math.Cos(theta2));
                }
            }
            else
                relativeVec.Normalize(MathUtil.Epsilon);

            return start * Math.Cos(theta) + relativeVec * Math.Sin(theta);
        }
        #endregion Slerp Method

        #region Cross Method

        public static Vector3D Cross(this Vector3D a, Vector3D b)
        {
            return Vector3D.Cross(a, b);
        }
        #endregion Cross Method

        #region GetFullAngleXY Method

        /// <summary>
        /// Measures the angle of the XY projection counter-clockwise from +X. Z is ignored, and X
        /// and Y both zero return 0.
        /// </summary>
        public static double GetFullAngleXY(this Vector3D vector)
        {
            if (vector.X == 0 && vector.Y == 0)
                return 0;

            var n = new Vector3D(vector.X, vector.Y, 0);
            n.Normalize();

            double angleXY = Math.Atan2(n.Y, n.X);
            // Atan2 yields (−π, π], so a negative angle is shifted up by 2π; (0,−1,5) gives −π/2,
            // returned as 3π/2.
            if (angleXY < 0)
                angleXY = 2 * Math.PI + angleXY;

            if (angleXY > 2 * Math.PI)
                angleXY = angleXY % (2 * Math.PI);

            return angleXY;
        }
        #endregion GetFullAngleXY Method

        #region GetLocalRelativeFrameAngleXY Method

        /// <summary>
        /// Takes localPoint from part coordinates to global, places localRefFrame in global space
        /// through the part frame, and measures the XY angle in that reference frame.
        /// </summary>
        public static double GetLocalRelativeFrameAngleXY(this Vector3D localPoint, Frame globalPartFrame, Frame localRefFrame)
        {
            var globalVector = globalPartFrame.ToGlobalVector(localPoint);
            return globalPartFrame.ToGlobalFrame(localRefFrame).ToLocalVector(globalVector).GetFullAngleXY();
        }
        #endregion GetLocalRelativeFrameAngleXY Method

        #region GetLocalPointFrameAngleXY Method
        /// <summary>
        /// globalRefFrame is already global, so only the point is converted before the angle is
        /// taken.
        /// </summary>
        public static double GetLocalPointFrameAngleXY(this Vector3D localPoint, Frame globalPartFrame, Frame globalRefFrame)
        {
            var globalVector = globalPartFrame.ToGlobalVector(localPoint);
            return globalRefFrame.ToLocalVector(globalVector).GetFullAngleXY();
        }
        #endregion GetLocalPointFrameAngleXY Method

        #region GetGlobalPointFrameAngleXY Method
        /// <summary>
        /// The vector is already global, so it is only expressed in globalRefFrame.
        /// </summary>
        public static double GetGlobalPointFrameAngleXY(this Vector3D globalPoint, Frame globalRefFrame)
        {
            return globalRefFrame.ToLocalVector(globalPoint).GetFullAngleXY();
        }
        #endregion GetGlobalPointFrameAngleXY Method

        #region GetLocalRelativeFrameAngleXZ Method
        public static double GetLocalRelativeFrameAngleXZ(this Vector3D localPoint, Frame globalPartFrame, Frame localRefFrame)
        {
            var refFrameInGlobalPart = globalPartFrame.ToGlobalFrame(localRefFrame);
            // Builds a frame whose X axis is the reference X and whose Y axis is the reference Z,
            // so its XY angle is the angle in the reference XZ plane, measured from X toward Z.
            var refFrameXZ = Frame.FromXYAxes(refFrameInGlobalPart.Root, refFrameInGlobalPart.X, refFrameInGlobalPart.Z);
            var globalVector = globalPartFrame.ToGlobalVector(localPoint);
            var localVectorInRefFrame = refFrameXZ.ToLocalVector(globalVector);
            return localVectorInRefFrame.GetFullAngleXY();
        }
        #endregion GetLocalRelativeFrameAngleXZ Method

        #region GetLocalPointFrameAngleXZ Method
        public static double GetLocalPointFrameAngleXZ(this Vector3D localPoint, Frame globalPartFrame, Frame globalRefFrame)
        {
            var refFrameInGlobalPart = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.X, globalRefFrame.Z);
            var localVectorInRefFrame = refFrameInGlobalPart.ToLocalVector(globalPartFrame.ToGlobalVector(localPoint));
            return localVectorInRefFrame.GetFullAngleXY();
        }
        #endregion GetLocalPointFrameAngleXZ Method

        #region GetGlobalPointFrameAngleXZ Method
        public static double GetGlobalPointFrameAngleXZ(this Vector3D globalPoint, Frame globalRefFrame)
        {
            var refFrameXZ = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.X, globalRefFrame.Z);
            return refFrameXZ.ToLocalVector(globalPoint).GetFullAngleXY();
        }
        #endregion GetGlobalPointFrameAngleXZ Method

        #region GetLocalRelativeFrameAngleYZ Method
        public static double GetLocalRelativeFrameAngleYZ(this Vector3D localPoint, Frame globalPartFrame, Frame localRefFrame)
        {
            var refFrameInGlobalPart = globalPartFrame.ToGlobalFrame(localRefFrame);
            // Here the reference Y becomes the X axis and Z the Y axis, so the angle is measured
            // in the YZ plane from Y toward Z.
            var refFrameXZ = Frame.FromXYAxes(refFrameInGlobalPart.Root, refFrameInGlobalPart.Y, refFrameInGlobalPart.Z);
            var globalVector = globalPartFrame.ToGlobalVector(localPoint);
            var localVectorInRefFrame = refFrameXZ.ToLocalVector(globalVector);
            return localVectorInRefFrame.GetFullAngleXY();
        }
        #endregion GetLocalRelativeFrameAngleYZ Method

        #region GetLocalPointFrameAngleYZ Method
        public static double GetLocalPointFrameAngleYZ(this Vector3D localPoint, Frame globalPartFrame, Frame globalRefFrame)
        {
            var refFrameInGlobalPart = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.Y, globalRefFrame.Z);
            var localVectorInRefFrame = refFrameInGlobalPart.ToLocalVector(globalPartFrame.ToGlobalVector(localPoint));
            return localVectorInRefFrame.GetFullAngleXY();
        }
        #endregion GetLocalPointFrameAngleYZ Method

        #region GetGlobalPointFrameAngleYZ Method
        public static double GetGlobalPointFrameAngleYZ(this Vector3D globalPoint, Frame globalRefFrame)
        {
            var refFrameYZ = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.Y, globalRefFrame.Z);
            return refFrameYZ.ToLocalVector(globalPoint).GetFullAngleXY();
        }
        #endregion GetGlobalPointFrameAngleYZ Method

        #region AngleTo Method

        public static double AngleTo(this Vector3D a, Vector3D b)
        {
            return Vector3D.AngleBetween(a, b);
        }

        #endregion AngleTo Method

        #region NormalizedCopy Method
        public static Vector3D NormalizedCopy(this Vector3D v)
        {
            var copy = new Vector3D(v.X, v.Y, v.Z);
            copy.Normalize();
            return copy;
        }
        #endregion NormalizedCopy Method

        #region Projected Method
        /// <summary>
        /// Scales onto's unit direction by toProject's signed length along it; toProject=(3,4,0)
        /// and onto=(2,0,0) give 6/2=3 and so (3,0,0).
        /// </summary>
        public static Vector3D Projected(this Vector3D toProject, Vector3D onto)
        {
            return (onto.NormalizedCopy() * toProject.GetSignedProjection(onto));
        }
        #endregion Projected Method

        #region GetSignedProjection Method

        /// <summary>
        /// The receiver is the direction here. The point's position vector is dotted with onto and
        /// divided by its length, and a zero-length onto returns 0.
        /// </summary>
        public static double GetSignedProjection(this Vector3D onto, Point3D toProject)
        {
            if (onto.Length == 0)
                return 0;

            return (toProject.AsVector * onto) / onto.Length;
        }

        /// <summary>
        /// Roles are swapped: the receiver is projected onto onto. The result is positive when the
        /// angle between them is under 90°.
        /// </summary>
        public static double GetSignedProjection(this Vector3D project, Vector3D onto)
        {
            if (onto.Length == 0)
                return 0;

            return (project * onto) / onto.Length;
        }
        #endregion GetSignedProjection Method

        #region IsNonZero Method
        /// <summary>
        /// Checks each component, not the length: (0.6,0.6,0) with tolerance 0.7 counts as zero
        /// although its length is about 0.85.
        /// </summary>
        public static bool IsNonZero(this Vector3D v, double tolerance)
        {
            return Math.Abs(v.X) > tolerance || Math.Abs(v.Y) > tolerance || Math.Abs(v.Z) > tolerance;

        }
        #endregion IsNonZero Method

        #region ToPoint3D Method

        public static Point3D ToPoint3D(this Vector3D vec)
        {
            return new Point3D(vec.X, vec.Y, vec.Z);
        }

        #endregion ToPoint3D Method

        #region InvertedCopy Method
        public static Vector3D InvertedCopy(this Vector3D me)
        {
            return new Vector3D(-me.X, -me.Y, -me.Z);
        }

        public static Vector3D InvertedNormalizedCopy(this Vector3D me)
        {
            var crp = new Vector3D(-me.X, -me.Y, -me.Z);
            crp.Normalize();
            return crp;
        }
        #endregion InvertedCopy Method

        #region Invert Method
        /// <summary>
        /// In-place counterpart of InvertedCopy.
        /// </summary>
        public static void Invert(this Vector3D me)
        {
            me.X = -me.X;
            me.Y = -me.Y;
            me.Z = -me.Z;
        }
        #endregion Invert Method

        #region Xml Serialization
        /// <summary>
        /// A null element yields null; otherwise the X, Y and Z attributes written by ToXElement
        /// are read as doubles.
        /// </summary>
        public static Vector3D FromXElement(XElement elmt)
        {
            return elmt == null ? null : new Vector3D(elmt.Attribute("X").AsDouble(), elmt.Attribute("Y").AsDouble(), elmt.Attribute("Z").AsDouble());
        }
        
        public static XElement ToXElement(this Vector3D v, string name)
        {
            var rtn = new XElement(name);
            rtn.SetAttributeValue("X", v.X);
            rtn.SetAttributeValue("Y", v.Y);
            rtn.SetAttributeValue("Z", v.Z);
            return rtn;
        }
        #endregion Xml Serialization
    }
}
