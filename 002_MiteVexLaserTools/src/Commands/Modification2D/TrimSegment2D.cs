/*
 * Trims a curve B against a curve A: the first click selects A, the second picks B and records the
 * click point, then the part of B around the click, bounded by the nearest intersections with A,
 * is dropped. ApplyTrim sorts the intersections' s values, used as parameters on B, finds the pair
 * bracketing the click's parameter, and splits B there. Pieces far enough from the click are added
 * to the draft and B is removed if any was added. After the second click the highlights are
 * cleared and the command accepts whether or not a trim happened.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Modification2D;

public class TrimSegment2D : AGeometry2DCommand
{
	/// <summary>
	/// Curve clicked first; it is highlighted while the second click is awaited.
	/// </summary>
	private Entity m_EntityA;

	private Entity m_EntityB;

	private Point2D m_MouseMovePoint;

	private System.Drawing.Point m_MouseLocation;

	/// <summary>
	/// Holds only the click point of the trim click.
	/// </summary>
	private List<Point3D> m_Points = new List<Point3D>();

	public override CommandUIControl UIProvider { get; protected set; }

	public TrimSegment2D()
		: base(false, true, true, "Objekte trimmen", "MiteVex.LaserTools.Commands.Modification2D.TrimSegment2D", string.Empty, "2D Objekte trimmen")
	{
	}

	public override void AddPoint(double x, double y)
	{
	}

	public override void UpdatePreviewCoordinates(double x, double y)
	{
	}

	private void ApplyTrim()
	{
		// Both picks must be curves; otherwise nothing changes.
		if (m_EntityA == null || m_EntityB == null || !(m_EntityA is ICurve) || !(m_EntityB is ICurve))
		{
			return;
		}
		ICurve curve = m_EntityA as ICurve;
		ICurve curve2 = m_EntityB as ICurve;
		Point3D[] array = Utility.Intersection(curve, curve2);
		// Without intersections B is left as it is.
		if (array.Length == 0 || m_Points.Count <= 0)
		{
			return;
		}
		List<double> list = new List<double>();
		for (int i = 0; i < array.Length; i++)
		{
			double s = ((InterPoint)array[i]).s;
			list.Add(s);
		}
		// The tolerance becomes the click's distance to B plus a thousandth of it; clicking 2.0
		// away gives 2.002, so a piece 2.0 away is dropped and a piece 5 away is kept.
		double tolerance = 1.0;
		ICurve[] pieces = null;
		if (list != null)
		{
			// Sorting makes neighbouring entries bound one segment of B.
			list.Sort();
			curve2.ClosestPointTo(m_Points[0], out var param);
			tolerance = Point3D.Distance(m_Points[0], curve2.PointAt(param));
			tolerance += tolerance / 1000.0;
			// With sorted [2, 5, 8]: param 1 splits at 2, param 9 splits at 8, param 6 splits at 5
			// and 8.
			if (param <= list[0])
			{
				curve2.SplitBy(new Point3D[1] { curve2.PointAt(list[0]) }, out pieces);
			}
			else if (param > list[list.Count - 1])
			{
				curve2.SplitBy(new Point3D[1] { curve2.PointAt(list[list.Count - 1]) }, out pieces);
			}
			else
			{
				for (int j = 0; j < list.Count - 1; j++)
				{
					if (param > list[j] && param <= list[j + 1])
					{
						curve2.SplitBy(new Point3D[2]
						{
							curve2.PointAt(list[j]),
							curve2.PointAt(list[j + 1])
						}, out pieces);
					}
				}
			}
		}
		bool addedPiece = false;
		// pieces stays null when no branch above splits, for example when the click is exactly at
		// the last intersection.
		for (int k = 0; pieces != null && k < pieces.Length; k++)
		{
			ICurve piece = pieces[k];
			piece.ClosestPointTo(m_Points[0], out var param2);
			// A piece is kept when the click's nearest parameter falls outside its domain or the
			// nearest point lies beyond the tolerance, so the clicked piece is not added.
			if (param2 < piece.Domain.t0 || param2 > piece.Domain.t1 || Point3D.Distance(m_Points[0], piece.PointAt(param2)) > tolerance)
			{
				base.Document.ActiveDraft.AddCurve(piece);
				addedPiece = true;
			}
		}
		// B is removed only when a replacement piece was added, so a trim that yields nothing
		// leaves B intact.
		if (addedPiece)
		{
			base.Document.ActiveDraft.Remove(m_EntityB);
		}
	}

	/// <summary>
	/// Clears highlights and references and restores the cursor; also run after every trim attempt.
	/// </summary>
	protected override void OnCancel(ref bool veto)
	{
		if (m_EntityA != null)
		{
			m_EntityA.Selected = false;
		}
		if (m_EntityB != null)
		{
			m_EntityB.Selected = false;
		}
		m_EntityA = null;
		m_EntityB = null;
		base.Viewport.CursorVisible = true;
	}

	protected override void OnDrawOverlay(DrawOverlayEventArgs e)
	{
		if (!(m_MouseMovePoint == null))
		{
			DrawSelectionMark(e.Params.RenderContext, m_MouseLocation);
		}
	}

	protected override void OnMouseClick(MouseEventArgs e)
	{
		// The plane point is copied at click time for the trim.
		Point2D mouseMovePoint = m_MouseMovePoint;
		if (m_EntityA == null)
		{
			m_EntityA = base.Viewport.MouseOverEntity;
			if (m_EntityA != null)
			{
				m_EntityA.Selected = true;
			}
			// The first click ends here; with nothing under the mouse A stays null and the next
			// click tries again.
			return;
		}
		m_EntityB = base.Viewport.MouseOverEntity;
		// The click point is recorded before B is checked, so m_Points[0] is always the current trim
		// click.
		m_Points.Clear();
		m_Points.Add(base.Document.ActiveDraft.ToGlobalPoint(mouseMovePoint));
		if (m_EntityB != null)
		{
			ApplyTrim();
		}
		// After the second click the command always resets and accepts, even when B is null.
		bool veto = false;
		OnCancel(ref veto);
		Accept();
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		m_MouseLocation = e.Location;
		Line pickingRay = base.Viewport.GetPickingRay(e.Location);
		// The picking ray is intersected with the draft plane; when it does not meet the plane the
		// mouse point becomes null and no mark is drawn.
		if (Utility.LinePlaneIntersection(pickingRay.StartPoint, pickingRay.EndPoint, base.Document.ActiveDraft.DraftPlane.Geometry.Equation, out var pp))
		{
			m_MouseMovePoint = base.Document.ActiveDraft.ToLocalPoint(pp);
		}
		else
		{
			m_MouseMovePoint = null;
		}
	}

	protected override void OnStart()
	{
		if (base.Viewport == null || !base.Viewport.Visible)
		{
			Cancel();
			return;
		}
		base.Viewport.CursorVisible = false;
		base.Viewport.DrawSnapPoint = true;
		base.Viewport.SnappingMgr.Mode = (SnapModes.TANGENT | SnapModes.PROJECT | SnapModes.PERPENDICULAR | SnapModes.INTERSECT_FAR | SnapModes.INTERSECT_CENTER | SnapModes.POINT);
	}
}
