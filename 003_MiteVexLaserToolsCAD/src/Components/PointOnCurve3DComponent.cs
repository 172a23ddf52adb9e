using System;
using MiteVex.LaserTools.Core.Components;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// A point given by a 3D sketch curve ID and a normalized parameter on that curve.
    /// </summary>
    public class PointOnCurve3DComponent : APointComponent
    {
        public Sketch3DCurveComponent Curve { get; } = new Sketch3DCurveComponent();

        public DoubleComponent NormalizedCurveParam { get; } = new DoubleComponent();

        #region Constructors

        public PointOnCurve3DComponent()
        { }

        /// <summary>
        /// Constructor. Creates a PositionOnSketch3DComponent instance refering to a normalized parameter (0 &lt;= x &lt;= 1) on a curve in a given 3D sketch.
        /// </summary>
        /// <param name="sketch">The sketch.</param>
        /// <param name="curveID">ID of the ICurve in the sketch.</param>
        /// <param name="normalizedCurveParam">A normalized parameter (0 &lt;= x &lt;= 1) on the curve.</param>
        public PointOnCurve3DComponent(Sketch3D sketch, string curveID, double normalizedCurveParam)
        {
            Curve.Feature = sketch;
            Curve.CurveID = curveID;
            NormalizedCurveParam.Value = normalizedCurveParam;
        }

        /// <summary>
        /// Constructor. Creates an instance refering to a parameter on a ICurve.
        /// </summary>
        /// <param name="s">The respective sketch that contains the refered ICurve object.</param>
        /// <param name="c"></param>
        /// <param name="curveParam"></param>
        public PointOnCurve3DComponent(Sketch3D s, ICurve c, double curveParam)
        {
            Curve.Feature = s;
            Curve.CurveID = ((Entity)c).EntityData.ToString();
            // Normalizes into 0..1. With domain [0, 4] and param 1 this gives 0.25. A zero-length
            // domain divides by zero.
            NormalizedCurveParam.Value = (curveParam - c.Domain.t0) / (c.Domain.t1 - c.Domain.t0);
        }

        /// <summary>
        /// Constructor. Creates an instance refering a point on a given ICurve (which should be looked up in given sketch).
        /// </summary>
        /// <param name="s">The sketch that the refered ICurve belongs to.</param>
        /// <param name="c">The ICurve object.</param>
        /// <param name="pointOnCurve">A point on the ICurve.</param>
        public PointOnCurve3DComponent(Sketch3D s, ICurve c, Point3D pointOnCurve)
        {
            Curve.Feature = s;
            Curve.CurveID = ((Entity)c).EntityData.ToString();
            // Projects the point onto the curve; the closest parameter is stored, not the point
            // itself.
            c.ClosestPointTo(pointOnCurve, out double curveParam);
            NormalizedCurveParam.Value = (curveParam - c.Domain.t0) / (c.Domain.t1 - c.Domain.t0);
        }

        #endregion

        #region APositionComponent implementation

        /// <inheritdoc/>
        public override Point3D GetPosition(ModelState state)
        {
            // Only 3D sketches are checked; a 2D sketch reference fails here.
            if (!state.Sketches3D.Contains(Curve.Feature))
                throw new DefinitionException("Given state does not contain referenced 3D sketch.");

            var curve = Curve.GetGeometry(state);
            if (curve == null)
                throw new DefinitionException("Curve not found in referenced sketch.");

            // Blends the domain ends, so the same normalized value follows the curve when its
            // domain changes between states.
            return curve.PointAt(curve.Domain.t0 * (1 - NormalizedCurveParam) + curve.Domain.t1 * NormalizedCurveParam);
        }

        public override APointComponent Copy()
        {
            // The copy keeps the same 3D sketch feature and curve ID.
            return new PointOnCurve3DComponent(Curve.Feature, Curve.CurveID, NormalizedCurveParam.Value);
        }
        #endregion
    }
}
