using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Intersection;

namespace MiteVex.MathLib.Geometry.Objects
{
    /// <summary>
    /// This interface describes a curve object.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface ICurve<T> where T : class, IVector
    {
        #region Properties

        /// <summary>
        /// Returns the point at the given parameter.
        /// </summary>
        T this[double param] { get; }

        /// <summary>
        /// The start point which is curve(param:=minparam).
        /// </summary>
        T StartPoint { get;}

        /// <summary>
        /// The end point which is curve(param:=maxparam).
        /// </summary>
        T EndPoint { get;}

        /// <summary>
        /// The lower boundary of the parameter range.
        /// </summary>
        double MinParam { get; }

        /// <summary>
        /// The upper boundary of the parameter range.
        /// </summary>
        double MaxParam { get; }

        /// <summary>
        /// The actual start parameter.
        /// <note type="note">
        /// If the the value has never been set the minimum parameter value is returned.
        /// However the set never checks if the start parameter lies within the valid range.
        /// Please do so beforehand.
        /// </note>
        /// </summary>
        double StartParam { get; }

        /// <summary>
        /// The actual end parameter.
        /// <note type="note">
        /// If the the value has never been set the maximum parameter value is returned.
        /// However the set never checks if the end parameter lies within the valid range.
        /// Please do so beforehand.
        /// </note>
        /// </summary>
        double EndParam { get; }

        /// <summary>
        /// The bounding box of the curve.
        /// </summary>
        AABB<T> Bounds { get; }

        /// <summary>
        /// Gets the dimensionality of the curve.
        /// </summary>
        int Dimension { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Splits the instance to the given parameter a and b.
        /// The kernel remains unchanged, thi instance is clone beforehand.
        /// </summary>
        /// <param name="param">The actual parameter to split the curve.</param>
        /// <param name="a">Curve representing the start until param.</param>
        /// <param name="b">Curve representing the param until the end.</param>
        /// <returns></returns>
        bool Split(double param, out ICurve<T> a, out ICurve<T> b);

        /// <summary>
        /// Evaluates the curve at the given parameter.
        /// </summary>
        T EvaluateCurve(double param);

        /// <summary>
        /// Evaluates the first derivative at the given parameter.
        /// </summary>
        T EvaluateFirstDerivative(double param);

        /// <summary>
        /// Evaluates the second derivative at the given parameter.
        /// </summary>
        T EvaluateSecondDerivative(double param);

        /// <summary>
        /// Returns a container with points defining the geometry of the instance.
        /// This may include control points, start and end points, ... any point
        /// describing the geometry.
        /// </summary>
        T[] GetCharacteristicPoints();

        /// <summary>
        /// Returns a tangent vector at the given parameter.
        /// This method manualy sets the returned vector to Vector.ZeroVector
        /// and then calls CalcTangent(T vec, double param).
        /// </summary>
        /// <param name="param">The parameter case for the tnagent.</param>
        T GetTangent(double param);

        /// <summary>
        /// Returns placement parameters for the specified point.
        /// If point is not on the curve within the given maximum distance
        /// an empty list is returned.
        /// </summary>
        List<double> GetParamsAtPoint(T point, double maxDistance);

        /// <summary>
        /// Returns the parameter of a point on the curve not further away than
        /// the given maximum distance or throws an MathException exception.
        /// </summary>
        List<double> GetParamsAtPoint(T point, double maxDistance, double minParam, double maxParam);

        /// <summary>
        /// Returns the length of the curve from MinParam to the given parameter t.
        /// The maximum deviation (curve to linearized curve) is bound to Tolerance.
        /// </summary>
        double GetLengthAtParam(double t);

        /// <summary>
        /// Returns the parameter of a point on the curve so that the arc length from MinParam to
        /// the point is the given length l. The deviation at the result is bound to Tolerance.
        /// </summary>
        double GetParamAtLength(double l);

        /// <summary>
        /// Checks if the curve is a straight in space which means that the curve
        /// is liniear in every of it's coordinates.
        /// </summary>
        /// <param name="tolerance">Tolerance for deviation from the straight line.</param>
        /// <returns>
        /// True if the curve represents a straight line else otherwise.
        /// </returns>
        bool IsLinear(double tolerance);

        /// <summary>
        /// Clips the instance to the given AABB.
        /// </summary>
        /// <remarks>
        /// If no intersection points are found the methods returns false and
        /// preserves the original instance.
        /// </remarks>
        /// <param name="box">A box t clip the instance with.</param>
        bool ClipTo(AABB<T> box);

        /// <summary>
        /// Reverses the order of the curve.
        /// StartPoint and EndPoint, StartParam and EndParam are interchanged.
        /// </summary>
        void Reverse();

        /// <summary>
        /// Returns a param on the reversed curve that corresponds to the given parameter of
        /// the actual curve.
        /// If the curve was never reversed the method throws an Exception.
        /// </summary>
        double GetReverseParam(double param);

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>A cpy of itself.</returns>
        ICurve<T> Clone();

        /// <summary>
        /// Translates the given curve.
        /// </summary>
        /// <param name="translationVector">The translation vector.</param>
        void Translate(T translationVector);

        /// <summary>
        /// Scales the given curve.
        /// </summary>
        /// <param name="scaleFactorVector">Scale factor vector.</param>
        void Scale(T scaleFactorVector);

        /// <summary>
        /// Rotates the given curve anlong the arbitrary direction.
        /// </summary>
        /// <param name="rotCenter">Point to rotate around.</param>
        /// <param name="rotAxisDir">Rotation axis direction.</param>
        /// <param name="angleRad">Angle in radians to rotate the object.</param>
        void Rotate(T rotCenter, T rotAxisDir, double angleRad);

        /// <summary>
        /// Computes the intersection with another curve.
        /// </summary>
        /// <param name="other">Curve to test intersection with.</param>
        /// <param name="tolerance">Common tolerance to check points against each other.</param>
        /// <returns>Results.</returns>
        CurveIntersectionResult<T> Intersect(ICurve<T> other, double tolerance);
        #endregion

    }
}
