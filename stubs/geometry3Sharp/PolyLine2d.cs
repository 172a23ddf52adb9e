// Stand-in for geometry3Sharp's PolyLine2d: an open 2D vertex chain.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class PolyLine2d : IEnumerable<Vector2d>
	{
		protected List<Vector2d> vertices;

		public PolyLine2d() { vertices = new List<Vector2d>(); }
		public PolyLine2d(PolyLine2d copy) { vertices = new List<Vector2d>(copy.vertices); }
		public PolyLine2d(IEnumerable<Vector2d> points) { vertices = new List<Vector2d>(points); }

		public Vector2d this[int key]
		{
			get { return vertices[key]; }
			set { vertices[key] = value; }
		}

		public List<Vector2d> Vertices => vertices;
		public int VertexCount => vertices.Count;
		public Vector2d Start => vertices[0];
		public Vector2d End => vertices[vertices.Count - 1];

		public void AppendVertex(Vector2d v) { vertices.Add(v); }
		public void AppendVertices(IEnumerable<Vector2d> v) { vertices.AddRange(v); }
		public void Reverse() { vertices.Reverse(); }

		public double ArcLength
		{
			get
			{
				double l = 0;
				for (int i = 1; i < vertices.Count; i++) l += vertices[i - 1].Distance(vertices[i]);
				return l;
			}
		}

		public AxisAlignedBox2d Bounds
		{
			get
			{
				var box = AxisAlignedBox2d.Empty;
				foreach (var v in vertices) box.Contain(v);
				return box;
			}
		}

		public void Translate(Vector2d d)
		{
			for (int i = 0; i < vertices.Count; i++) vertices[i] += d;
		}

		/// <summary>The segments between consecutive vertices.</summary>
		public IEnumerable<Segment2d> SegmentItr()
		{
			for (int i = 0; i + 1 < vertices.Count; i++)
				yield return new Segment2d(vertices[i], vertices[i + 1]);
		}

		public IEnumerator<Vector2d> GetEnumerator() => vertices.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
