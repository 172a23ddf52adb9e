/*
 * Lets the user pick points on a selected mesh in a grid of rows and columns and build a surface
 * through them. After a mesh is picked, left clicks collect the current row of hit points.
 * Accepting commits the first row, and each later row commits itself once it has as many points as
 * the first. Every commit also adds one point to each column, so RowPoints[r][c] and
 * ColumnPoints[c][r] are kept holding the same point, and the row and column splines are rebuilt
 * from them. With two or more rows a Gordon surface is previewed, grid points can be dragged with
 * the object manipulator, and accepting copies the preview into the model.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Modeling
{
	public class SurfaceOnMesh : AGeometry3DCommand
	{
		public SurfaceOnMesh() : base(
			true,
			true,
			false,
			typeof(SurfaceOnMesh).Name,
			typeof(SurfaceOnMesh).FullName,
			typeof(SurfaceOnMesh).Name,
			string.Empty)
		{
			// Row lists are indexed by row and column lists by column. Column curves stay null
			// until a second row gives each column two points.
			RowCurves    = new();
			ColumnCurves = new();

			RowPoints    = new();
			ColumnPoints = new();

			m_PreviewCurves = new();

			// Set up command context form
			UIProvider = new CommandUIControl
			{
				ContextFormType   = typeof(DefaultCommandContextForm),
				UseContextForm    = true,
				SideControlType   = typeof(UserControlSideSurfaceOnMesh),
				UseCommandSideControl = true,
			};

			// Only Mesh entities can be picked. The finish handler uses just the first picked
			// item, and point picking starts only when exactly one item is picked.
			SelectionSequence = new SelectionSequence(
			new EntityByTypeSelection(
					new List<Type>
					{
						typeof(Mesh)
					},
					SelectionModes.AllowMultipleSelection | SelectionModes.AllowEmptySelection,
					selectionFilterType.Entity,
					Resources.Resources.sSelectTargetMesh,
					1
				)
			);

			SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
		}

		#region Properties

		/// <summary>
		/// Chooses whether live previews and point-edit tangents follow rows (true) or columns
		/// (false).
		/// </summary>
		public bool ByRow { get; set; } = true;

		public List<Curve> ColumnCurves { get; }

		public List<List<HitPoint>> ColumnPoints { get; }

		public SurfaceOnMeshCmdState CommandState
		{
			get => m_State;
			// CommandStateChanged is raised only on a real change. Any failure while setting the
			// status bar text is ignored so it cannot stop the state change.
			private set
			{
				if (m_State != value)
				{
					m_State = value;
					CommandStateChanged?.Invoke(this, EventArgs.Empty);

					if (m_State == SurfaceOnMeshCmdState.PointSelection)
					{
						try
						{
							LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointOnMesh;
						}
						catch
						{
						}
					}
				}
			}
		}

		public Curve CurrentCurve { get; set; }

		public int CurrentPointIdx { get; set; }

		public List<Curve> RowCurves { get; }

		public List<List<HitPoint>> RowPoints { get; }

		public bool TargetSelected => (m_TargetMesh is not null) || (m_TargetBrep is not null);

		public override CommandUIControl UIProvider { get; protected set; }

		#endregion Properties


		#region Events

		public event EventHandler CommandStateChanged;
		public event EventHandler CurvesChanged;
		public event EventHandler PointsChanged;

		#endregion Events


		#region Methods

		public override void Add3DPoint(double x, double y, double z)
		{
		}

		/// <summary>
		/// Adds a column only when at least two rows exist. points[r] is appended to row r and that
		/// row's spline is rebuilt, so points must be ordered by row. Nothing is stored when the
		/// column's own spline cannot be built (fewer than two points).
		/// </summary>
		public void AddColumn(List<HitPoint> points)
		{
			if (RowPoints.Count < 2) return;

			Curve curve = BuildSpline(points, false);

			if (curve is not null)
			{
				ColumnCurves.Add(curve);
				ColumnPoints.Add(new List<HitPoint>(points));

				for (int r = 0; r < points.Count; r++)
				{
					RowPoints[r].Add(points[r]);
					RowCurves[r] = BuildSpline(RowPoints[r], false);
				}

				CurvesChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public void ClearCurveHighlight()
		{
			m_HighlightCurve = null;
		}

		public void ClearPointHighlight()
		{
			m_HighlightPointRow    = -1;
			m_HighlightPointColumn = -1;
		}

		/// <summary>
		/// Enters point-edit mode for grid point (rowIdx, colIdx) and places the object manipulator
		/// on it. The frame's X axis follows the curve tangent at the point's closest parameter,
		/// and its Z axis follows the hit triangle's normal. The row curve is used when ByRow is
		/// set or when the column has no curve yet.
		/// </summary>
		public void EditPoint(int rowIdx, int colIdx)
		{
			if (rowIdx < 0) return;
			if (rowIdx >= RowPoints.Count) return;

			if (colIdx < 0) return;
			if (colIdx >= RowPoints.First().Count) return;

			CommandState = SurfaceOnMeshCmdState.PointEdit;

			m_EditPointRow    = rowIdx;
			m_EditPointColumn = colIdx;

			var  ht = RowPoints[rowIdx][colIdx];
			var  n  = m_TargetMesh.Normals[ht.TriangleIndex];
			Vector3D tan = null;

			if (ByRow || ColumnCurves[colIdx] is null)
			{
				RowCurves[rowIdx].ClosestPointTo(ht.IntersectionPoint, out double t);
				tan = RowCurves[rowIdx].TangentAt(t);
			}
			else
			{
				ColumnCurves[colIdx].ClosestPointTo(ht.IntersectionPoint, out double t);
				tan = ColumnCurves[colIdx].TangentAt(t);
			}

			var f = Frame.FromXZAxes(ht.IntersectionPoint, tan, n);

			Viewport.ObjectManipulator.Enable(f.GetTransform(), false);
		}

		public void HighlightColumn(int idx)
		{
			if (idx < 0 || idx >= ColumnCurves.Count)
			{
				ClearCurveHighlight();
				return;
			}

			m_HighlightCurve = ColumnCurves[idx];
		}

		/// <summary>
		/// Columns are checked against the first row's length because every committed row holds the
		/// same number of points. An index out of range clears the highlight instead of failing.
		/// </summary>
		public void HighlightPoint(int rowIdx, int colIdx)
		{
			if (rowIdx < 0 || rowIdx >= RowPoints.Count)
			{
				ClearPointHighlight();
				return;
			}

			if (colIdx < 0 || colIdx >= RowPoints.First().Count)
			{
				ClearPointHighlight();
				return;
			}

			m_HighlightPointRow = rowIdx;
			m_HighlightPointColumn = colIdx;
		}

		public void HighlightRow(int idx)
		{
			if (idx < 0 || idx >= RowCurves.Count)
			{
				ClearCurveHighlight();
				return;
			}

			m_HighlightCurve = RowCurves[idx];
		}

		public void RemoveColumn(Curve c)
		{
			RemoveColumn(ColumnCurves.IndexOf(c));
		}

		/// <summary>
		/// Removes column idx from every row and rebuilds each non-empty row's spline. A row left
		/// with one point gets a null curve. When the last column goes, the rows are cleared too,
		/// so no empty rows remain.
		/// </summary>
		public void RemoveColumn(int idx)
		{
			if (idx < 0 || idx >= ColumnCurves.Count) return;

			ColumnCurves.RemoveAt(idx);
			ColumnPoints.RemoveAt(idx);

			for (int i = 0; i < RowPoints.Count; i++)
			{
				RowPoints[i].RemoveAt(idx);

				if (RowPoints[i].Count > 0)
				{
					RowCurves[i] = BuildSpline(RowPoints[i], false);
				}
			}

			if (ColumnPoints.Count == 0)
			{
				RowPoints.Clear();
				RowCurves.Clear();
			}
		}

		public void RemoveRow(Curve c)
		{
			RemoveRow(RowCurves.IndexOf(c));
		}

		/// <summary>
		/// Mirrors RemoveColumn with rows and columns swapped, and then raises CurvesChanged.
		/// </summary>
		public void RemoveRow(int idx)
		{
			if (idx < 0 || idx >= RowCurves.Count) return;

			RowCurves.RemoveAt(idx);
			RowPoints.RemoveAt(idx);

			for (int i = 0; i < ColumnPoints.Count; i++)
			{
				ColumnPoints[i].RemoveAt(idx);

				if (ColumnPoints[i].Count > 0)
				{
					ColumnCurves[i] = BuildSpline(ColumnPoints[i], false);
				}
			}

			if (RowPoints.Count == 0)
			{
				ColumnPoints.Clear();
				ColumnCurves.Clear();
			}

			CurvesChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Switches to point picking only when exactly one item is picked in the first selection
		/// step.
		/// </summary>
		public void StartPointSelection()
		{
			if (CommandState == SurfaceOnMeshCmdState.PointSelection) return;
			if (SelectionSequence.First().Selection.Count != 1) return;

			CommandState = SurfaceOnMeshCmdState.PointSelection;
		}

		/// <summary>
		/// Does nothing while the state is the enum's default value. Otherwise it drops the current
		/// target and restarts mesh selection from its first step.
		/// </summary>
		public void StartSurfaceSelection()
		{
			if (CommandState == default(SurfaceOnMeshCmdState)) return;

			ClearTargetSurface();
			SelectionSequence.ResetToStep(0);
			SelectionSequence.Start();
			CommandState = SurfaceOnMeshCmdState.SurfaceSelection;
		}


		// Helper Functions

		private void AddRow(List<HitPoint> points)
		{
			// Commits a finished row. The first row creates one single-point column per point,
			// each with a null column curve. Later rows append their i-th point to column i and
			// rebuild that column's spline, so callers pass a row as long as the first. Nothing is
			// stored if the row spline cannot be built.
			Curve curve = BuildSpline(points, false);

			if (curve is not null)
			{
				RowCurves.Add(curve);
				RowPoints.Add(new List<HitPoint>(points));

				if (RowPoints.Count > 1)
				{
					for (int i = 0; i < RowPoints.First().Count; i++)
					{
						ColumnPoints[i].Add(points[i]);
						ColumnCurves[i] = BuildSpline(ColumnPoints[i], false);
					}
				}
				else
				{
					for (int i = 0; i < RowPoints.First().Count; i++)
					{
						ColumnPoints.Add(new() { points[i] });
						ColumnCurves.Add(null);
					}
				}

				CurvesChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Interpolates a cubic spline through the hit points, optionally followed by the hover
		/// point, and returns null for fewer than two points. Example: two picked points plus a
		/// hover with includeHoverPoint true give a three-point spline, while one picked point and
		/// no hover give null.
		/// </summary>
		private Curve BuildSpline(List<HitPoint> points, bool includeHoverPoint)
		{
			// Need at least two points to build the curve
			if (points.Count + ((m_MouseHoverPoint.HasValue && includeHoverPoint) ? 1 : 0) < 2)
			{
				return null;
			}

			List<HitPoint> hitPointList = new List<HitPoint>(points);

			if (m_MouseHoverPoint.HasValue && includeHoverPoint)
			{
				hitPointList.Add(m_MouseHoverPoint.Value);
			}

			List<Point3D> list = hitPointList.Select((HitPoint ht) => ht.IntersectionPoint).ToList();
			Curve result = Curve.CubicSplineInterpolation(list, closed: false);

			// When the last point repeats the first (same vertex and triangle), the spline is
			// rebuilt with one shared end tangent. That tangent is the normalized sum of the open
			// spline's start and end tangents, so the loop meets itself smoothly. This case arises
			// when the hover snaps back onto the row's first point.
			if (hitPointList.Last().VertexIndex == hitPointList.First().VertexIndex &&
				hitPointList.Last().TriangleIndex == hitPointList.First().TriangleIndex)
			{
				Vector3D vector3D = result.StartTangent + result.EndTangent;
				vector3D.Normalize();

				return Curve.CubicSplineInterpolation(list, vector3D, vector3D);
			}
			else
			{
				return result;
			}

		}

		/// <summary>
		/// Ends any manipulator drag and removes the temporary and highlight graphics.
		/// </summary>
		private void Cleanup()
		{
			Viewport.ObjectManipulator.Cancel();

			// Clear any temp entities
			Viewport.TempEntities.Clear();

			m_TargetSurfaceHighlight.Clear();
		}

		/// <summary>
		/// Forgets the target and its highlight. Only one of the mesh or Brep is set at a time.
		/// </summary>
		private void ClearTargetSurface()
		{
			m_TargetBrep = null;
			m_TargetMesh = null;
			m_TargetSurfaceHighlight.Clear();
		}

		/// <summary>
		/// Live update while a grid point is dragged in point-edit mode. The manipulator frame's
		/// origin becomes the new point, keeping the old face, shell and triangle indices. The
		/// point is written into both the row list and the column list because they are separate
		/// lists of the same grid.
		/// </summary>
		private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			if (CommandState != SurfaceOnMeshCmdState.PointEdit) return;

			if (m_EditPointColumn < 0 || m_EditPointColumn >= ColumnPoints.Count) return;
			if (m_EditPointRow    < 0 || m_EditPointRow    >= RowPoints.Count   ) return;

			Frame f = new Frame(Viewport.ObjectManipulator.Transformation);

			var ht1 = RowPoints[m_EditPointRow][m_EditPointColumn];
			var ct1 = ColumnPoints[m_EditPointColumn];
			var r1  = m_EditPointRow;
			var rt1 = RowPoints[m_EditPointRow];
			var c1  = m_EditPointColumn;

			var ht2 = new HitPoint(f.Root)
			{
				FaceIndex     = ht1.FaceIndex,
				ShellIndex    = ht1.ShellIndex,
				TriangleIndex = ht1.TriangleIndex
			};

			// Update both the row and the column list so they hold the same point
			ct1[r1] = rt1[c1] = ht2;

			// Only the one row and the one column through the moved point need new splines.
			RowCurves[m_EditPointRow]       = BuildSpline(RowPoints[m_EditPointRow],       false);
			ColumnCurves[m_EditPointColumn] = BuildSpline(ColumnPoints[m_EditPointColumn], false);

			ClearPreview();

			try
			{
				// Rebuilds the whole Gordon surface from all row and column curves. It is flipped
				// when its normal at the first grid point opposes the mesh triangle normal there,
				// so the preview faces the same side as the mesh. A Brep target gets no flip
				// check.
				Surface surface = Surface.Gordon(RowCurves.ConvertAll(c => (ICurve)c), ColumnCurves.ConvertAll(c => (ICurve)c));
				HitPoint ht = RowPoints.First().First();

				surface.ClosestPointTo(ht.IntersectionPoint, out double u, out double v);
				Vector3D surfaceNormal = surface.NormalAt(u, v);
				Vector3D triangleNormal = null;

				if (m_TargetMesh != null)
				{
					triangleNormal = m_TargetMesh.Normals[ht.TriangleIndex];
				}

				if (triangleNormal != null)
				{
					if (Vector3D.Dot(triangleNormal, surfaceNormal) < 0)
					{
						surface.FlipNormal();
					}
				}

				Brep preview = surface.ConvertToBrep();
				preview.Color = Color.Pink;
				preview.ColorMethod = colorMethodType.byEntity;
				AddPreviewEntity(preview);
			}
			catch
			{
				// Control curve cross at interior points - skip
			}

			// Regen rebuilds display data for the changed preview, and Invalidate repaints the
			// viewport.
			Viewport.Entities.Regen();
			Viewport.Invalidate();
		}

		/// <summary>
		/// Runs when mesh selection finishes. It resets to Idle and clears the old target before
		/// reading the new one, so an empty selection leaves no target. The first picked item is
		/// highlighted, and a transformation from its parents is kept for ray tests. A mesh gets an
		/// octree before point picking starts.
		/// </summary>
		private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
		{
			CommandState = SurfaceOnMeshCmdState.Idle;
			ClearTargetSurface();

			if (SelectionSequence.First().Selection.Count == 0) return;

			var si = SelectionSequence.First().Selection.First();
			m_TargetSurfaceHighlight.Add(si);
			m_TargetTransform        = EntityUtil.GetTransformation(si.Parents);
			m_TargetSurfaceDI        = new EntityDisplayInfo(si);
			
			if (si.Item is Brep b)
			{
				m_TargetBrep = b;
			}
			else if (si.Item is Mesh m)
			{
				m_TargetMesh = m;
				m.BuildOctree();
			}

			StartPointSelection();
		}

		/// <summary>
		/// With no committed rows and at least two picked points, accept commits the first row and
		/// vetoes so the command stays open. This is the only path that commits the first row.
		/// Otherwise a clone of the first preview Brep, if any, is added to the model.
		/// </summary>
		protected override void OnAccept(ref bool veto)
		{
			base.OnAccept(ref veto);

			if (!veto)
			{
				if (m_CurrentRowPoints.Count > 1 && RowPoints.Count == 0)
				{
					AddRow(m_CurrentRowPoints);
					m_CurrentRowPoints.Clear();
					veto = true;
				}
				else
				{
					var srf = m_PreviewEntities.OfType<Brep>().FirstOrDefault();

					if (srf is not null)
					{
						Viewport.Entities.Add(srf.Clone() as Brep);

						Viewport.Entities.Regen();
						Viewport.Invalidate();
					}
				}
			}
		}

		/// <summary>
		/// A cancel while the current row has points only discards those points and vetoes. The
		/// next cancel runs Cleanup.
		/// </summary>
		protected override void OnCancel(ref bool veto)
		{
			base.OnCancel(ref veto);

			if (m_CurrentRowPoints.Count > 0)
			{
				m_CurrentRowPoints.Clear();
				veto = true;
			}

			if (!veto)
			{
				Cleanup();
			}
		}

		/// <summary>
		/// Draws the grid points, with the highlighted one larger and yellow, then committed
		/// curves, current-row markers, the hover cross and red previews. While previews exist,
		/// only row or column curves are drawn, chosen by ByRow; with none, both sets show.
		/// </summary>
		protected override void OnDrawOverlay(DrawOverlayEventArgs args)
		{
			base.OnDrawOverlay(args);

			try
			{
				// Point markers
				int idxRowPoints = 0;

				foreach (var row in RowPoints)
				{
					int idxColumnPoints = 0;

					foreach (var item in row)
					{
						// Indices are counted by hand to match the highlighted row and column.
						if (idxColumnPoints == m_HighlightPointColumn && idxRowPoints == m_HighlightPointRow)
						{
							OverlayUtil.DrawQuad(args.Params.RenderContext, 12, Viewport.WorldToScreen(item.IntersectionPoint), Color.Yellow, 2f);
						}
						else
						{
							OverlayUtil.DrawQuad(args.Params.RenderContext, 9, Viewport.WorldToScreen(item.IntersectionPoint), false);
						}

						idxColumnPoints++;
					}

					idxRowPoints++;
				}

				// Curve previews - rows
				if (ByRow || m_PreviewCurves.Count == 0)
				{
					foreach (var c in RowCurves)
					{
						if (c is null) continue;

						if (c == m_HighlightCurve)
						{
							OverlayUtil.DrawHighlight(Viewport, c, 128, Color.Yellow, 2);
						}
						else
						{
							OverlayUtil.DrawCurve(Viewport, c, 128, Color.Black);
						}
					}
				}

				// Curve previews - columns
				if (!ByRow || m_PreviewCurves.Count == 0)
				{
					foreach (var c in ColumnCurves)
					{
						if (c is null) continue;

						if (c == m_HighlightCurve)
						{
							OverlayUtil.DrawHighlight(Viewport, c, 128, Color.Yellow, 2);
						}
						else
						{
							OverlayUtil.DrawCurve(Viewport, c, 128, Color.Black);
						}
					}
				}

				// Intersection markers
				foreach (var ht in m_CurrentRowPoints)
				{
					OverlayUtil.DrawSnapCircle(args.Params.RenderContext, 6, Viewport.WorldToScreen(ht.IntersectionPoint));
				}

				// Current intersection
				if (m_MouseHoverPoint.HasValue)
				{
					args.Params.RenderContext.SetColorWireframe(Color.Yellow);
					OverlayUtil.DrawCross(args.Params.RenderContext, 12, Viewport.WorldToScreen(m_MouseHoverPoint.Value.IntersectionPoint));
				}

				// Curve preview
				foreach (var c in m_PreviewCurves)
				{
					OverlayUtil.DrawCurve(Viewport, c, 128, Color.Red);
				}
			}
			catch
			{
				// Avoid overlay drawing failures bubbling up
			}
		}

		/// <summary>
		/// In point selection, a left click adds the hover point to the current row. Once that row
		/// is as long as the first committed row it is committed, and with two or more rows the
		/// Gordon preview is rebuilt. The first row is never committed here, since RowPoints is
		/// empty then. In point edit, a click selects the grid point the hover snapped to.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs args)
		{
			base.OnMouseClick(args);

			if (args.Button != MouseButtons.Left) return;

			// Cache the hit point and determine what curve preview we should show
			if (CommandState == SurfaceOnMeshCmdState.PointSelection)
			{
				if (m_MouseHoverPoint.HasValue)
				{
					m_CurrentRowPoints.Add(m_MouseHoverPoint.Value);

					if (RowPoints.Count > 0)
					{
						if (m_CurrentRowPoints.Count == RowPoints.First().Count)
						{
							AddRow(m_CurrentRowPoints);
							m_CurrentRowPoints.Clear();

							if (RowPoints.Count > 1)
							{
								ClearPreview();

								try
								{
									Surface surface = Surface.Gordon(RowCurves.ConvertAll(c => (ICurve)c), ColumnCurves.ConvertAll(c => (ICurve)c));
									HitPoint ht = RowPoints.First().First();
									Vector3D triangleNormal = null;
									surface.ClosestPointTo(ht.IntersectionPoint, out double u, out double v);
									Vector3D surfaceNormal = surface.NormalAt(u, v);

									if (m_TargetMesh != null)
									{
										triangleNormal = m_TargetMesh.Normals[ht.TriangleIndex];
									}

									if (triangleNormal != null)
									{
										if (Vector3D.Dot(triangleNormal, surfaceNormal) < 0)
										{
											surface.FlipNormal();
										}
									}

									var preview = surface.ConvertToBrep();
									preview.Color = Color.Pink;
									preview.ColorMethod = colorMethodType.byEntity;
									AddPreviewEntity(preview);
								}
								catch
								{
								}

								Viewport.Entities.Regen();
								Viewport.Invalidate();
							}
						}
					}
				}
			}
			else if (CommandState == SurfaceOnMeshCmdState.PointEdit)
			{
				if (m_MouseHoverPoint.HasValue)
				{
					bool foundPoint = false;

					for (int i = 0; i < RowPoints.Count; i++)
					{
						for (int j = 0; j < RowPoints[i].Count; j++)
						{
							// After snapping, the hover is a copy of an existing grid point, so a
							// 0.001 tolerance finds it exactly.
							if (RowPoints[i][j].IntersectionPoint.DistanceTo(m_MouseHoverPoint.Value.IntersectionPoint) < 0.001)
							{
								EditPoint(i, j);
								foundPoint = true;
								break;
							}
						}

						if (foundPoint) break;
					}
				}
			}

			// Cleared so the next mouse move recomputes it, and a repeat click without moving adds
			// nothing.
			m_MouseHoverPoint = null;
		}

		/// <summary>
		/// Recomputes the hover point from a picking ray against the target on each move and
		/// rebuilds the preview curves. Any exception is swallowed.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs args)
		{
			try
			{
				base.OnMouseMove(args);

				// Remember whether a hover point existed so a stale preview gets refreshed
				bool changeMade = m_MouseHoverPoint.HasValue;
				m_MouseHoverPoint = null;

				m_PreviewCurves.Clear();

				if (CommandState == SurfaceOnMeshCmdState.PointSelection)
				{
					var ray = Viewport.GetPickingRay(args.Location);

					IList<HitTriangle> hitList = null;
					
					if (m_TargetMesh is not null)
					{
						 hitList = m_TargetMesh.FindClosestTriangle(m_TargetTransform, new Segment3D(ray.StartPoint, ray.EndPoint));
					}
					else if (m_TargetBrep is not null)
					{
						 hitList = m_TargetBrep.FindClosestTriangle(m_TargetTransform, new Segment3D(ray.StartPoint, ray.EndPoint));
					}

					m_MouseHoverPoint = null;

					// Takes the first hit that is not within 0.1 model units of a point already in
					// the current row, so one spot is not picked twice.
					foreach (var ht in hitList)
					{
						if (m_CurrentRowPoints.Any(p => ht.IntersectionPoint.DistanceTo(p.IntersectionPoint) < 0.1) == false) // Skip points already picked in the current row
						{
							m_MouseHoverPoint = new HitPoint(ht);
							break;
						}
					}

					// Snapping overrides that choice. A hit within 8 screen pixels of a
					// current-row point, or failing that of a committed grid point, makes the
					// hover an exact copy of that point. Snapping onto the row's first point is
					// what lets BuildSpline close a row.
					HitPoint? previewRow = null;

					foreach (var item in m_CurrentRowPoints)
					{
						if (hitList.Any(h => SnapToHitPoint(h.IntersectionPoint, item.IntersectionPoint)))
						{
							previewRow = new HitPoint(item);
							break;
						}
					}

					// Snap to points of completed rows
					if (previewRow == null)
					{
						foreach (var row in RowPoints)
						{
							foreach (var item in row)
							{
								if (hitList.Any(h => SnapToHitPoint(h.IntersectionPoint, item.IntersectionPoint)))
								{
									previewRow = new HitPoint(item);
									break;
								}
							}

							if (previewRow.HasValue)
							{
								break;
							}
						}
					}
					
					if (previewRow.HasValue)
					{
						m_MouseHoverPoint = previewRow;
					}

					// Previews
					if (m_MouseHoverPoint.HasValue || changeMade == true)
					{
						if (m_CurrentRowPoints.Count > 0)
						{
							m_PreviewCurves.Add(BuildSpline(m_CurrentRowPoints, true));
						}

						// Column previews when ByRow is set: column i takes the i-th point of
						// every committed row, plus the current row's i-th point if picked, or the
						// hover if i is the next index. Example: with two committed rows of four
						// and one current point, column 0 gets three points, column 1 gets two
						// plus the hover, and columns 2 and 3 get two each.
						if (ByRow && RowPoints.Count > 0)
						{
							for (int i = 0; i < RowPoints.First().Count; i++)
							{
								List<HitPoint> ht = RowPoints.Select(l => l[i]).ToList();

								if (i < m_CurrentRowPoints.Count)
								{
									ht.Add(m_CurrentRowPoints[i]);
								}
								else if (i == m_CurrentRowPoints.Count)
								{
									ht.Add(m_MouseHoverPoint.Value);
								}

								if (ht.Count > 1)
								{
									m_PreviewCurves.Add(BuildSpline(ht, false));
								}
							}
						}
					}
				}
				else if (CommandState == SurfaceOnMeshCmdState.PointEdit)
				{
					var ray = Viewport.GetPickingRay(args.Location);

					IList<HitTriangle> hitList = null;

					if (m_TargetMesh != null)
					{
						 hitList = m_TargetMesh.FindClosestTriangle(m_TargetTransform, new Segment3D(ray.StartPoint, ray.EndPoint));
					}
					else if (m_TargetBrep != null)
					{
						 hitList = m_TargetBrep.FindClosestTriangle(m_TargetTransform, new Segment3D(ray.StartPoint, ray.EndPoint));
					}

					HitPoint? previewRow = null;

					foreach (var row in RowPoints)
					{
						foreach (var item in row)
						{
							if (hitList.Any(h => SnapToHitPoint(h.IntersectionPoint, item.IntersectionPoint)))
							{
								previewRow = new HitPoint(item);
								break;
							}
						}

						if (previewRow.HasValue)
						{
							break;
						}
					}

					if (previewRow.HasValue)
					{
						m_MouseHoverPoint = previewRow;
					}

				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Resets the highlight set and all grid state on each start, subscribes to manipulator
		/// drags, then restarts mesh selection.
		/// </summary>
		protected override void OnStart()
		{
			base.OnStart();

			m_TargetSurfaceHighlight = new HighlightSet(Viewport)
			{
				Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1,
			};

			CommandState = SurfaceOnMeshCmdState.Idle;

			m_CurrentRowPoints = new();
			RowPoints.Clear();
			RowCurves.Clear();
			ColumnPoints.Clear();
			ColumnCurves.Clear();

			Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;

			StartSurfaceSelection();
		}

		/// <summary>
		/// Compares two model points by their on-screen distance. Z is zeroed so that only the
		/// pixel separation counts against the tolerance.
		/// </summary>
		protected bool SnapToHitPoint(Point3D candidate, Point3D mousePoint)
		{
			Point3D screenMousePoint = Viewport.WorldToScreen(mousePoint);
			Point3D screenHitPoint = Viewport.WorldToScreen(candidate);

			screenHitPoint.Z = screenMousePoint.Z = 0;
			return screenMousePoint.DistanceTo(screenHitPoint) < s_PickingTolerancePixels;
		}

		#endregion Methods


		#region Data Members

		/// <summary>
		/// Snap radius in screen pixels used by SnapToHitPoint.
		/// </summary>
		private static readonly double s_PickingTolerancePixels = 8;

		private SurfaceOnMeshCmdState m_State;

		private EntityDisplayInfo m_TargetSurfaceDI;

		/// <summary>
		/// Points of the row being picked; they are not part of the grid until AddRow commits them.
		/// </summary>
		private List<HitPoint> m_CurrentRowPoints;
		/// <summary>
		/// Null when the cursor misses the target or, in point edit, is not on a grid point.
		/// </summary>
		private HitPoint?      m_MouseHoverPoint;
		/// <summary>
		/// Red live curves, cleared and rebuilt on every mouse move.
		/// </summary>
		private List<Curve>    m_PreviewCurves;

		private Curve m_HighlightCurve;
		/// <summary>
		/// A value of -1, set by ClearPointHighlight, means no point is highlighted.
		/// </summary>
		private int   m_HighlightPointRow;
		private int   m_HighlightPointColumn;
		/// <summary>
		/// Grid indices of the point the manipulator drags, set by EditPoint.
		/// </summary>
		private int   m_EditPointRow;
		private int   m_EditPointColumn;

		private Mesh          m_TargetMesh;
		private Brep          m_TargetBrep;
		/// <summary>
		/// Passed to every FindClosestTriangle call so that ray hits match the picked item's
		/// placement.
		/// </summary>
		private Transformation m_TargetTransform;
		private HighlightSet   m_TargetSurfaceHighlight;

		#endregion Data Members
	}
}
