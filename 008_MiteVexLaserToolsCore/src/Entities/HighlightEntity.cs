/*
 * Keeps a set of selected items (whole entities or sub-items such as faces, edges, sketch curves
 * and vertices) and draws them as a semi-transparent overlay on top of the model. Add, Remove and
 * Clear change the set and mark the entity for recompilation, optionally compiling at once.
 * Compile turns every item into five GPU buffers (fill mesh, face edges, front lines, all lines,
 * points) and caches a vertex list and box. Draw renders those buffers in a fixed order between
 * PreDraw and PostDraw, which save the render state and apply the entity's own transformation.
 * While a sketch is active, points are drawn by the workspace overlay handler in screen space
 * instead of by Draw.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Point = devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.Core.Entities
{
	public class HighlightEntity : Entity, IEnumerable<SelectedItem>
	{
		/// <summary>
		/// Membership is decided by SelectedItemComparer, not by reference, so adding an equal item
		/// again returns false and triggers no recompile.
		/// </summary>
		private HashSet<SelectedItem> m_Items;
		private SelectedItemComparer m_Comparer = new SelectedItemComparer();

		public bool FacesBurnThrough { get; set; } = false;
		public DocumentModel Viewport { get; }

		/// <summary>
		/// Stays an empty array until the first Compile; Vertices exposes whatever the last Compile
		/// collected.
		/// </summary>
		private Point3D[] m_Vertices = new Point3D[0];
		public override Point3D[] Vertices => m_Vertices;

		/// <summary>
		/// A unit box from (0,0,0) to (1,1,1) stands in whenever no vertices have been collected,
		/// and Compile restores it when the set yields none.
		/// </summary>
		private Point3D m_BoxMin = new Point3D();
		private Point3D m_BoxMax = new Point3D(1, 1, 1);

		public HighlightEntity(DocumentModel workspace)
		{
			Viewport = workspace;
			m_Items = new HashSet<SelectedItem>((IEqualityComparer<SelectedItem>)m_Comparer);

			m_Workspace = workspace;

			m_Transform = new Transformation(1);

			// Alpha 130 of 255 makes the highlight semi-transparent.
			this.Color = Color.FromArgb(130, Color.White);
			this.ColorMethod = colorMethodType.byLayer;
			this.Selectable = false;
			this.GroupIndex = -1;
			this.LineWeight = 8.0f;

			m_Workspace.DrawingOverlay += M_Workspace_DrawingOverlay;
		}

		/// <summary>
		/// Draws the point buffer only while a sketch is active, which is exactly the case Draw
		/// skips for points. Positions go through WorldToScreen and are drawn at 8 * DpiScale, and
		/// the earlier point size is restored afterwards.
		/// </summary>
		private void M_Workspace_DrawingOverlay(object sender, DrawOverlayEventArgs e)
		{
			// m_BufferPoints is created only on the first Compile, so this check also covers an
			// overlay pass that runs before any compile.
			if (m_Workspace.CurrentSketch == null || m_BufferPoints == null || m_BufferPoints.Empty)
				return;

			var dsp = e.Params;
			var points = m_BufferPoints.GetPoints();
			var screnPoints = m_Workspace.WorldToScreen(points);

			float prevSize = dsp.RenderContext.CurrentPointSize;
			dsp.RenderContext.SetPointSize(8 * Constants.DpiScale, smooth: true, force: false);
			dsp.RenderContext.SetState(blendStateType.singleAdd_sepAlpha_subtract, force: false);

			dsp.RenderContext.SetColorWireframe(base.Color, force: true);
			dsp.RenderContext.DrawPoints(screnPoints);

			dsp.RenderContext.SetPointSize(prevSize, smooth: true, force: false);
		}

		/// <summary>
		/// All five buffers are created together in InitGraphicsData. LinesFront and LinesAll get
		/// the same curves but are drawn with different depth tests and widths.
		/// </summary>
		private MeshVBOBuffer m_BufferMesh;
		private LineListVBOBuffer m_BufferFaceEdges;
		private LineListVBOBuffer m_BufferLinesFront;
		private LineListVBOBuffer m_BufferLinesAll;
		private PointVBOBuffer m_BufferPoints;

		private DocumentModel m_Workspace;
		private Transformation m_Transform;

		/// <summary>
		/// A null value resets to identity, so m_Transform is never null; PreDraw and
		/// ComputeBoundingBox dereference it without checking.
		/// </summary>
		public Transformation Transformation
		{
			get => m_Transform;
			set
			{
				if (value == null)
				{
					m_Transform = new Transformation(1);
					return;
				}

				m_Transform = value;
			}
		}

		#region AutoCompile

		public int Count => m_Items.Count;

		/// <summary>
		/// RegenMode is changed only when the set actually changed. Without autoCompile, the
		/// buffers stay stale until Compile runs.
		/// </summary>
		public void Add(SelectedItem item, bool autoCompile = false)
		{
			if (m_Items.Add(item))
			{
				this.RegenMode = regenType.CompileOnly;

				if (autoCompile)
				{
					this.Compile(new CompileParams(m_Workspace));
				}
			}
		}

		public void Add(IEnumerable<SelectedItem> items, bool autoCompile = false)
		{
			var changed = false;

			foreach (var item in items)
			{
				// `|=` is not short-circuiting, so every item is added. A batch causes at most one
				// compile.
				changed |= m_Items.Add(item);
			}

			if (changed)
			{
				this.RegenMode = regenType.CompileOnly;

				if (autoCompile)
				{
					this.Compile(new CompileParams(m_Workspace));
				}
			}
		}

		public void Remove(SelectedItem item, bool autoCompile = false)
		{
			if (m_Items.Remove(item))
			{
				this.RegenMode = regenType.CompileOnly;

				if (autoCompile)
				{
					this.Compile(new CompileParams(m_Workspace));
				}
			}
		}

		public void Remove(IEnumerable<SelectedItem> items, bool autoCompile = false)
		{
			var changed = false;

			foreach (var item in items)
			{
				changed |= m_Items.Remove(item);
			}

			if (changed)
			{
				this.RegenMode = regenType.CompileOnly;

				if (autoCompile)
				{
					this.Compile(new CompileParams(m_Workspace));
				}
			}
		}

		public bool Contains(SelectedItem item)
		{
			return m_Items.Contains(item);
		}

		/// <summary>
		/// Clearing an empty set changes nothing and leaves RegenMode alone.
		/// </summary>
		public void Clear(bool autoCompile = false)
		{
			if (m_Items.Count > 0)
			{
				m_Items.Clear();
				this.RegenMode = regenType.CompileOnly;

				if (autoCompile)
				{
					this.Compile(new CompileParams(m_Workspace));
				}
			}
		}

		public void Compile()
		{
			this.Compile(new CompileParams(m_Workspace));
		}

		#endregion

		/// <summary>
		/// Rebuilds every buffer from scratch from m_Items. Nothing is merged incrementally, so
		/// items removed since the last compile disappear.
		/// </summary>
		public override void Compile(CompileParams data)
		{
			base.Compile(data);

			this.Compiling = true;

			// Testing one buffer is enough, because InitGraphicsData creates all five at once.
			if (m_BufferFaceEdges == null)
			{
				this.InitGraphicsData(data.RenderContext);
			}

			m_BufferMesh.Clear();
			m_BufferFaceEdges.Clear();
			m_BufferLinesFront.Clear();
			m_BufferLinesAll.Clear();
			m_BufferPoints.Clear();

			var vertices = new List<Point3D>();
			foreach (var item in m_Items)
			{
				if (item is SelectedSubItem subItem)
				{
					if (subItem is SelectedFace selFace)
					{
						var face = ((Brep)selFace.Item).Faces[selFace.Index];
						m_BufferMesh.Add(face.Tessellation);

						// all face edges built from face without duplicated lines
						var edges = new HashSet<int>();
						foreach (var loop in face.Loops)
						{
							foreach (var segment in loop.Segments)
							{
								// Neighbouring loops can share a curve index; the set keeps each
								// edge from being drawn twice.
								edges.Add(segment.CurveIndex);
							}
						}
						foreach (var edgeIndex in edges)
						{
							var edge = ((Brep)selFace.Item).Edges[edgeIndex];

							m_BufferFaceEdges.Add(edge.Curve);

							vertices.AddRange(((Entity)edge.Curve).Vertices);
						}
					}
					else if (subItem is SelectedEdge selEdge)
					{
						var edge = ((Brep)selEdge.Item).Edges[selEdge.Index];

						m_BufferLinesAll.Add(edge.Curve);
						m_BufferLinesFront.Add(edge.Curve);

						vertices.AddRange(((Entity)edge.Curve).Vertices);
					}
					else if (subItem is SelectedSketchCurve selCrv)
					{
						var crv = ((SketchEntity)selCrv.Item).CurveList[selCrv.Index];

						// Point curves go to the point buffer, because line buffers cannot draw
						// them.
						if (crv is Point Pt)
							m_BufferPoints.Add(Pt.Position);
						else
						{
							m_BufferLinesAll.Add(crv);
							m_BufferLinesFront.Add(crv);
						}

						vertices.AddRange(((Entity)crv).Vertices);
					}
					else if (subItem is SelectedVertex selPt)
					{
						var vertex = ((Brep)selPt.Item).Vertices[selPt.Index];
						m_BufferPoints.Add(vertex);

						vertices.Add(vertex.Copy());
					}
				}
				else
				{
					// Whole entities are tested in branch order. A type that matches an earlier
					// branch never reaches the ICurve fallback at the end.
					if (item.Item is Brep brep)
					{
						foreach (var face in brep.Faces)
						{
							// Faces without a tessellation are skipped rather than passed to the
							// mesh buffer.
							if (face.Tessellation != null)
							{
								m_BufferMesh.Add(face.Tessellation);
							}
						}

						foreach (var edge in brep.Edges)
						{
							if (((Entity)edge.Curve).Vertices != null)
							{
								m_BufferFaceEdges.Add(edge.Curve);
							}
						}

						vertices.AddRange(brep.Vertices);
					}
					else if (item.Item is Quad quad)
					{
						// Only the first tessellation is used. The outline repeats vertex 0 as a
						// fifth point, closing the quad with four segments.
						var tess = quad.GetTessellation().First();
						m_BufferMesh.Add(tess);

						var outline = new LinearPath(new Point3D[]
						{
							tess.Vertices[0],
							tess.Vertices[1],
							tess.Vertices[2],
							tess.Vertices[3],
							tess.Vertices[0],
						});

						m_BufferLinesAll.Add(outline);
						m_BufferLinesFront.Add(outline);

						vertices.AddRange(quad.Vertices);
					}
					else if (item.Item is Mesh mesh)
					{
						m_BufferMesh.Add(mesh);

						vertices.AddRange(mesh.Vertices);
					}
					else if (item.Item is PointCloud pointCloud)
					{
						m_BufferPoints.Add(pointCloud.Vertices);

						vertices.AddRange(pointCloud.Vertices);
					}
					else if (item.Item is Point point)
					{
						m_BufferPoints.Add(point.Position);

						vertices.Add(point.Position.Copy());
					}
					else if (item.Item is devDept.Eyeshot.Control.Labels.Label)
					{
						// labels are not highlighted
					}
					else if (item.Item is Dimension dimension)
					{
						// Only CompositeCurve results are drawn, and their Point members become
						// points. A dimension adds no vertices, so the cached box does not cover
						// it.
						var curves = dimension.ConvertToCurves(m_Workspace);
						foreach (var curve in curves)
						{
							if (curve is CompositeCurve cc)
							{
								foreach (var c in cc.CurveList)
								{
									if (c is Point Pt)
									{
										m_BufferPoints.Add(Pt.Position);
									}
									else
									{
										m_BufferLinesAll.Add(c);
										m_BufferLinesFront.Add(c);
									}
								}
							}
						}
					}
					else if (item.Item is ICurve curve)
					{
						// Curves reaching this branch also add no vertices to the box.
						m_BufferLinesFront.Add(curve);
						m_BufferLinesAll.Add(curve);
					}
				}
			}

			m_Vertices = vertices.ToArray();

			// Example: vertices (0,0,0), (2,1,0) and (1,3,-1) give a box from (0,0,-1) to (2,3,0).
			if (vertices.Count > 0)
			{
				BoundingBoxUtil.BuildAABB(m_Vertices, out var min, out var max);
				m_BoxMin = min;
				m_BoxMax = max;
			}
			else
			{
				m_BoxMin = new Point3D();
				m_BoxMax = new Point3D(1, 1, 1);
			}

			// Uploads the refilled buffers; Draw uses whatever the last compile uploaded.
			m_BufferMesh.Compile(data.RenderContext);
			m_BufferFaceEdges.Compile(data.RenderContext);
			m_BufferLinesAll.Compile(data.RenderContext);
			m_BufferLinesFront.Compile(data.RenderContext);
			m_BufferPoints.Compile(data.RenderContext);

			this.Compiling = false;
		}

		#region Overrides

		public override void UpdateOrientedBoundingBox(TraversalParams data, bool keepCurrent)
		{
			// Pushing m_Transform makes the base oriented box include the entity's own
			// transformation; the pop keeps the traversal stack balanced.
			data.PushTransformation(m_Transform);
			base.UpdateOrientedBoundingBox(data, keepCurrent);
			data.PopTransformation();
		}

		protected override bool CombineBoundingBox(Transformation transform, Point3D boxMin, Point3D boxMax)
		{
			if (transform == null)
			{
				return base.CombineBoundingBox(m_Transform, boxMin, boxMax);
			}
			else
			{
				// The parent transform is applied after the entity's own: world = transform *
				// m_Transform.
				return base.CombineBoundingBox(transform * m_Transform, boxMin, boxMax);
			}
		}

		public override void Regen(RegenParams data)
		{
			// The nature is reported as Composite only during base.Regen and is then restored,
			// even though the entity is otherwise not composite.
			entityNatureType old = this.entityNature;
			this.entityNature = entityNatureType.Composite;

			base.Regen(data);

			this.entityNature = old;
		}

		protected override void InitGraphicsData(RenderContextBase renderContext)
		{
			base.InitGraphicsData(renderContext);

			if (m_BufferMesh == null)
			{
				m_BufferMesh = new MeshVBOBuffer(renderContext, this);
				m_BufferFaceEdges = new LineListVBOBuffer(renderContext, this);
				m_BufferLinesFront = new LineListVBOBuffer(renderContext, this);
				m_BufferLinesAll = new LineListVBOBuffer(renderContext, this);
				m_BufferPoints = new PointVBOBuffer(renderContext, this);
			}
		}

		public override bool IsInFrustum(FrustumParams data, Point3D center, double radius)
		{
			// The highlight is never culled by the frustum test.
			return true;
		}

		protected override void ComputeOffsetOnCameraAxes(OffsetOnCameraAxesParams data)
		{
			try
			{
				// Any exception from the base offset computation is discarded, so drawing
				// continues.
				base.ComputeOffsetOnCameraAxes(data);
			}
			catch (System.Exception)
			{

			}
		}

		/// <summary>
		/// Draw order is fill, front lines, points, hidden lines, then dashed face edges. Each line
		/// pass sets its own width, and the original width and projection are restored at the end.
		/// </summary>
		protected override void Draw(DrawParams data)
		{
			PreDraw(data.RenderContext);

			base.Draw(data);

			var sketch = false;
			if (Viewport?.CurrentSketch != null)
			{
				sketch = true;
			}

			// projection z-offset
			data.RenderContext.PushProjection();
			var projMat = new Transformation(data.RenderContext.CurrentProjectionMatrix(), true);
			// Lowers projection element [3,2] by 0.0001, offsetting the highlight's depth slightly
			// from the geometry it covers. PopProjection at the end undoes it.
			projMat[3, 2] = projMat[3, 2] - 0.0001;
			data.RenderContext.SetProjectionMatrix(projMat.MatrixAsVectorByRow);

			// fill
			if (!m_BufferMesh.Empty)
			{
				var ds = data.RenderContext.CurrentDepthStencilState;

				// Burn-through turns off the depth test for the fill only; the saved state is
				// restored right after the mesh.
				if (this.FacesBurnThrough)
				{
					data.RenderContext.SetState(depthStencilStateType.None);
				}

				m_BufferMesh.Draw(data.RenderContext);

				if (this.FacesBurnThrough)
				{
					data.RenderContext.SetState(ds);
				}
			}

			// lines
			if (sketch)
			{
				// In a sketch, lines ignore depth, and the point and hidden-line passes below are
				// skipped.
				data.RenderContext.SetState(depthStencilStateType.noDepthTest_OR_noDepthWrite);
			}

			var previousLineWeight = data.RenderContext.CurrentLineWidth;

			if (!m_BufferLinesFront.Empty)
			{
				data.RenderContext.SetLineSize(LineWeight * Constants.DpiScale, true, true);
				data.RenderContext.EnableLineStipple(false);

				m_BufferLinesFront.Draw(data.RenderContext);
			}

			// Points
			if (!m_BufferPoints.Empty && !sketch)
			{
				float prevPointSize = data.RenderContext.CurrentPointSize;

				data.RenderContext.SetPointSize(LineWeight * 1.5f * Constants.DpiScale, smooth: true, force: false);

				blendStateType prevBs = data.RenderContext.CurrentBlendState;
				m_BufferPoints.Draw(data.RenderContext);

				data.RenderContext.SetPointSize(prevPointSize, true, false);
				data.RenderContext.SetState(prevBs, false);
			}

			// back lines
			if (!m_BufferLinesAll.Empty && !sketch)
			{
				// depthGreater draws only the parts lying behind other geometry, showing hidden
				// portions thinner.
				data.RenderContext.SetState(depthStencilStateType.depthGreater_noDepthWrite);
				data.RenderContext.SetLineSize(LineWeight * 0.5f * Constants.DpiScale, true, true);

				m_BufferLinesAll.Draw(data.RenderContext);
			}

			if (!m_BufferFaceEdges.Empty)
			{
				data.RenderContext.SetState(depthStencilStateType.depthGreater_noDepthWrite);
				data.RenderContext.SetLineSize(LineWeight * 0.25f * Constants.DpiScale, true, true);
				data.RenderContext.EnableLineStipple(true);
				// Pattern 0x0F0F with factor 4 * DpiScale gives the dashes. Stippling is switched
				// off again after this buffer so later line drawing stays solid.
				data.RenderContext.SetLineStipple((int)(4 * Constants.DpiScale), 0x0F0F, data.Viewport.Camera);

				m_BufferFaceEdges.Draw(data.RenderContext);

				data.RenderContext.EnableLineStipple(false);
			}

			data.RenderContext.SetLineSize(previousLineWeight, true, false);
			data.RenderContext.PopProjection();

			PostDraw(data.RenderContext);
		}

		/// <summary>
		/// Only the item set is carried over into a fresh set with its own comparer. The clone gets
		/// the constructor defaults and must be compiled before its buffers hold anything.
		/// </summary>
		public override object Clone()
		{
			var retVal = new HighlightEntity(m_Workspace)
			{
				m_Items = new HashSet<SelectedItem>(m_Items, new SelectedItemComparer()),
				RegenMode = regenType.CompileOnly,
			};

			return retVal;
		}

		public override object CloneWithTessellation() => Clone();

		public override EntitySurrogate ConvertToSurrogate()
		{
			// Returns null, so no surrogate is produced for this entity.
			return null;
		}

		protected override void DrawEntity(RenderContextBase context, object myParams)
		{
			// Direct entity drawing gets the same state save, transform and restore as Draw.
			PreDraw(context);

			base.DrawEntity(context, myParams);

			PostDraw(context);
		}

#endregion

		protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
		{
			// Takes a clone of m_Transform and composes the traversal transform in front of it
			// when there is one.
			var transform = m_Transform.Clone() as Transformation;

			if (data.Transformation != null)
			{
				transform = data.Transformation * transform;
			}

			var cornerPoints = BoundingBoxUtil.GetCorners(m_BoxMin, m_BoxMax);
			foreach (var cornerPoint in cornerPoints)
			{
				cornerPoint.TransformBy(transform);
			}
			// The cached corners are transformed and boxed again. Example: the unit box rotated
			// 45° about Z spans x from about -0.707 to 0.707 and y from 0 to 1.414.
			BoundingBoxUtil.BuildAABB(cornerPoints, out var min, out var max);

			boxMin = min;
			boxMax = max;

			return true;
		}

		public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
		{
			// Same corner transform as ComputeBoundingBox but with m_Transform alone, returning {
			// min, max }.
			var cornerPoints = BoundingBoxUtil.GetCorners(m_BoxMin, m_BoxMax);
			foreach (var cornerPoint in cornerPoints)
			{
				cornerPoint.TransformBy(m_Transform);
			}
			BoundingBoxUtil.BuildAABB(cornerPoints, out var min, out var max);

			return new Point3D[] { min, max };
		}


		/// <summary>
		/// Must be paired with PostDraw, which pops the four stacks pushed here. Everything drawn
		/// in between is multiplied by m_Transform, uses the default shader and writes no depth. No
		/// culling is applied, so both sides of faces are drawn.
		/// </summary>
		private void PreDraw(RenderContextBase ctx)
		{
			ctx.PushBlendState();
			ctx.PushDepthStencilState();
			ctx.PushShader();
			ctx.PushMatrices();

			ctx.MultMatrixModelView(m_Transform);

			ctx.SetShader(shaderType.Default, null);
			ctx.SetState(depthStencilStateType.noDepthWrite);
			ctx.SetState(rasterizerStateType.NoCull);
			ctx.SetState(blendStateType.singleAdd_sepAlpha_subtract);
		}

		private void PostDraw(RenderContextBase ctx)
		{
			ctx.PopMatrices();
			ctx.PopBlendState();
			ctx.PopDepthStencilState();
			ctx.PopShader();
		}

		#region IEnumerable interface implementation

		/// <summary>
		/// Enumerates the underlying HashSet, so the item order is not specified.
		/// </summary>
		public IEnumerator<SelectedItem> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		#endregion
	}
}
