// Stand-in for geometry3Sharp's IntrRay3Triangle3: where a ray meets one triangle (Möller-Trumbore).
using System;

namespace g3
{
	public class IntrRay3Triangle3
	{
		/// <summary>True when the ray meets the triangle (at RayParameter along it, not behind its origin).</summary>
		public bool Result { get; private set; }
		public double RayParameter { get; private set; }

		public IntrRay3Triangle3(Ray3d ray, Vector3d v0, Vector3d v1, Vector3d v2)
		{
			RayParameter = double.MaxValue;
			Vector3d e1 = v1 - v0, e2 = v2 - v0;
			var pv = ray.Direction.Cross(e2);
			double det = e1.Dot(pv);
			if (Math.Abs(det) < 1e-14) return;
			double inv = 1 / det;
			var tvec = ray.Origin - v0;
			double u = tvec.Dot(pv) * inv;
			if (u < 0 || u > 1) return;
			var qv = tvec.Cross(e1);
			double v = ray.Direction.Dot(qv) * inv;
			if (v < 0 || u + v > 1) return;
			double s = e2.Dot(qv) * inv;
			if (s < 0) return;
			RayParameter = s;
			Result = true;
		}
	}
}
