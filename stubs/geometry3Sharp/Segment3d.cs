// Stand-in for geometry3Sharp's Segment3d: a 3D segment as center, unit direction and half-length (Extent); parameters run from -Extent to Extent.
using System;

namespace g3
{
	public struct Segment3d
	{
		public Vector3d Center;
		public Vector3d Direction;
		public double Extent;

		public Segment3d(Vector3d p0, Vector3d p1)
		{
			Center = (p0 + p1) * 0.5;
			Direction = p1 - p0;
			Extent = 0.5 * Direction.Normalize();
		}

		public Segment3d(Vector3d center, Vector3d direction, double extent)
		{
			Center = center; Direction = direction; Extent = extent;
		}

		public Vector3d P0 => Center - Extent * Direction;
		public Vector3d P1 => Center + Extent * Direction;
		public double Length => 2 * Extent;
		/// <summary>Tangent at unit parameter t: the segment's direction everywhere.</summary>
		public Vector3d TangentT(double t) => Direction;

		public Vector3d PointAt(double t) => Center + t * Direction;
		/// <summary>Point at unit parameter t (0 at P0, 1 at P1).</summary>
		public Vector3d PointBetween(double t) => Center + (2 * t - 1) * Extent * Direction;

		public double Project(Vector3d p) => (p - Center).Dot(Direction);

		/// <summary>The point of the segment nearest to p and its fraction t from P0 (0) to P1 (1); false when the foot of p falls outside the segment.</summary>
		public bool ClosestPoint(Vector3d p, out Vector3d nearest, out double t)
		{
			double s = Project(p);
			t = Extent > 0 ? (s + Extent) / (2 * Extent) : 0;
			bool inside = t >= 0 && t <= 1;
			nearest = PointBetween(Math.Max(0, Math.Min(1, t)));
			return inside;
		}

		public Vector3d NearestPoint(Vector3d p)
		{
			double t = Project(p);
			return t >= Extent ? P1 : (t <= -Extent ? P0 : Center + t * Direction);
		}

		public double DistanceSquared(Vector3d p) => NearestPoint(p).DistanceSquared(p);
		public double DistanceSquared(Vector3d p, out double t)
		{
			t = Math.Max(-Extent, Math.Min(Extent, Project(p)));
			return (Center + t * Direction).DistanceSquared(p);
		}
	}
}
