using System.Collections.Generic;
using System.Linq;

using devDept.Geometry;

using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.IKSolver.Jacobian
{
	/// <summary>
	/// Holds the Jacobian for the used joints. Each column holds one joint's effect on the tool's
	/// position, and on its normal and tangent when those are given. Joints with no effect are left
	/// out, and UsedJoints maps each column back to its joint index.
	/// </summary>
	internal class JacobianMatrix
	{
		private int m_TotalJoints;
		private int m_Rows;
		private int[] m_UsedJoints;
		private double[][] m_Jacobian;
		private double[][] m_Transpose;

		/// <summary>
		/// Create a point jacobian matrix.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="targetP">Target point.</param>
		/// <returns>The point jacobian matrix.</returns>
		public JacobianMatrix(List<Joint> joints, Point3D targetP)
		{
			m_Rows = 3;

			List<double[]> cols = new List<double[]>();
			List<int> indices = new List<int>();
			for (int i = 0; i < joints.Count; i++)
			{
				var joint = joints[i];
				if (joint.Type == JointType.Hinge)
				{
					// Revolute column: axis × (target − joint origin) gives the point's velocity
					// per unit rotation, measured at the target rather than at the tool.
					Vector3D J = Vector3D.Cross(joint.GlobalFrame.Z, new Vector3D(joint.GlobalFrame.Root, targetP));
					// A joint whose axis passes through the target moves it by less than 0.001, so
					// it is dropped. This keeps zero columns out of the matrix.
					if (J.Length > 0.001)
					{
						cols.Add(new double[] { J.X, J.Y, J.Z });

						indices.Add(i);
					}
				}
				else if (joint.Type == JointType.Prismatic)
				{
					// A prismatic joint moves along its Z axis whatever the target, so it is
					// always kept.
					Vector3D J = joint.GlobalFrame.Z;
					cols.Add(new double[] { J.X, J.Y, J.Z });

					indices.Add(i);
				}
			}

			m_UsedJoints = indices.ToArray();
			m_TotalJoints = joints.Count;
			m_Transpose = cols.ToArray();

			// Columns are gathered as rows, so the gathered array is the transpose and the
			// Jacobian is built from it. If no joint qualifies, both are empty, and the result of
			// Transpose on that is up to MatrixUtil.
			m_Jacobian = MatrixUtil.Transpose(m_Transpose);
		}

		/// <summary>
		/// Create a point & orientation jacobian matrix.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="targetP">Target point.</param>
		/// <param name="targetN">Target normal.</param>
		/// <returns>The point & orientation jacobian matrix.</returns>
		public JacobianMatrix(List<Joint> joints, Point3D targetP, Vector3D targetN)
		{
			m_Rows = 6;

			List<double[]> cols = new List<double[]>();
			List<int> indices = new List<int>();
			for (int i = 0; i < joints.Count; i++)
			{
				var joint = joints[i];
				if (joint.Type == JointType.Hinge)
				{
					Vector3D J1 = Vector3D.Cross(joint.GlobalFrame.Z, new Vector3D(joint.GlobalFrame.Root, targetP));
					// Rotating about the axis turns the normal by axis × normal, which matches the
					// normal-difference rows in the error vector.
					Vector3D J2 = Vector3D.Cross(joint.GlobalFrame.Z, targetN);
					// A revolute joint is kept if it moves either the point or the normal.
					if (J1.Length > 0.001 || J2.Length > 0.001)
					{
						cols.Add(new double[] { J1.X, J1.Y, J1.Z, J2.X, J2.Y, J2.Z });
						indices.Add(i);
					}
				}
				else if (joint.Type == JointType.Prismatic)
				{
					Vector3D J1 = joint.GlobalFrame.Z;
					// Translation leaves directions unchanged, so the orientation rows are zero.
					cols.Add(new double[] { J1.X, J1.Y, J1.Z, 0, 0, 0 });
					indices.Add(i);
				}
			}

			m_UsedJoints = indices.ToArray();
			m_TotalJoints = joints.Count;
			m_Transpose = cols.ToArray();

			m_Jacobian = MatrixUtil.Transpose(m_Transpose);
		}

		/// <summary>
		/// Create a point & orientation & tangent jacobian matrix.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="targetP">Target point.</param>
		/// <param name="targetN">Target normal.</param>
		/// <param name="targetT">Target tangent.</param>
		/// <returns>The point & orientation & tangent jacobian matrix.</returns>
		public JacobianMatrix(List<Joint> joints, Point3D targetP, Vector3D targetN, Vector3D targetT)
		{
			m_Rows = 9;

			List<double[]> cols = new List<double[]>();
			List<int> indices = new List<int>();
			for (int i = 0; i < joints.Count; i++)
			{
				var joint = joints[i];
				if (joint.Type == JointType.Hinge)
				{
					Vector3D J1 = Vector3D.Cross(joint.GlobalFrame.Z, new Vector3D(joint.GlobalFrame.Root, targetP));
					Vector3D J2 = Vector3D.Cross(joint.GlobalFrame.Z, targetN);
					// The tangent rows pair with the frame.X-to-tangent difference used by the
					// caller.
					Vector3D J3 = Vector3D.Cross(joint.GlobalFrame.Z, targetT);
					if (J1.IsNonZero(0.001) || J2.IsNonZero(0.001) || J3.IsNonZero(0.001))
					{
						cols.Add(new double[] { J1.X, J1.Y, J1.Z, J2.X, J2.Y, J2.Z, J3.X, J3.Y, J3.Z });
						indices.Add(i);
					}
				}
				else if (joint.Type == JointType.Prismatic)
				{
					Vector3D J1 = joint.GlobalFrame.Z;
					cols.Add(new double[] { J1.X, J1.Y, J1.Z, 0, 0, 0, 0, 0, 0 });
					indices.Add(i);
				}
			}

			m_UsedJoints = indices.ToArray();
			m_TotalJoints = joints.Count;
			m_Transpose = cols.ToArray();

			m_Jacobian = MatrixUtil.Transpose(m_Transpose);
		}

		/// <summary>
		/// Create an orientation jacobian matrix.
		/// </summary>
		/// <param name="joints">List of joints.</param>
		/// <param name="targetN">Target normal.</param>
		/// <returns>The orientation jacobian matrix.</returns>
		public JacobianMatrix(List<Joint> joints, Vector3D targetN)
		{
			m_Rows = 3;

			List<double[]> cols = new List<double[]>();
			List<int> indices = new List<int>();
			for (int i = 0; i < joints.Count; i++)
			{
				var joint = joints[i];
				// Prismatic joints cannot change orientation, so they never appear in this matrix.
				if (joint.Type == JointType.Hinge)
				{
					Vector3D J = Vector3D.Cross(joint.GlobalFrame.Z, targetN);
					if (J.IsNonZero(0.001))
					{
						cols.Add(new double[] { J.X, J.Y, J.Z });
						indices.Add(i);
					}
				}
			}

			m_UsedJoints = indices.ToArray();
			m_TotalJoints = joints.Count;
			m_Transpose = cols.ToArray();

			m_Jacobian = MatrixUtil.Transpose(m_Transpose);
		}

		/// <summary>
		/// Get the rows of the jacobian matrix.
		/// </summary>
		public int Rows { get => m_Rows; }

		/// <summary>
		/// Get the columns of the jacobian matrix.
		/// </summary>
		public int Columns { get => m_UsedJoints.Length; }

		/// <summary>
		/// Get the jacobian matrix.
		/// </summary>
		public double[][] Matrix { get => m_Jacobian; }

		/// <summary>
		/// Get the transposed jacobian matrix.
		/// </summary>
		public double[][] Transpose { get => m_Transpose; }

		/// <summary>
		/// Get the joints which affect the IK result.
		/// </summary>
		public int[] UsedJoints { get => m_UsedJoints; }

		/// <summary>
		/// Get the total joint count.
		/// </summary>
		public int TotalJoints { get => m_TotalJoints; }
	}
}
