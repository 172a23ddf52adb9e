/*
 * Splits a 2D curve at one of its intersections with another curve of the active draft. Each mouse
 * move stores the plane point and the curve under the mouse, then PrepareSplitInfo picks as
 * m_Winner the interior intersection whose parameter on that curve lies nearest to the mouse's
 * parameter. The overlay draws a snap circle at m_Winner, and a click with a winner replaces the
 * curve in the draft by its two pieces and accepts the command.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Modification2D;

internal class SplitCurve2D : AGeometry2DCommand
{
	private System.Drawing.Point m_MouseLocation;

	private Point2D m_MouseMovePoint;

	private ICurve m_MouseOverEntity;

	private Point3D m_Winner;

	public override CommandUIControl UIProvider { get; protected set; }

	private ICurve MouseOverEntity
	{
		get
		{
			return m_MouseOverEntity;
		}
		set
		{
			// Invalidates only on a real change, so hovering the same curve does not repaint on
			// every move.
			if (m_MouseOverEntity != value)
			{
				m_MouseOverEntity = value;
				base.Viewport.Invalidate();
			}
		}
	}

	public SplitCurve2D()
		: base(false, true, false, "Split", "MiteVex.LaserTools.Commands.Modification2D.SplitCurve2D", "SplitCurve2D", string.Empty)
	{
		UIProvider = new UserControlCreateGeometry2DCommand
		{
			Command = this
		};
		m_Winner = null;
		m_MouseOverEntity = null;
	}

	public override void AddPoint(double x, double y)
	{
	}

	public override void UpdatePreviewCoordinates(double x, double y)
	{
	}

	private void ApplySplit()
	{
		if (m_Winner == null)
		{
			return;
		}
		// When SplitBy returns false the draft is left unchanged.
		if (m_MouseOverEntity.SplitBy(m_Winner, out var c1, out var c2))
		{
			base.Document.ActiveDraft.Remove((Entity)m_MouseOverEntity);
			base.Document.ActiveDraft.AddCurve(c1);
			base.Document.ActiveDraft.AddCurve(c2);
		}
	}

	private void PrepareSplitInfo()
	{
		// The winner is reset first, so no stale point is drawn or used for a click.
		m_Winner = null;
		if (m_MouseMovePoint == null || MouseOverEntity == null)
		{
			return;
		}
		double param;
		// The mouse point is converted from draft-local to global coordinates; param is the
		// parameter of the nearest point on the hovered curve.
		MouseOverEntity.ClosestPointTo(base.Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint), out param);
		m_MouseOverEntity.PointAt(param);
		double closestDistance = double.PositiveInfinity;
		foreach (Entity ownedEntity in base.Document.ActiveDraft.Entities.OwnedEntities)
		{
			if (!(ownedEntity is ICurve curve) || curve == MouseOverEntity)
			{
				continue;
			}
			Point3D[] array = Utility.Intersection(MouseOverEntity, curve);
			foreach (Point3D point3D in array)
			{
				// Only InterPoints at least 0.001 away from both domain ends count; with domain
				// [0, 10], u = 0.0005 is skipped and u = 4 is kept.
				if (!(point3D is InterPoint interPoint) || !(Math.Abs(interPoint.u - MouseOverEntity.Domain.Min) >= 0.001) || !(Math.Abs(interPoint.u - MouseOverEntity.Domain.Max) >= 0.001))
				{
					continue;
				}
				// Distance is measured in parameter space, not geometrically: with param 3 and
				// candidates at u 2 and 5, u 2 wins (1 < 2).
				double distance = Math.Abs(interPoint.u - param);
				if (distance < closestDistance)
				{
					closestDistance = distance;
					m_Winner = point3D;
				}
			}
		}
	}

	protected override void OnCancel(ref bool veto)
	{
		MouseOverEntity = null;
	}

	protected override void OnDrawOverlay(DrawOverlayEventArgs args)
	{
		if (m_Winner != null)
		{
			OverlayUtil.DrawSnapCircle(args.Params.RenderContext, 8, base.Viewport.WorldToScreen(m_Winner));
		}
	}

	protected override void OnMouseClick(MouseEventArgs args)
	{
		// A click without a winner does nothing and the command stays active.
		if (m_Winner != null)
		{
			ApplySplit();
			Accept();
		}
	}

	protected override void OnMouseMove(MouseEventArgs args)
	{
		m_MouseLocation = args.Location;
		m_MouseMovePoint = base.Document.ActiveDraft.GetMouseMovePoint(base.Viewport, args.Location);
		// When no plane point is found the hovered curve is cleared as well.
		if (m_MouseMovePoint != null)
		{
			MouseOverEntity = base.Viewport.MouseOverEntity as ICurve;
		}
		else
		{
			MouseOverEntity = null;
		}
		PrepareSplitInfo();
	}

	protected override void OnStart()
	{
		if (base.Viewport != null)
		{
			base.Viewport.SnappingMgr.Mode = SnapModes.NONE;
		}
	}
}
