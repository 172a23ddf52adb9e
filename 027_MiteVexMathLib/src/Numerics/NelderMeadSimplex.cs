using System;
using System.Collections.Generic;

namespace MiteVex.MathLib.Numerics
{
    /// <summary>
    /// Utility class that allows search for minima/maxima of multi-dimensional functions 
    /// of type ff(double[] parameters) -> double value that are defined in n dimensions (n &ge; 2) 
    /// using an extended version of the simplex algorithm developed by John Nelder and Roger Mead.
    /// </summary>
    public class NelderMeadSimplex
    {
        /// <summary>
        /// Creates a new instance for handling the given delegate using simplex search; the search space is sampled
        /// from the bounds of the given evaluation functions; if no bounds are given, the constructor
        /// will throw an ArguementException.
        /// </summary>
        /// <param name="function">The function to be minimized or maximized.</param>
        /// <exception cref="System.ArgumentException">Thrown if the given function has no bounds.</exception>
        public NelderMeadSimplex(EvaluationFunction function)
            : this(function, double.NaN)
        { }

        /// <summary>
        /// Creates a new instance for handling the given delegate using simplex search; the search space 
        /// is defined by the supplied vector array which must contain a number of n+1 vectors 
        /// in order to work with an n-dimensional function.
        /// </summary>
        /// <param name="function">The function to be minimized or maximized.</param>
        /// <param name="initialVertices">n+1 vectors spanning the n-dimensional search space of the given function</param>
        public NelderMeadSimplex(EvaluationFunction function, List<IVector> initialVertices)
            : this(function, initialVertices, double.NaN)
        { }

        /// <summary>
        /// Creates a new instance for handling the given delegate using simplex search; the search space is sampled
        /// from the bounds of the given evaluation functions; if no bounds are given, the constructor
        /// will throw an ArguementException; in addition the constructor expects a value which will
        /// be used to stop the algorithm if one of the parameter vector generates a function value
        /// lower or equal than the given minimizeValue.
        /// </summary>
        /// <param name="function">The function to be minimized or maximized.</param>
        /// <param name="stopAtValue">A limit value for optimization, the search will be stopped once a parameter
        /// vector has been found that generates a function value lower or equal than this value (or higher or equal
        /// in case of maximization).</param>
        /// <exception cref="System.ArgumentException">Thrown if the given function has no bounds.</exception>
        public NelderMeadSimplex(EvaluationFunction function, double stopAtValue)
            : this(function, BuildInitialVertices(function.ParameterBounds), stopAtValue)
        {
        }

        /// <summary>
        /// Creates a new instance for handling the given delegate using simplex search; the search space 
        /// is defined by the supplied vector array which must contain a number of n+1 vectors 
        /// in order to work with an n-dimensional function. In addition the constructor expects a value which will
        /// be used to stop the algorithm if one of the parameter vector generates a function value
        /// lower or equal than the given minimizeValue.
        /// </summary>
        /// <param name="function">The function to be minimized or maximized.</param>
        /// <param name="initialVertices">n+1 vectors spanning the n-dimensional search space of the given function</param>
        /// <param name="stopAtValue">A limit value for optimization, the search will be stopped once a parameter
        /// vector has been found that generates a function value lower or equal than this value (or higher or equal
        /// in case of maximization).</param>
        public NelderMeadSimplex(EvaluationFunction function, List<IVector> initialVertices, double stopAtValue)
        {
            // Null checks come first because the vertex count check below reads
            // function.ParameterCount.
            if (function == null)
            {
                throw new ArgumentNullException("function");
            }
            if (initialVertices == null)
            {
                throw new ArgumentNullException("initialVertices");
            }
            // An n-dimensional simplex needs exactly n+1 vertices; Optimize treats index n
            // (ParameterCount) as the worst vertex and index n-1 as the second worst.
            if (initialVertices.Count != function.ParameterCount + 1)
            {
                throw new ArgumentException("initialVertices", "must contain n+1 vertices for an n-dimensional function");
            }
            for (int i = 0; i < initialVertices.Count; i++)
            {
                if (initialVertices[i].Dimension != function.ParameterCount)
                {
                    throw new ArgumentException("initialVertices", 
                        "contains a vertex with the wrong number of parameters for the given function.");
                }
            }
            // Each vertex is evaluated once here with the raw function value, which matches a sign
            // factor of 1; Optimize flips the stored values when the direction changes.
            m_Vertices = new List<NelderMeadVertex>();
            foreach (IVector v in initialVertices)
            {
                m_Vertices.Add(new NelderMeadVertex(
                    v, function.Evaluate(v.ElementArray)));
            }
            // After sorting ascending, index 0 holds the best vertex and index n holds the worst.
            // Every later step relies on this order.
            m_Vertices.Sort(NelderMeadVertex.Compare);
            m_Function = function;
            m_StopAtValue = stopAtValue;
            m_ValueFactor = 1.0;
            // Scratch vector shared by the Get...Vertex helpers. Each helper overwrites it, so a
            // vector returned by one helper is only valid until the next helper call.
            m_TempVector = m_Vertices[0].Parameters.ZeroInstance();
            // Defaults are reflection 1.0, contraction 0.5, expansion 2.0 and shrink 0.5. The
            // setters do not check the ranges given in their documentation.
            Alpha = 1.0; Beta = 0.5; Gamma = 2.0; Delta = 0.5;
            PrintDebugData = false;
        }
        #region public properties & methods
        /// <summary>
        /// Gets or sets a flag that requests debug output while searching.
        /// </summary>
        public bool PrintDebugData { get; set; }

        /// <summary>
        /// Effects speed of reflection/expansion/re-expansion; default value is 1.0, must be &gt; 0.0.
        /// </summary>
        public double Alpha { get; set; }

        /// <summary>
        /// Effects speed of contraction, default value is 0.5, must be &gt; 0.0 and &lt; 1.0.
        /// </summary>
        public double Beta { get; set; }

        /// <summary>
        /// Effects speed of expansion, default value is 2.0, must be &gt; 1.0.
        /// </summary>
        public double Gamma { get; set; }

        /// <summary>
        /// Effects speed of shrinking, default value is 0.5, must be &gt; 0.0 and &lt; 1.0.
        /// </summary>
        public double Delta { get; set; }

        /// <summary>
        /// Gets the optimized/winner parameters for the minimization of the given function.
        /// </summary>
        public double[] WinnerParameters
        {
            get
            {
                return m_Vertices[0].Parameters.ElementArray;
            }
        }

        /// <summary>
        /// Gets the (minimum/maximum) value that has been generated by the given problem function
        /// for the set of optimized/winner parameters.
        /// </summary>
        public double WinnerValue
        {
            get
            {
                return m_Vertices[0].Value;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the vertices of the simplex have collapsed
        /// into one infinitesimal point.
        /// </summary>
        public bool Collapsed
        {
            get
            {
                // The box starts at the first vertex, so a simplex whose vertices all lie at one
                // point gives a zero diagonal.
                AABB<IVector> bbox = new AABB<IVector>(m_Vertices[0].Parameters, m_Vertices[0].Parameters);
                for (int i = 1; i < m_Vertices.Count; i++)
                {
                    bbox.Add(m_Vertices[i].Parameters);
                }
                IVector diagonal = VectorOps.Subtract(bbox.Max, bbox.Min);
                // The threshold shrinks with dimension: 0.01^n, for example 1e-4 in 2D and 1e-6 in
                // 3D. It is compared against the squared diagonal length.
                return (diagonal.LengthSqu() < Math.Pow(0.01, diagonal.Dimension));
            }
        }

        /// <summary>
        /// Tries to find the global minimum of the n-dimensional function used to create this object.
        /// </summary>
        /// <param name="maxIterations">The optional maximum number of iterations.</param>
        /// <returns>The best set of parameters so far with regard to the minimum function value.</returns>
        public double[] Minimize(int maxIterations = 100)
        {
            // Optimize compares the requested factor with the one the stored values use and
            // flips them when the direction changes.
            //by default, we minimize; the only way to change this to maximization is with the Maximize method.
            // in order to use the same code as for maximization we then multiply each value with this factor during iteration.
            return Optimize(maxIterations, 1.0); 
        }

        /// <summary>
        /// Tries to find the global maximum of the n-dimensional function used to create this object.
        /// </summary>
        /// <param name="maxIterations">The optional maximum number of iterations.</param>
        /// <returns>The best set of parameters so far with regard to the maximum function value.</returns>
        public double[] Maximize(int maxIterations = 100)
        {
            // Values stored with the old factor are flipped in Optimize when the requested
            // factor differs from the one they use.
            // in order to use the same code as for minimization we then multiply each value with this factor during iteration.
            return Optimize(maxIterations, -1.0);
        }
        #endregion

        #region private and internal methods
        private double[] Optimize(int maxIterations, double valueFactor)
        {
            // Multiplying by -1 negates the stored values and the stop value when the direction
            // changes, so the ascending sort always puts the current best vertex first.
            if (Math.Abs(valueFactor - m_ValueFactor) > 0.001)
            { //change the direction of minimization
                for (int i = 0; i < m_Vertices.Count; i++)
                {
                    m_Vertices[i].Value *= -1.0;
                }
                m_StopAtValue *= -1.0;
                m_ValueFactor = valueFactor;
            }
            // The vertices are re-sorted because a direction flip reverses their order.
            m_Vertices.Sort(NelderMeadVertex.Compare);
            IVector temp = m_Vertices[0].Parameters.ZeroInstance();
            int dim = m_Function.ParameterCount;
            // The centroid averages the n best vertices, excluding the worst one at index n. For
            // example, with n = 2 the weight is 0.5 on vertices 0 and 1.
            m_CentroidWeightFactor = 1.0 / dim;
            m_WorstToCentroid = m_Vertices[0].Parameters.ZeroInstance();
            m_Centroid = m_Vertices[0].Parameters.ZeroInstance();
            for (int i = 0; i < dim; i++)
            {
                VectorOps.Multiply(m_Vertices[i].Parameters, m_CentroidWeightFactor, ref temp);
                m_Centroid.Add(temp);
            }
            // The vector from the worst vertex to the centroid. Reflection, expansion and
            // contraction are all steps along it from the centroid.
            VectorOps.Subtract(m_Centroid, m_Vertices[dim].Parameters, ref m_WorstToCentroid);
            int iterations = 0;
            bool stop = false;
            // The stop value already follows the same sign convention as the stored values. NaN
            // stays NaN.
            while (iterations < maxIterations && !stop)
            {
                #region do one iteration
                iterations++;
                IVector testParameter = GetReflectionVertex();
                double reflectionValue = Evaluate(testParameter);
                string step = "";
                // The reflected point beats the second-worst vertex, so it is accepted, either as
                // it is or after trying an expansion.
                if (reflectionValue < m_Vertices[dim - 1].Value)
                {
                    step = "Reflection";
                    // The reflected point lies strictly between the best and the second-worst
                    // vertex, so it replaces the worst vertex without trying an expansion.
                    if (reflectionValue > m_Vertices[0].Value)
                    {
                        ReplaceWorstVertex(testParameter, reflectionValue);
                    }
                    else
                    {
                        // The reflected point is at least as good as the best vertex, so a point
                        // further along the same direction is tried. This overwrites m_TempVector,
                        // which testParameter may still share.
                        IVector expansionParameters = GetExpansionVertex();
                        double expansionValue = Evaluate(expansionParameters);
                        if (expansionValue < reflectionValue)
                        {
                            ReplaceWorstVertex(expansionParameters, expansionValue);
                            step = "Expansion";
                        }
                        else
                        {
                            ReplaceWorstVertex(testParameter, reflectionValue);
                        }
                    }
                }
                else
                {
                    IVector contractionParameters; double contractionValue;
                    // The reflected point beats only the worst vertex, so an outer contraction is
                    // tried and must improve on the reflected value. Otherwise an inner
                    // contraction must improve on the worst value.
                    if (reflectionValue < m_Vertices[dim].Value)
                    {
                        contractionParameters = GetOuterContractionVertex();
                        contractionValue = reflectionValue;
                        step = "Outer";
                    }
                    else
                    {
                        contractionParameters = GetInnerContractionVertex();
                        contractionValue = m_Vertices[dim].Value;
                        step = "Inner";
                    }
                    double testValue = Evaluate(contractionParameters);
                    if (testValue < contractionValue)
                    {
                        step += " contraction";
                        ReplaceWorstVertex(contractionParameters, testValue);
                    }
                    else
                    {
                        // Neither contraction improved, so every vertex except the best is pulled
                        // toward it.
                        step = "Shrink";
                        Shrink();
                    }
                }
                #endregion
                // Values have been sign-adjusted, so "<=" means "reached or passed the target" for
                // both minimizing and maximizing.
                if (!double.IsNaN(m_StopAtValue) && m_Vertices[0].Value <= m_StopAtValue)
                {
                    stop = true;
                }
                if (!stop)
                {
                    AABB<IVector> bbox = new AABB<IVector>(m_Vertices[0].Parameters, m_Vertices[0].Parameters);
                    for (int i = 1; i < m_Vertices.Count; i++)
                    {
                        bbox.Add(m_Vertices[i].Parameters);
                    }
                    // The search stops when the squared diagonal of the simplex's bounding box
                    // falls below 1e-7, a diagonal length of about 3.2e-4. This check does not
                    // depend on dimension, unlike Collapsed.
                    if (VectorOps.Subtract(bbox.Max, bbox.Min).LengthSqu() < 1e-7)
                    {
                        stop = true;
                    }
                }
            }
            return m_Vertices[0].Parameters.ElementArray;
        }

        /// <summary>
        /// Computes centroid + Alpha * (centroid − worst), which mirrors the worst vertex through
        /// the centroid.
        /// </summary>
        private IVector GetReflectionVertex()
        {
            return VectorOps.Add(m_Centroid, VectorOps.Multiply(m_WorstToCentroid, Alpha, ref m_TempVector));
        }

        private IVector GetExpansionVertex()
        {
            // Same direction as the reflection but Gamma times as far; with the defaults it is 2 ×
            // the reflection step.
            return VectorOps.Add(m_Centroid, VectorOps.Multiply(m_WorstToCentroid, Gamma * Alpha, ref m_TempVector));
        }

        private IVector GetInnerContractionVertex()
        {
            // Contraction toward the worst vertex: centroid − Beta * (centroid − worst). With the
            // defaults this is halfway between the centroid and the worst vertex.
            return VectorOps.Subtract(m_Centroid, VectorOps.Multiply(m_WorstToCentroid, Beta, ref m_TempVector));
        }

        private IVector GetOuterContractionVertex()
        {
            // Contraction on the reflected side: centroid + Beta * Alpha * (centroid − worst).
            return VectorOps.Add(m_Centroid, VectorOps.Multiply(m_WorstToCentroid, Beta * Alpha, ref m_TempVector));
        }

        private void Shrink()
        {
            List<IVector> shrinkedVertices = new List<IVector>();
            // The best vertex keeps its parameters. Its value is computed again below along with
            // the new vertices.
            shrinkedVertices.Add(m_Vertices[0].Parameters);
            for (int i = 1; i <= m_Function.ParameterCount; i++)
            {
                // Computes best + Delta * (vertex − best). Subtract and Multiply both write into
                // m_TempVector, so the inner result is scaled in place before Add creates the new
                // vector.
                IVector parameters = VectorOps.Add(
                    m_Vertices[0].Parameters,
                    VectorOps.Multiply(VectorOps.Subtract(m_Vertices[i].Parameters, m_Vertices[0].Parameters, ref m_TempVector), Delta, ref m_TempVector));
                shrinkedVertices.Add(parameters);
            }
            m_Vertices.Clear();
            //m_Vertices will be built sorted (ascending, as we perform searches for minima, not maxima, no matter what the m_ValueFactor is).
            foreach (IVector parameters in shrinkedVertices)
            {
                double value = Evaluate(parameters);
                int j = 0;
                while (j < m_Vertices.Count && m_Vertices[j].Value < value) j++;
                if (j < m_Vertices.Count)
                {
                    m_Vertices.Insert(j, new NelderMeadVertex(parameters, value));
                }
                else
                {
                    m_Vertices.Add(new NelderMeadVertex(parameters, value));
                }
            }
            // The list is already in order from the insertion above. The sort repeats it with the
            // shared comparer so both orderings match.
            m_Vertices.Sort(NelderMeadVertex.Compare);
            IVector temp = m_Vertices[0].Parameters.ZeroInstance();
            m_Centroid = m_Vertices[0].Parameters.ZeroInstance();
            // The centroid is rebuilt from scratch because every vertex except the best has moved.
            for (int i = 0; i < m_Function.ParameterCount; i++)
            {
                VectorOps.Multiply(m_Vertices[i].Parameters, m_CentroidWeightFactor, ref temp);
                m_Centroid.Add(temp);
            }
            VectorOps.Subtract(m_Centroid, m_Vertices[m_Function.ParameterCount].Parameters, ref m_WorstToCentroid);
        }

        private void ReplaceWorstVertex(IVector parameters, double value)
        {
            // The two locals on this line and the next are never read.
            double oldWorstValue = value;
            double oldSecondWorstValue = m_Vertices[m_Function.ParameterCount].Value;
            // The centroid contains vertices 0..n-1. If the new value ranks among them, it pushes
            // out the old second worst vertex at index n-1, so the centroid is updated by swapping
            // that vertex's weight for the new one. Otherwise the new vertex becomes the worst and
            // the centroid is unchanged.
            if (value <= m_Vertices[m_Function.ParameterCount - 1].Value) //only in this case will the centroid be affected
            {
                VectorOps.Subtract(
                    m_Centroid,
                    VectorOps.Multiply(m_Vertices[m_Function.ParameterCount - 1].Parameters, m_CentroidWeightFactor, ref m_TempVector),
                    ref m_Centroid);
                VectorOps.Add(
                    m_Centroid,
                    VectorOps.Multiply(parameters, m_CentroidWeightFactor, ref m_TempVector),
                    ref m_Centroid);
            }
            // The worst vertex is removed before insertion, so the list keeps exactly n+1 entries.
            m_Vertices.RemoveAt(m_Function.ParameterCount); //remove worst vertex
            int j = 0;
            while (j < m_Vertices.Count && m_Vertices[j].Value < value) j++;
            if (j < m_Vertices.Count)
            {
                m_Vertices.Insert(j, new NelderMeadVertex(parameters, value));
            }
            else
            {
                m_Vertices.Add(new NelderMeadVertex(parameters, value));
            }
            // Index n now holds the new worst vertex, which can be the inserted one itself.
            VectorOps.Subtract(m_Centroid, m_Vertices[m_Function.ParameterCount].Parameters, ref m_WorstToCentroid);
        }

        private double Evaluate(IVector v)
        {
            // The sign factor makes maximizing look like minimizing to all comparisons in
            // Optimize.
            return m_Function.Evaluate(v.ElementArray) * m_ValueFactor;
        }

        private static List<IVector> BuildInitialVertices(double[,] bounds)
        {
            if (bounds == null)
            {
                throw new ArgumentException(
                    "the given function has no bounds. Use the NelderMeadSimplex constructor with initial vertices.");
            }
            List<IVector> initialVertices = new List<IVector>();
            // The bounds are expected to be an n×2 array holding [lower, upper] for each
            // parameter.
            int dim = bounds.GetLength(0);
            Vector vertex = new Vector(dim);
            //add a vertex that is shifted towards the lower bounds (in each dimension):
            for (int i = 0; i < dim; i++)
            {
                // Takes the point a quarter of the way from the lower toward the upper bound. For
                // example, bounds [0, 8] give 2.
                vertex[i] = (bounds[i, 0] * 0.75 + bounds[i, 1] * 0.25);
            }
            initialVertices.Add(vertex); //copy constructor prevents changing the initial vertex
            // Each further vertex moves one coordinate to the three-quarter point (6 for [0, 8]).
            // This gives n+1 vertices that do not all lie in one hyperplane.
            for (int i = 0; i < dim; i++)
            {
                // Copies the vertex so that each list entry is a separate object. Without the
                // copy, later assignments would change vertices already added.
                vertex = (Vector)vertex.Copy();
                vertex[i] = (bounds[i, 0] * 0.25 + bounds[i, 1] * 0.75);

                initialVertices.Add(vertex);
            }
            return initialVertices;
        }
        #endregion

        #region private fields
        private EvaluationFunction m_Function;
        private List<NelderMeadVertex> m_Vertices;
        private IVector m_Centroid;
        private IVector m_WorstToCentroid;
        private IVector m_TempVector;
        private double m_StopAtValue;
        private double m_ValueFactor;
        private double m_CentroidWeightFactor;
        #endregion
    }
}
