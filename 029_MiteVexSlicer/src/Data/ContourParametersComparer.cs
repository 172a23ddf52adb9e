/*
 * Compares ContourParameters with a tolerance on the two float settings, for any API that accepts
 * an IEqualityComparer. The constructor turns a digit count, given directly or taken from
 * LevelOfComparison, into a tolerance. Equals then matches the int and bool settings exactly and
 * the floats within that tolerance.
 */
using System;
using System.Collections.Generic;


namespace MiteVex.Slicer.Data
{
    public class ContourParametersComparer : IEqualityComparer<ContourParameters>
    {
        /// <summary>
        /// The loop multiplies by ten and by 0.1 once per digit. A count of 4 gives a factor of
        /// 10000 and a tolerance of about 0.0001. A count of 0 or less skips the loop and leaves
        /// the tolerance at 1.
        /// </summary>
        public ContourParametersComparer(int floatCompDigits = 4)
        {
            this.m_DigitFactor = 1;
            this.m_Tol = 1.0f;
            for (int i = 0; i < floatCompDigits; i++)
            {
                this.m_DigitFactor *= 10;
                this.m_Tol *= 0.1f;
            }
        }

        public ContourParametersComparer(ContourParameters.LevelOfComparison level) : this((int)level)
        {
        }

        /// <summary>
        /// Neither argument may be null. Distances 0.05 and 0.05005 differ by 0.00005, which is
        /// under the 0.0001 tolerance at 4 digits, so they count as equal.
        /// </summary>
        public bool Equals(ContourParameters x, ContourParameters y)
        {
            return x.Count == y.Count
                && x.ScanInsideOut == y.ScanInsideOut
                && x.RandomStartPoint == y.RandomStartPoint
                && x.AlternateDirectionPerLayer == y.AlternateDirectionPerLayer
                && x.AlternateDirectionPerContour == y.AlternateDirectionPerContour
                && Math.Abs(x.Distance - y.Distance) < this.m_Tol
                && Math.Abs(x.BeamCompensation - y.BeamCompensation) < this.m_Tol;
        }

        public int GetHashCode(ContourParameters obj)
        {
            int hashCode = 1781010215;
            hashCode = hashCode * -1521134295 + obj.Count.GetHashCode();
            // The float settings are left out: two values within the tolerance can lie on either
            // side of any rounding step, so only Equals compares them.
            hashCode = hashCode * -1521134295 + obj.ScanInsideOut.GetHashCode();
            hashCode = hashCode * -1521134295 + obj.RandomStartPoint.GetHashCode();
            hashCode = hashCode * -1521134295 + obj.AlternateDirectionPerLayer.GetHashCode();
            hashCode = hashCode * -1521134295 + obj.AlternateDirectionPerContour.GetHashCode();
            return hashCode;
        }

        private int m_DigitFactor;
        private float m_Tol;
    }
}
