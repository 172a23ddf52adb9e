/*
 * Splits a curve into consecutive segments at a list of parameters. It first drops parameters too
 * close to the curve's ends and sorts the rest, then cuts the source curve repeatedly, each time
 * splitting only the piece left over from the previous cut. The kept parameters, the resulting
 * segments and the source curve are exposed as properties.
 */
using System;
using System.Collections.Generic;

namespace MiteVex.MathLib.Geometry.Objects
{
    /// <summary>
    /// Represents a split operation on an curve object at given split points.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CurveSplit<T>
        where T : class, IVector
    {
        public CurveSplit(ICurve<T> curve, List<double> splitParams)
        {
            this.SourceCurve = curve;
            this.SplitParams = new List<double>(splitParams);
            // Parameters within 0.001 of either end are removed. For example, with MinParam 0 and
            // MaxParam 1, the values 0.0005 and 0.9995 are dropped and 0.5 is kept.
            this.SplitParams.RemoveAll(p => p < curve.MinParam + 0.001 || p > curve.MaxParam - 0.001);
            // Sorting is needed because each cut is applied to the remaining piece, so the
            // parameters must advance along the curve.
            this.SplitParams.Sort();
            this.Segments = new List<ICurve<T>>();
            ICurve<T> remaining = curve;
            ICurve<T> transient;
            
            foreach (double par in this.SplitParams)
            {
                // The same parameter value is passed unchanged to the remaining piece. The first
                // part is kept as a segment and the loop continues on the second part.
                remaining.Split(par, out transient, out remaining);
                if(transient != null)
                    Segments.Add(transient);
                if(remaining == null)
                    break;
            }
            if (remaining != null)
                Segments.Add(remaining);
        }

        #region Public Properties

        public List<double> SplitParams { get; private set; }
        public List<ICurve<T>> Segments { get; private set; }
        public ICurve<T> SourceCurve { get; private set; }

        #endregion
    }
}
