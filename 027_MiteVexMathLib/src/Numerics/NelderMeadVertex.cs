using System.Linq;

namespace MiteVex.MathLib.Numerics
{
    /// <summary>
    /// Represents a vertex in the simplex used by the Nelder-Mead minimization
    /// algorithm.
    /// </summary>
    /// <remarks>
    /// Since this type is used internally by the Nelder-Mead minimization algorithm,
    /// I declare it as internal.
    /// </remarks>
    internal class NelderMeadVertex
    {
        /// <summary>
        /// Public mutable fields; vertices are compared only by Value, with lower being better.
        /// </summary>
        public IVector Parameters;
        public double Value;

        public NelderMeadVertex(IVector p, double v)
        {
            this.Parameters = p;
            this.Value = v;
        }

        public override string ToString()
        {
            return string.Format("NMV [{0}] -> {1}",
                                 string.Join("; ",
                                             this.Parameters.ElementArray.Select<double, string>(
                                                (double d) => { return d.ToString("F3"); }).ToArray()),
                                 this.Value.ToString("F3"));
        }

        public static int Compare(NelderMeadVertex a, NelderMeadVertex b)
        {
            // Orders vertices by ascending Value, so sorting with this puts the best (lowest)
            // vertex first. A NaN Value compares equal to everything, which can leave the sort
            // order unreliable.
            if (a.Value > b.Value)
            {
                return 1;
            }
            else if (a.Value < b.Value)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }
}
