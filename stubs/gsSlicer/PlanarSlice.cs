// Stand-in for gsSlicer's PlanarSlice: the solid regions (and support regions) of one mesh stack at height Z.
using System.Collections.Generic;
using g3;

namespace gs
{
	public class PlanarSlice
	{
		public PlanarSlice() { }

		public PlanarSlice(PlanarSlice copy)
		{
			Z = copy.Z;
			foreach (var s in copy.Solids) Solids.Add(new GeneralPolygon2d(s));
			foreach (var s in copy.SupportSolids) SupportSolids.Add(new GeneralPolygon2d(s));
		}

		public double Z;
		public List<GeneralPolygon2d> Solids = new List<GeneralPolygon2d>();
		public List<GeneralPolygon2d> SupportSolids = new List<GeneralPolygon2d>();

		public bool IsEmpty => Solids.Count == 0 && SupportSolids.Count == 0;

		/// <summary>Bounds of the solids and support solids.</summary>
		public AxisAlignedBox2d Bounds
		{
			get
			{
				var box = AxisAlignedBox2d.Empty;
				foreach (var s in Solids) box.Contain(s.Bounds);
				foreach (var s in SupportSolids) box.Contain(s.Bounds);
				return box;
			}
		}
	}
}
