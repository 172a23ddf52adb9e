namespace MiteVex.LaserTools.CAM.IKSolver.Jacobian
{
    /// <summary>
    /// The right pseudo-inverse of a Jacobian, Jᵀ·(J·Jᵀ)⁻¹: one row per used joint, one column per target
    /// coordinate. Matrix is null when J·Jᵀ is singular (the joints cannot move the target in every direction).
    /// </summary>
    internal class PseudoInverseJacobian
    {
        public PseudoInverseJacobian(JacobianMatrix jacobian)
        {
            double[][] inner = MatrixUtil.Inverse(MatrixUtil.Product(jacobian.Matrix, jacobian.Transpose));
            Matrix = inner == null ? null : MatrixUtil.Product(jacobian.Transpose, inner);
        }

        public double[][] Matrix { get; }
    }
}
