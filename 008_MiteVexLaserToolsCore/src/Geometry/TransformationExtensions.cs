using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// The column-major 4x4 matrix keeps the axes in columns 0 to 2, at offsets 0, 4 and 8, and the
    /// translation in column 3, at offsets 12 to 14.
    /// </summary>
    public static class TransformationExtensions
	{
		/// <summary>
		/// Gets the translation part of the Transform matrix 
		/// </summary>
		/// <param name="t">The transformation to get the origin for.</param>
		/// <returns>The transformed origin point.</returns>
		public static Point3D GetOrigin(this Transformation t)
		{
			return new Point3D(
				t.MatrixAsVectorByColumn[12],
				t.MatrixAsVectorByColumn[13],
				t.MatrixAsVectorByColumn[14]);
		}

		/// <summary>
		/// Gets the "Global" X axis direction as a vector based on the transformation 
		/// </summary>
		/// <param name="t">the frame to consider</param>
		/// <returns>the X axis direction as a vector based on the transformation</returns>
		public static Vector3D GetXAxis(this Transformation t)
		{
			return new Vector3D(
				t.MatrixAsVectorByColumn[0],
				t.MatrixAsVectorByColumn[1],
				t.MatrixAsVectorByColumn[2]);
		}

		/// <summary>
		/// Gets the "Global" Y axis direction as a vector based on the transformation 
		/// </summary>
		/// <param name="t">the frame to consider</param>
		/// <returns>the Y axis direction as a vector based on the transformation</returns>
		public static Vector3D GetYAxis(this Transformation t)
		{
			return new Vector3D(
				t.MatrixAsVectorByColumn[4],
				t.MatrixAsVectorByColumn[5],
				t.MatrixAsVectorByColumn[6]);
		}

		/// <summary>
		/// Gets the "Global" Z axis direction as a vector based on the transformation 
		/// </summary>
		/// <param name="t">the frame to consider</param>
		/// <returns>the Z axis direction as a vector based on the transformation</returns>
		public static Vector3D GetZAxis(this Transformation t)
		{
			return new Vector3D(
				t.MatrixAsVectorByColumn[8],
				t.MatrixAsVectorByColumn[9],
				t.MatrixAsVectorByColumn[10]);
		}

		public static Plane GetXYPlane(this Transformation t)
		{
			return new Plane(GetOrigin(t), GetXAxis(t), GetYAxis(t));
		}
		public static Plane GetYZPlane(this Transformation t)
		{
			return new Plane(GetOrigin(t), GetYAxis(t), GetZAxis(t));
		}
		public static Plane GetXZPlane(this Transformation t)
		{
			// The plane axes are given in X then Z order, so its normal follows from the cross
			// product of X and Z.
			return new Plane(GetOrigin(t), GetXAxis(t), GetZAxis(t));
		}
	}
}
