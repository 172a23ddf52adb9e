/*
 * Draws a chosen set of triangles from a wrapped Eyeshot Mesh as a highlight: semi-transparent
 * yellow fill in shaded and hidden-line modes, and yellow edge lines in wireframe. Triangle
 * indices live in a HashSet, and every change raises a dirty flag. CompileSelected must then be
 * called with a render context to rebuild the vertex buffer and edge line data that DrawWireframe
 * shows. Vertices, bounding box and all geometry are read from the wrapped mesh, which is held by
 * reference and shared with clones.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.Entities
{
	public class MeshFaceHighlight : Entity
	{
		/// <summary>
		/// Compiled edge lines for the highlighted triangles; stays null until InitGraphicsData
		/// runs, and CompileSelected uses that null to trigger initialization.
		/// </summary>
		private EntityGraphicsData m_SelectedEdgesData;

		/// <summary>
		/// Vertex buffer of the highlighted triangles, compiled in CompileSelected from flat float
		/// arrays.
		/// </summary>
		private EntityGraphicsData m_SelectedData;

		/// <summary>
		/// Dirty flag raised by Add, Remove, Clear and Clone, and cleared only at the end of
		/// CompileSelected.
		/// </summary>
		private bool m_NeedsCompile;

		/// <summary>
		/// Number of distinct highlighted triangles, since the set stores each index once.
		/// </summary>
		public int TriCount => this.m_TriIndices.Count;

		/// <summary>
		/// Reads and writes go straight to the wrapped mesh, so setting this replaces the mesh's
		/// own vertex array.
		/// </summary>
		public override Point3D[] Vertices
		{
			get
			{
				return this.m_Mesh.Vertices;
			}
			set
			{
				this.m_Mesh.Vertices = value;
			}
		}

		private Mesh m_Mesh;

		/// <summary>
		/// Indices into m_Mesh.Triangles; they are not range-checked here, only when the drawing
		/// code indexes the arrays.
		/// </summary>
		private HashSet<int> m_TriIndices = new HashSet<int>();

		public MeshFaceHighlight(Mesh m)
: base(entityNatureType.Mesh)
		{
			this.m_Mesh = m;
		}

		/// <summary>
		/// Marks dirty only when the index is new, so re-adding an existing triangle causes no
		/// recompile.
		/// </summary>
		public void Add(int idx)
		{
			if (!this.m_TriIndices.Contains(idx))
			{
				this.m_TriIndices.Add(idx);
				this.m_NeedsCompile = true;
			}
		}

		/// <summary>
		/// A null sequence is ignored, and each element goes through the single Add, so duplicates
		/// are skipped.
		/// </summary>
		public void Add(IEnumerable<int> indices)
		{
			if (indices == null)
			{
				return;
			}
			foreach (int idx in indices)
			{
				this.Add(idx);
			}
		}

		/// <summary>
		/// Marks dirty even when the set was already empty.
		/// </summary>
		public void Clear()
		{
			this.m_TriIndices.Clear();
			this.m_NeedsCompile = true;
		}

		/// <summary>
		/// The copy gets its own index set but the same mesh; with no graphics data yet and the
		/// flag set, its first CompileSelected initializes and compiles.
		/// </summary>
		public override object Clone()
		{
			var mfh = new MeshFaceHighlight(this.m_Mesh)
			{
				m_TriIndices = new HashSet<int>(this.m_TriIndices),
				m_NeedsCompile = true
			};
			return mfh;
		}

		public override object CloneWithTessellation()
		{
			return this.Clone();
		}

		/// <summary>
		/// Returns at once when nothing changed. For example, 2 triangles give 6 points, so 18
		/// vertex floats and 18 normal floats.
		/// </summary>
		public void CompileSelected(RenderContextBase renderContext)
		{
			if (!this.m_NeedsCompile)
			{
				return;
			}
			if (this.m_SelectedEdgesData == null)
			{
				this.InitGraphicsData(renderContext);
			}
			VBOParams vboParams = new VBOParams();
			this.GetSelectedData(out var pts, out var selNormals);
			vboParams.vertices = this.ConvertToFloatArray(pts);
			vboParams.normals = this.ConvertToFloatArray(selNormals);
			vboParams.primitiveMode = primitiveType.Triangles;
			// Both the buffer and the edge lines are rebuilt before the flag is cleared, so they
			// always reflect the same index set.
			renderContext.CompileVBO(this.m_SelectedData, this.CompileSelectedTriangles, vboParams, false);
			renderContext.Compile(this.m_SelectedEdgesData, this.CompileSelectedEdges, renderContext);
			this.m_NeedsCompile = false;
		}

		public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
		{
			return this.m_Mesh.EstimateBoundingBox(blocks, layers);
		}

		/// <summary>
		/// Returns a new list each call, so callers may change it freely; no particular order is
		/// promised, since it comes from HashSet enumeration.
		/// </summary>
		public List<int> GetCurrent()
		{
			return this.m_TriIndices.ToList<int>();
		}

		public List<int> GetCurrentTriangles()
		{
			return this.m_TriIndices.ToList<int>();
		}

		/// <summary>
		/// Marks dirty even if the index was not present.
		/// </summary>
		public void Remove(int idx)
		{
			this.m_TriIndices.Remove(idx);
			this.m_NeedsCompile = true;
		}

		/// <summary>
		/// Marks dirty once, after all removals.
		/// </summary>
		public void Remove(IEnumerable<int> indices)
		{
			foreach (int idx in indices)
			{
				this.m_TriIndices.Remove(idx);
			}
			this.m_NeedsCompile = true;
		}

		/// <summary>
		/// Each triangle becomes segments V1-V2, V2-V3 and V3-V1, so 6 points; DrawLines pairs
		/// consecutive points, e.g. 2 triangles give 12 points and 6 lines.
		/// </summary>
		private void CompileSelectedEdges(RenderContextBase renderContext, object myParams)
		{
			Point3D[] pts = new Point3D[this.m_TriIndices.Count * 6];
			int step = 0;
			foreach (int triIdx in this.m_TriIndices)
			{
				IndexTriangle tri = this.m_Mesh.Triangles[triIdx];
				pts[step++] = this.m_Mesh.Vertices[tri.V1];
				pts[step++] = this.m_Mesh.Vertices[tri.V2];
				pts[step++] = this.m_Mesh.Vertices[tri.V2];
				pts[step++] = this.m_Mesh.Vertices[tri.V3];
				pts[step++] = this.m_Mesh.Vertices[tri.V3];
				pts[step++] = this.m_Mesh.Vertices[tri.V1];
			}
			renderContext.DrawLines(pts);
		}

		/// <summary>
		/// Callback for CompileVBO; re-reads the current set via GetSelectedData.
		/// </summary>
		private void CompileSelectedTriangles(RenderContextBase RenderContext, object myParams)
		{
			this.GetSelectedData(out var pts, out var normals);
			RenderContext.DrawTriangles(pts, normals);
		}

		/// <summary>
		/// Packs x, y, z per point, narrowing double to float, so n points give 3n floats.
		/// </summary>
		private float[] ConvertToFloatArray(Point3D[] pts)
		{
			float[] output = new float[pts.Length * 3];
			int step = 0;
			for (int i = 0; i < pts.Length; i++)
			{
				output[step++] = (float)pts[i].X;
				output[step++] = (float)pts[i].Y;
				output[step++] = (float)pts[i].Z;
			}
			return output;
		}

		private float[] ConvertToFloatArray(Vector3D[] pts)
		{
			float[] output = new float[pts.Length * 3];
			int step = 0;
			for (int i = 0; i < pts.Length; i++)
			{
				output[step++] = (float)pts[i].X;
				output[step++] = (float)pts[i].Y;
				output[step++] = (float)pts[i].Z;
			}
			return output;
		}

		/// <summary>
		/// Nothing is drawn for an empty set.
		/// </summary>
		private void DrawSelectedTriangles(DrawParams data)
		{
			if (this.m_TriIndices.Count == 0)
			{
				return;
			}
			// With an opaque current colour (material diffuse when lit, wire colour otherwise),
			// depth is switched to LessEqual so a fill lying exactly on the mesh surface still
			// passes the depth test.
			bool pushedDepth = false;
			int alpha = 255;
			if (data.RenderContext.LightingEnabled())
			{
				if (data.RenderContext.CurrentMaterial.Diffuse.A == 255)
				{
					data.RenderContext.PushDepthStencilState();
					data.RenderContext.SetState(depthStencilStateType.DepthLessEqual, false);
					pushedDepth = true;
				}
				else
				{
					alpha = data.RenderContext.CurrentMaterial.Diffuse.A;
				}
			}
			else if (data.RenderContext.CurrentWireColor.A == 255)
			{
				data.RenderContext.PushDepthStencilState();
				data.RenderContext.SetState(depthStencilStateType.DepthLessEqual, false);
				pushedDepth = true;
			}
			else
			{
				alpha = data.RenderContext.CurrentWireColor.A;
			}
			// The original colours are saved so they can be restored after the overlay.
			data.RenderContext.SetState(blendStateType.TransparentAlphaToCoverage, false);
			Color originalColorWireframe = data.RenderContext.CurrentWireColor;
			Color originalColorDiffuseFront = data.RenderContext.CurrentMaterial.Diffuse;
			Color originalColorDiffuseBack = data.RenderContext.CurrentBackMaterial.Diffuse;
			// Overrides the alpha chosen above, so the fill is always yellow at 120 of 255.
			alpha = 120;
			data.RenderContext.SetMaterialFrontAndBackDiffuse(Color.FromArgb(alpha, Color.Yellow), true);
			data.RenderContext.SetColorWireframe(Color.FromArgb(alpha, Color.Yellow), false);
			data.RenderContext.PushShader();
			switch (data.Viewport.DisplayMode)
			{
			case displayType.Wireframe:
			case displayType.Flat:
			case displayType.HiddenLines:
				data.RenderContext.SetShader(shaderType.FlatPhong, null);
				break;
			default:
				data.RenderContext.SetShader(shaderType.FlatPhong, null);
				break;
			}
			this.GetSelectedData(out var pts, out var normals);
			data.RenderContext.DrawTriangles(pts);
			data.RenderContext.PopShader();
			// Front and back diffuse are restored separately because they were set together.
			data.RenderContext.SetColorWireframe(originalColorWireframe, false);
			data.RenderContext.SetMaterialFrontDiffuse(originalColorDiffuseFront, false);
			data.RenderContext.SetMaterialBackDiffuse(originalColorDiffuseBack, false);
			// The pop happens only when a push did, so the depth state stack stays balanced.
			if (pushedDepth)
			{
				data.RenderContext.PopDepthStencilState();
			}
		}

		/// <summary>
		/// Fills three points and three normals per triangle, in set order, e.g. 4 triangles give
		/// 12 entries each.
		/// </summary>
		private void GetSelectedData(out Point3D[] pts, out Vector3D[] selNormals)
		{
			pts = new Point3D[this.m_TriIndices.Count * 3];
			selNormals = new Vector3D[pts.Length];
			int step = 0;
			// Only Triangles[0] is tested, and the result applies to every triangle.
			if (this.m_Mesh.Triangles[0] is ITriangleSupportsNormals)
			{
				foreach (int triIdx in this.m_TriIndices)
				{
					IndexTriangle tri = this.m_Mesh.Triangles[triIdx];
					pts[step] = this.m_Mesh.Vertices[tri.V1];
					pts[step + 1] = this.m_Mesh.Vertices[tri.V2];
					pts[step + 2] = this.m_Mesh.Vertices[tri.V3];
					ITriangleSupportsNormals selectedTri = (ITriangleSupportsNormals)tri;
					selNormals[step] = this.m_Mesh.Normals[selectedTri.N1];
					selNormals[step + 1] = this.m_Mesh.Normals[selectedTri.N2];
					selNormals[step + 2] = this.m_Mesh.Normals[selectedTri.N3];
					step += 3;
				}
				return;
			}
			// Without per-vertex normal indices, Normals is indexed by triangle index and one
			// normal is repeated on all three corners.
			foreach (int triIdx2 in this.m_TriIndices)
			{
				IndexTriangle tri2 = this.m_Mesh.Triangles[triIdx2];
				pts[step] = this.m_Mesh.Vertices[tri2.V1];
				pts[step + 1] = this.m_Mesh.Vertices[tri2.V2];
				pts[step + 2] = this.m_Mesh.Vertices[tri2.V3];
				selNormals[step] = this.m_Mesh.Normals[triIdx2];
				selNormals[step + 1] = this.m_Mesh.Normals[triIdx2];
				selNormals[step + 2] = this.m_Mesh.Normals[triIdx2];
				step += 3;
			}
		}

		/// <summary>
		/// The box covers every vertex of the mesh, not only the highlighted triangles.
		/// </summary>
		protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
		{
			// Clones keep the min and max updates from altering the mesh's first vertex.
			boxMin = (Point3D)this.m_Mesh.Vertices[0].Clone();
			boxMax = (Point3D)this.m_Mesh.Vertices[0].Clone();
			for (int i = 1; i < this.m_Mesh.Vertices.Length; i++)
			{
				Point3D pt = this.m_Mesh.Vertices[i];
				// An else-if is enough because min never exceeds max, so no point can both lower
				// min and raise max on one axis.
				if (boxMin.X > pt.X)
				{
					boxMin.X = pt.X;
				}
				else if (boxMax.X < pt.X)
				{
					boxMax.X = pt.X;
				}
				if (boxMin.Y > pt.Y)
				{
					boxMin.Y = pt.Y;
				}
				else if (boxMax.Y < pt.Y)
				{
					boxMax.Y = pt.Y;
				}
				if (boxMin.Z > pt.Z)
				{
					boxMin.Z = pt.Z;
				}
				else if (boxMax.Z < pt.Z)
				{
					boxMax.Z = pt.Z;
				}
			}
			return true;
		}

		/// <summary>
		/// The base entity is drawn first and the highlight overlay after it.
		/// </summary>
		protected override void Draw(DrawParams data)
		{
			base.Draw(data);
			this.DrawSelectedTriangles(data);
		}

		protected override void DrawFlat(DrawParams data)
		{
			base.DrawFlat(data);
			this.DrawSelectedTriangles(data);
		}

		/// <summary>
		/// Draws only the highlighted triangles for picking.
		/// </summary>
		protected override void DrawForSelection(DrawForSelectionParams data)
		{
			foreach (int triIdx in this.m_TriIndices)
			{
				Point3D pt = this.m_Mesh.Vertices[this.m_Mesh.Triangles[triIdx].V1];
				Point3D pt2 = this.m_Mesh.Vertices[this.m_Mesh.Triangles[triIdx].V2];
				Point3D pt3 = this.m_Mesh.Vertices[this.m_Mesh.Triangles[triIdx].V3];
				// The normal is (pt - pt3) × (pt2 - pt); for pt=(0,0,0), pt2=(1,0,0), pt3=(0,1,0)
				// this gives a=(0,-1,0), b=(1,0,0) and cross=(0,0,1).
				double ax = pt.X - pt3.X;
				double ay = pt.Y - pt3.Y;
				double az = pt.Z - pt3.Z;
				double bx = pt2.X - pt.X;
				double by = pt2.Y - pt.Y;
				double bz = pt2.Z - pt.Z;
				double[] cross = new double[] { ay * bz - az * by, az * bx - ax * bz, ax * by - ay * bx };
				Vector3D v = new Vector3D(cross[0], cross[1], cross[2]);
				v.Normalize();
				// A triangle is drawn only when its normal has a positive dot product with the
				// near plane's Z axis.
				if (!(Vector3D.Dot(data.Viewport.Camera.NearPlane.AxisZ, v) <= 0.0))
				{
					data.RenderContext.DrawTriangles(new Point3D[] { pt, pt2, pt3 }, v);
				}
			}
			// The wireframe colour is left white after picking.
			data.RenderContext.SetColorWireframe(Color.White, false);
		}

		/// <summary>
		/// The shadow pass uses DrawSelected, so it draws the base entity without the overlay.
		/// </summary>
		protected override void DrawForShadow(RenderParams data)
		{
			this.DrawSelected((DrawParams)data);
		}

		protected override void DrawHiddenLines(DrawParams data)
		{
			base.DrawHiddenLines(data);
			this.DrawSelectedTriangles(data);
		}

		/// <summary>
		/// Draws the base entity's graphics data rather than isocurves of its own.
		/// </summary>
		protected override void DrawIsocurves(DrawParams data)
		{
			data.RenderContext.Draw(this.drawData);
		}

		/// <summary>
		/// When selected, only the base entity is drawn, without the highlight overlay.
		/// </summary>
		protected override void DrawSelected(DrawParams drawParams)
		{
			base.Draw(drawParams);
		}

		/// <summary>
		/// Shows the edges from the last CompileSelected and skips the base wireframe; turning
		/// depth writes off keeps the lines from occluding other geometry.
		/// </summary>
		protected override void DrawWireframe(DrawParams data)
		{
			if (this.m_TriIndices.Count > 0)
			{
				data.RenderContext.PushDepthStencilState();
				// Depth writes are off here and restored by the pop below.
				data.RenderContext.SetState(depthStencilStateType.DepthLessEqualWriteOff, false);
				data.RenderContext.SetColorWireframe(Color.Yellow, false);
				data.RenderContext.Draw(this.m_SelectedEdgesData);
				data.RenderContext.PopDepthStencilState();
			}
		}

		/// <summary>
		/// Two extra graphics data objects are created after the base ones, both tied to this
		/// entity.
		/// </summary>
		protected override void InitGraphicsData(RenderContextBase renderContext)
		{
			base.InitGraphicsData(renderContext);
			this.m_SelectedEdgesData = renderContext.CreateEntityGraphicsData(this);
			this.m_SelectedData = renderContext.CreateEntityGraphicsData(this);
		}

		/// <summary>
		/// Rendering goes through Draw, so the overlay also appears in rendered mode.
		/// </summary>
		protected override void Render(RenderParams data)
		{
			this.Draw((DrawParams)data);
		}
	}
}
