// Stand-in for geometry3Sharp's DenseGrid3f: a dense ni x nj x nk grid of floats, x fastest.
using System;

namespace g3
{
	public class DenseGrid3f
	{
		public float[] Buffer;
		public int ni, nj, nk;

		public DenseGrid3f(int ni, int nj, int nk, float initialValue)
		{
			this.ni = ni; this.nj = nj; this.nk = nk;
			Buffer = new float[ni * nj * nk];
			for (int i = 0; i < Buffer.Length; i++) Buffer[i] = initialValue;
		}

		public int Size => ni * nj * nk;

		public float this[int i, int j, int k]
		{
			get => Buffer[i + ni * (j + nj * k)];
			set => Buffer[i + ni * (j + nj * k)] = value;
		}

		public float this[Vector3i ijk]
		{
			get => this[ijk.x, ijk.y, ijk.z];
			set => this[ijk.x, ijk.y, ijk.z] = value;
		}
	}
}
