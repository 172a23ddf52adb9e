// Stand-in for geometry3Sharp's Bitmap3: a dense 3D grid of bits, addressed by cell index.
using System.Collections;

namespace g3
{
	public class Bitmap3
	{
		private readonly BitArray m_Bits;
		private readonly Vector3i m_Dimensions;

		public Bitmap3(Vector3i dimensions)
		{
			m_Dimensions = dimensions;
			m_Bits = new BitArray(dimensions.x * dimensions.y * dimensions.z);
		}

		/// <summary>The cells the grid holds: from (0,0,0) to its dimensions (exclusive).</summary>
		public AxisAlignedBox3i GridBounds => new AxisAlignedBox3i(new Vector3i(0, 0, 0), m_Dimensions);

		public bool this[Vector3i idx]
		{
			get { return m_Bits[ToLinear(idx)]; }
			set { m_Bits[ToLinear(idx)] = value; }
		}

		private int ToLinear(Vector3i idx) => idx.x + m_Dimensions.x * (idx.y + m_Dimensions.y * idx.z);
	}
}
