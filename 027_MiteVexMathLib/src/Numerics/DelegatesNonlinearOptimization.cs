namespace MiteVex.MathLib.Numerics
{
    /// <summary>
    /// Delegate for multidimensional evaluation.
    /// </summary>
    /// <param name="parameters">Parameter container.</param>
    public delegate double EvaluationDelegate(double[] parameters);

    /// <summary>
    /// Delegate for calculation of the gradient vector for each parameter.
    /// </summary>
    /// <param name="parameters">Parameter container.</param>
    /// <returns>A gradient vector based on the given parameters.</returns>
    public delegate double[] GradientDelegate(double[] parameters);
}
