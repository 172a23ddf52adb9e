/*
 * Wraps an objective function over a parameter array together with its expected parameter count,
 * an optional gradient delegate and optional per-parameter [low, high] bounds. When bounds are
 * given, the parameter count is the number of rows in the bounds array instead of a value passed
 * in. Callers can check a candidate with ValidateParameters first, because Evaluate checks only
 * the count and never the bounds.
 */
using System;

namespace MiteVex.MathLib.Numerics
{
    public class EvaluationFunction
    {
        private EvaluationDelegate m_Delegate;
        private GradientDelegate m_Gradient;
        /// <summary>
        ///     If it is <value>null</value>, then there is no parameter bounds
        ///     specified.
        ///     If it is not <value>null</value>, then it is a
        ///     <c>[param_count][2]</c> array where the first dimension represents
        ///     the parameter count, and the second dimension represents [low, high].
        /// </summary>
        private double[,] m_ParameterBounds;

        public EvaluationFunction(EvaluationDelegate func, int numOfParams)
        {
            this.m_Delegate = func;
            this.m_Gradient = null;
            this.m_ParameterBounds = null;
            this.ParameterCount = numOfParams;
        }

        public EvaluationFunction(EvaluationDelegate func, double[,] parameterBounds)
        {
            this.m_Delegate = func;
            this.m_Gradient = null;
            this.m_ParameterBounds = parameterBounds;
            // A bounds array of shape [3, 2] gives ParameterCount 3, with one [low, high] row per
            // parameter.
            this.ParameterCount = m_ParameterBounds.GetLength(0);
        }

        public EvaluationFunction(EvaluationDelegate func, GradientDelegate gradient, int numOfParams)
        {
            this.m_Delegate = func;
            this.m_Gradient = gradient;
            this.m_ParameterBounds = null;
            this.ParameterCount = numOfParams;
        }

        public EvaluationFunction(EvaluationDelegate func, GradientDelegate gradient,
                                  double[,] parameterBounds)
        {
            this.m_Delegate = func;
            this.m_Gradient = gradient;
            this.m_ParameterBounds = parameterBounds;
            this.ParameterCount = this.m_ParameterBounds.GetLength(0);
        }

        public int ParameterCount { get; private set; }

        public bool HasGradientFunction
        {
            // This is false for the constructors without a gradient, and also when null is passed
            // as the gradient.
            get { return this.m_Gradient != null; }
        }

        public double[,] ParameterBounds { get { return this.m_ParameterBounds; } }

        public bool ValidateParameters(double[] parameters)
        {
            // Checking the length first keeps the loop below within the rows of the bounds array,
            // since ParameterCount equals that row count whenever bounds are set.
            if (parameters.Length != this.ParameterCount)
            {
                return false;
            }

            if (this.m_ParameterBounds == null)
            {
                return true;
            }

            for (int i = 0; i < parameters.Length; i++)
            {
                // Bounds are inclusive: with row [0, 1], the values 0 and 1 pass but 1.0001 fails.
                if (parameters[i] < this.m_ParameterBounds[i, 0] ||
                    parameters[i] > this.m_ParameterBounds[i, 1])
                {
                    return false;
                }
            }

            return true;
        }

        public bool ValidateParameter(double parameter)
        {
            // Returns true only when ParameterCount is 1 and the value lies within the first bound
            // row, if there is one.
            return ValidateParameters(new double[] { parameter });
        }

        public double Evaluate(double[] parameters)
        {
            if (parameters.Length != this.ParameterCount)
            {
                throw new ArgumentException("Parameter count mismatch");
            }

            // The delegate receives the caller's own array, not a copy.
            return this.m_Delegate(parameters);
        }

        public double Evaluate(double parameter)
        {
            if (this.ParameterCount != 1)
            {
                throw new ArgumentException("Parameter count mismatch");
            }

            return Evaluate(new double[] { parameter });
        }
    }
}
