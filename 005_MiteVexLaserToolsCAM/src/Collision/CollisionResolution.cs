/*
 * Holds per-joint adjustments tied to one collision and a point on the path, with a readable text
 * form.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Collision
{
	internal struct CollisionResolution
	{
		#region Public Fields

		public double LengthAlongPath;
		public int MoveIndex;
		public Dictionary<Joint, double> ResolutionDeltas;
		public CollisionInfo Collision;

		#endregion Public Fields

		#region public Methods

		public override string ToString()
		{
			// Delta values are printed in degrees; for example, π/2 shows as 90.00.
			return $"M{MoveIndex}, L={LengthAlongPath:F2}, {string.Join(";", ResolutionDeltas.Select(kvp => $"{kvp.Key.Name}: {kvp.Value * 180 / System.Math.PI:F2}").ToArray())}";
		}

		#endregion public Methods
	}
}
