using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Geometry;

using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.IKSolver.Jacobian
{
	/// <summary>
	/// Jacobian-based steps toward a target. Every method returns one entry per joint, in joint
	/// order; joints the Jacobian skipped get 0. The last joint's global frame is taken as the tool
	/// frame.
	/// </summary>
	internal static class JacobianIKMethods
	{
		#region Jacobian Transpose

		/// <summary>
		/// Apply Jacobian Transpose.
		/// </summary>
		/// <param name="joints">joints.</param>
		/// <param name="target">Target point.</param>
		/// <param name="normal">Target normal.</param>
		/// <param name="maxStep">Maximum step length.</param>
		/// <returns>New joint parameters.</returns>
		public static double[] ApplyTranspose(List<Joint> joints, Point3D target, Vector3D normal, double maxStep)
		{
			// The tool frame is read from the current joint state, so callers must update joint
			// frames before each step.
			Frame frame = joints[joints.Count - 1].GlobalFrame;

			// prepare the position & orientation vector.
			double[] delta = new double[normal == null ? 3 : 6];
			// Position error is target minus tool root; its length in model units is what the
			// 0.001 tolerance is checked against.
			Vector3D v = new Vector3D(frame.Root, target);
			delta[0] = v.X;
			delta[1] = v.Y;
			delta[2] = v.Z;

			if (normal != null)
			{
				// With a normal given, a zero step needs both the point within 0.001 and the tool
				// Z within about 8 degrees of the normal (dot above 0.99, assuming unit vectors).
				if (v.Length < 0.001 && Vector3D.Dot(frame.Z, normal) > 0.99)
					return joints.Select(j => 0.0).ToArray();

				// The orientation error is the plain difference normal minus tool Z, treated as
				// points. For example, Z (0,0,1) toward normal (1,0,0) gives (1,0,-1).
				Vector3D ov = new Vector3D(frame.Z.AsPoint, normal.AsPoint);
				delta[3] = ov.X;
				delta[4] = ov.Y;
				delta[5] = ov.Z;
			}
			else
			{
				if (v.Length < 0.001)
					return joints.Select(j => 0.0).ToArray();
			}

			// calculate.
			JacobianMatrix matrix;
			if (normal != null)
				matrix = new JacobianMatrix(joints, target, normal);
			else
				matrix = new JacobianMatrix(joints, target);

			// The transpose has one row per used joint, so the product gives one value per used
			// joint, spread back over the full joint count.
			var deltaParams = Multiply(matrix.Transpose, delta, matrix.TotalJoints, matrix.UsedJoints);
			// A maxStep of 0.01 or less turns clamping off rather than forcing a tiny step.
			if (maxStep > 0.01)
				MatrixUtil.ClampMagnitude(deltaParams, maxStep);

			return deltaParams;
		}

		#endregion  // Jacobian Transpose

		#region Jacobian Pseudo-Inverse

		/// <summary>
		/// Apply Jacobian Simple Pseudo-Inverse (Jacobian Moore-Penrose).
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="target">Target point.</param>
		/// <param name="normal">Target normal.</param>
		/// <param name="maxStep">Maximum step length.</param>
		/// <returns>New joint parameters.</returns>
		public static double[] ApplySimplePseudoInverse(List<Joint> joints, Point3D target, Vector3D normal, double maxStep)
		{
			Frame frame = joints[joints.Count - 1].GlobalFrame;

			// prepare the position & orientation vector.
			double[] delta = new double[normal == null ? 3 : 6];
			Vector3D v = new Vector3D(frame.Root, target);
			delta[0] = v.X;
			delta[1] = v.Y;
			delta[2] = v.Z;
			if (normal != null)
			{
				if (v.Length < 0.001 && Vector3D.Dot(frame.Z, normal) > 0.99)
					return joints.Select(j => 0.0).ToArray();

				Vector3D ov = new Vector3D(frame.Z.AsPoint, normal.AsPoint);
				delta[3] = ov.X;
				delta[4] = ov.Y;
				delta[5] = ov.Z;
			}
			else
			{
				if (v.Length < 0.001)
					return joints.Select(j => 0.0).ToArray();
			}

			// calculate.
			JacobianMatrix matrix;
			if (normal != null)
				matrix = new JacobianMatrix(joints, target, normal);
			else
				matrix = new JacobianMatrix(joints, target);

			PseudoInverseJacobian inverse = new PseudoInverseJacobian(matrix);
			double[] deltaParams;
			// Without a pseudo-inverse, this falls back to the transpose step, which still moves
			// toward the target.
			if (inverse.Matrix != null)
			{
				// use inverse matrix.
				deltaParams = Multiply(inverse.Matrix, delta, matrix.TotalJoints, matrix.UsedJoints);
			}
			else
			{
				// use transpose matrix.
				deltaParams = Multiply(matrix.Transpose, delta, matrix.TotalJoints, matrix.UsedJoints);
			}

			if (maxStep > 0.01)
				MatrixUtil.ClampMagnitude(deltaParams, maxStep);

			return deltaParams;
		}

		/// <summary>
		/// Apply Optimized Jacobian Transpose Pseudo-Inverse.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="target">Target point.</param>
		/// <param name="normal">Target normal.</param>
		/// <param name="originalParams">Original joint parameters.</param>
		/// <param name="maxStep">Maximum step length.</param>
		/// <returns>New joint parameters.</returns>
		public static double[] ApplyOptimizedPseudoInverse(List<Joint> joints, Point3D target, Vector3D normal, double[] originalParams, double maxStep)
		{
			Frame frame = joints[joints.Count - 1].GlobalFrame;

			// prepare the position & orientation vector.
			double[] delta = new double[normal == null ? 3 : 6];
			Vector3D v = new Vector3D(frame.Root, target);
			delta[0] = v.X;
			delta[1] = v.Y;
			delta[2] = v.Z;
			if (normal != null)
			{
				if (v.Length < 0.001 && Vector3D.Dot(frame.Z, normal) > 0.99)
					return joints.Select(j => 0.0).ToArray();

				Vector3D ov = new Vector3D(frame.Z.AsPoint, normal.AsPoint);
				delta[3] = ov.X;
				delta[4] = ov.Y;
				delta[5] = ov.Z;
			}
			else
			{
				if (v.Length < 0.001)
					return joints.Select(j => 0.0).ToArray();
			}

			// calculate.
			JacobianMatrix matrix = null;
			if (normal == null)
				matrix = new JacobianMatrix(joints, target);
			else
				matrix = new JacobianMatrix(joints, target, normal);

			PseudoInverseJacobian inverse = new PseudoInverseJacobian(matrix);
			double[] deltaParams;
			if (inverse.Matrix != null)
			{
				deltaParams = Multiply(inverse.Matrix, delta, matrix.TotalJoints, matrix.UsedJoints);

				// I - J+J projects onto the null space, so the secondary motion changes joints
				// without changing the primary task to first order.
				var secondary = MatrixUtil.Subtract(MatrixUtil.CreateIdentity(matrix.UsedJoints.Length), MatrixUtil.Product(inverse.Matrix, matrix.Matrix));
				double[] currentParams = joints.Select(j => j.Param).ToArray();
				double[] gradients = new double[matrix.UsedJoints.Length];
				for (int i = 0; i < gradients.Length; i++)
				{
					// The gradient pulls each used joint back toward its original value.
					// originalParams must be indexed like joints and cover every used joint index.
					gradients[i] = originalParams[matrix.UsedJoints[i]] - currentParams[matrix.UsedJoints[i]];
				}

				// secondary is square in the used joints, so gradients must have the same length
				// as the column count.
				var optDeltaParms = Multiply(secondary, gradients, matrix.TotalJoints, matrix.UsedJoints);
				// The sum is clamped as a whole below, so the null-space part can shrink the
				// primary step.
				for (int i = 0; i < deltaParams.Length; i++)
				{
					deltaParams[i] += optDeltaParms[i];
				}
			}
			else
			{
				deltaParams = Multiply(matrix.Transpose, delta, matrix.TotalJoints, matrix.UsedJoints);
			}

			if (maxStep > 0.01)
				MatrixUtil.ClampMagnitude(deltaParams, maxStep);

			return deltaParams;
		}

		#endregion  // Jacobian Pseudo-Inverse

		#region Damped Least Squares

		/// <summary>
		/// Damped Least Squares.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="normal">Target orientation.</param>
		/// <param name="dampingMatrix">Orientation only, damping matrix [3x3].</param>
		/// <returns>New joint parameters.</returns>
		public static double[] DampedLeastSquares(List<Joint> joints, Vector3D normal, double[][] dampingMatrix)
		{
			Frame frame = joints[joints.Count - 1].GlobalFrame;

			// prepare the orientation vector.
			double[] delta = new double[3];
			Vector3D v = new Vector3D(frame.Z.AsPoint, normal.AsPoint);
			delta[0] = v.X;
			delta[1] = v.Y;
			delta[2] = v.Z;
			// An orientation-only step stops once the difference vector is under 0.001, which
			// means the vectors nearly match.
			if (v.Length < 0.001)
				return joints.Select(j => 0.0).ToArray();

			// calculate.
			JacobianMatrix matrix = new JacobianMatrix(joints, normal);
			// J·Jᵀ plus damping is square in the task rows (3, 6 or 9), so dampingMatrix must
			// match that size.
			double[][] temp = MatrixUtil.Add(MatrixUtil.Product(matrix.Matrix, matrix.Transpose), dampingMatrix);
			// A near-singular system gives a zero step instead of inverting an unstable matrix.
			// Damping is what keeps this determinant away from zero near singularities.
			if (Math.Abs(MatrixUtil.Determinant(temp)) < 0.0001)
				return joints.Select(j => 0.0).ToArray();

			// Jᵀ(JJᵀ+D)⁻¹ maps the task error to joint changes. These overloads never clamp the
			// step.
			temp = MatrixUtil.Product(matrix.Transpose, MatrixUtil.Inverse(temp));
			return Multiply(temp, delta, matrix.TotalJoints, matrix.UsedJoints);
		}

		/// <summary>
		/// Damped Least Squares.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="target">Target point.</param>
		/// <param name="normal">Target normal. Can be null.</param>
		/// <param name="dampingMatrix">Point & normal, damping matrix [6x6]. Point only, damping matrix [3x3]. Can be null.</param>
		/// <returns>Delta of the move.</returns>
		public static double[] DampedLeastSquares(List<Joint> joints, Point3D target, Vector3D normal, double[][] dampingMatrix)
		{
			Frame frame = joints[joints.Count - 1].GlobalFrame;

			// prepare the position & orientation vector.
			double[] delta = new double[normal == null ? 3 : 6];
			Vector3D v = new Vector3D(frame.Root, target);
			delta[0] = v.X;
			delta[1] = v.Y;
			delta[2] = v.Z;
			if (normal != null)
			{
				if (v.Length < 0.001 && Vector3D.Dot(frame.Z, normal) > 0.99)
					return joints.Select(j => 0.0).ToArray();

				Vector3D ov = new Vector3D(frame.Z.AsPoint, normal.AsPoint);
				delta[3] = ov.X;
				delta[4] = ov.Y;
				delta[5] = ov.Z;
			}
			else
			{
				if (v.Length < 0.001)
					return joints.Select(j => 0.0).ToArray();
			}

			// calculate.
			JacobianMatrix matrix = null;
			if (normal == null)
				matrix = new JacobianMatrix(joints, target);
			else
				matrix = new JacobianMatrix(joints, target, normal);

			double[][] temp = MatrixUtil.Add(MatrixUtil.Product(matrix.Matrix, matrix.Transpose), dampingMatrix);
			if (Math.Abs(MatrixUtil.Determinant(temp)) < 0.0001)
				return joints.Select(j => 0.0).ToArray();

			temp = MatrixUtil.Product(matrix.Transpose, MatrixUtil.Inverse(temp));
			return Multiply(temp, delta, matrix.TotalJoints, matrix.UsedJoints);
		}

		/// <summary>
		/// Damped Least Squares.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="target">Target point.</param>
		/// <param name="normal">Target normal. Can be null.</param>
		/// <param name="tangent">Target tangent. Can be null.</param>
		/// <param name="dampingMatrix">Point & normal & tangent, damping matrix [9x9]. Point & normal, damping matrix [6x6]. Point only, damping matrix [3x3]. Can be null.</param>
		/// <returns>New joint parameters.</returns>
		public static double[] DampedLeastSquares(List<Joint> joints, Point3D target, Vector3D normal, Vector3D tangent, double[][] dampingMatrix)
		{
			Frame frame = joints[joints.Count - 1].GlobalFrame;

			// prepare the position & orientation vector.
			double[] delta = null;
			Vector3D v = new Vector3D(frame.Root, target);
			// IsNonZero with 0.001 stands in for the length checks used by the other methods.
			bool pointReached = !v.IsNonZero(0.001);

			JacobianMatrix matrix = null;
			if (normal != null && tangent != null)
			{
				// Tangent alignment is measured against tool X, and normal alignment against tool
				// Z.
				if (pointReached && Vector3D.Dot(frame.Z, normal) > 0.99 && Vector3D.Dot(frame.X, tangent) > 0.99)
					return joints.Select(j => 0.0).ToArray();

				Vector3D nv = new Vector3D(frame.Z.AsPoint, normal.AsPoint);
				Vector3D tv = new Vector3D(frame.X.AsPoint, tangent.AsPoint);
				delta = new double[] {
					v.X, v.Y, v.Z,
					nv.X, nv.Y, nv.Z,
					tv.X, tv.Y, tv.Z
				};

				matrix = new JacobianMatrix(joints, target, normal, tangent);
			}
			else if (normal != null)
			{
				if (pointReached && Vector3D.Dot(frame.Z, normal) > 0.99)
					return joints.Select(j => 0.0).ToArray();

				Vector3D ov = new Vector3D(frame.Z.AsPoint, normal.AsPoint);
				delta = new double[] {
					v.X, v.Y, v.Z,
					ov.X, ov.Y, ov.Z
				};

				matrix = new JacobianMatrix(joints, target, normal);
			}
			else
			{
				if (pointReached)
					return joints.Select(j => 0.0).ToArray();

				delta = new double[] { v.X, v.Y, v.Z };

				matrix = new JacobianMatrix(joints, target);
			}

			// calculate.
			double[][] temp = MatrixUtil.Add(MatrixUtil.Product(matrix.Matrix, matrix.Transpose), dampingMatrix);
			if (Math.Abs(MatrixUtil.Determinant(temp)) < 0.0001)
				return joints.Select(j => 0.0).ToArray();

			temp = MatrixUtil.Product(matrix.Transpose, MatrixUtil.Inverse(temp));
			return Multiply(temp, delta, matrix.TotalJoints, matrix.UsedJoints);
		}

		#endregion  // Damped Least Squares

		/// <summary>
		/// Matrix multiplication.
		/// </summary>
		/// <param name="m">Matrix m.</param>
		/// <param name="v">Vector v.</param>
		/// <param name="totalJoints">The total number of joints.</param>
		/// <param name="usedJoints">Used joints.</param>
		/// <returns>m * v.</returns>
		public static double[] Multiply(double[][] m, double[] v, int totalJoints, int[] usedJoints)
		{
			// The result has one slot per joint. Unused joints stay 0, so the step keeps its full
			// length.
			double[] r = new double[totalJoints];
			for (int i = 0; i < usedJoints.Length; i++)
			{
				for (int j = 0; j < v.Length; j++)
				{
					// m must have a row i for each used joint and at least v.Length columns.
					r[usedJoints[i]] += m[i][j] * v[j];
				}
			}
			return r;
		}
	}
}
