/*
 * Lets the user pick a curve, shows its control points as draggable markers joined by a gray
 * control polygon, and moves one control point by dragging. The first click stores the curve under
 * the mouse and adds one PointWithSize marker per control point, each tagged with its index in
 * EntityData. Mouse down records the entity under the cursor and the plane point where the press
 * began. Mouse up toggles m_Current between null and a plane point, and mouse move only drags
 * while m_Current is set. Accept and cancel share one cleanup that drops the curve, asks the
 * active draft to remove polygon and markers, and shows the cursor again.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot;
using Control = System.Windows.Forms.Control;
using Point = devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.Commands.Modification2D;

public class NodeModification2D : AGeometry2DCommand
{
	/// <summary>
	/// Gray, non-selectable polyline through the marker positions; stays null until a curve has
	/// been picked.
	/// </summary>
	private LinearPath m_ControlPolygon;

	/// <summary>
	/// Index into Viewport.Entities of the entity under the cursor at the last mouse down, or -1
	/// for none, which the drag check rejects.
	/// </summary>
	private int m_EntityIndex;

	private Curve m_SelectedCurve;

	/// <summary>
	/// Plane point of the previous drag step. Each move translates the marker by the difference to
	/// the new snapped point and then stores that point here, so the steps add up to the full drag.
	/// </summary>
	private Point3D m_MoveFrom;

	/// <summary>
	/// Set by one mouse up and cleared by the next, so dragging is active between alternate
	/// releases.
	/// </summary>
	private Point3D m_Current;

	/// <summary>
	/// Markers created for the selected curve, in control point order.
	/// </summary>
	private List<PointWithSize> m_ControlPoints = new List<PointWithSize>();

	public override CommandUIControl UIProvider { get; protected set; }

	public NodeModification2D()
		: base(true, true, false, "Knotenbearbeitung", "MiteVex.LaserTools.Commands.Modification2D.NodeModification2D", string.Empty, "Knoten editieren")
	{
	}

	public override void AddPoint(double x, double y)
	{
	}

	public override void UpdatePreviewCoordinates(double x, double y)
	{
	}

	/// <summary>
	/// Control point edits are written into the curve while dragging, so accepting only runs the
	/// same cleanup as cancel.
	/// </summary>
	protected override void OnAccept(ref bool veto)
	{
		OnCancel(ref veto);
	}

	protected override void OnCancel(ref bool veto)
	{
		m_SelectedCurve = null;
		base.Viewport.CursorVisible = true;
		if (m_ControlPolygon != null)
		{
			base.Document.ActiveDraft.Remove(m_ControlPolygon);
		}
		foreach (PointWithSize controlPoint in m_ControlPoints)
		{
			base.Document.ActiveDraft.Remove(controlPoint);
		}
		base.Viewport.RootBlock.Entities.Regen();
		base.Viewport.Invalidate();
	}

	protected override void OnMouseClick(MouseEventArgs e)
	{
		// Only a click with no curve selected does anything; later clicks are ignored until
		// cleanup clears m_SelectedCurve.
		if (m_SelectedCurve == null)
		{
			m_SelectedCurve = base.Viewport.MouseOverEntity as Curve;
			if (m_SelectedCurve != null)
			{
				Point4D[] controlPoints = m_SelectedCurve.ControlPoints;
				Point3D[] array = new Point3D[controlPoints.Length];
				for (int i = 0; i < controlPoints.Length; i++)
				{
					// Each marker sits at the Euclid position of its weighted control point, and
					// EntityData = i lets a drag find the control point again.
					PointWithSize pointWithSize = new PointWithSize(controlPoints[i].Euclid, 6)
					{
						EntityData = i
					};
					base.Viewport.Entities.Add(pointWithSize);
					// The polygon reuses the marker's own vertex as its corner.
					array[i] = pointWithSize.Vertices[0];
					m_ControlPoints.Add(pointWithSize);
				}
				m_ControlPolygon = new LinearPath(array)
				{
					Selectable = false,
					Color = Color.Gray,
					ColorMethod = colorMethodType.byLayer
				};
				base.Viewport.Entities.Add(m_ControlPolygon);
			}
			else
			{
				// A click that hits no curve shows the viewport toolbar again.
				base.Viewport.ActiveViewport.ToolBar.Visible = true;
			}
			base.Viewport.Invalidate();
		}
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		m_EntityIndex = base.Viewport.GetEntityUnderMouseCursor(e.Location);
		base.Viewport.ScreenToPlane(e.Location, base.Document.ActiveDraft.DraftPlane.Geometry, out m_MoveFrom);
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		if (m_SelectedCurve != null && m_Current != null && m_EntityIndex != -1 && base.Viewport.Entities[m_EntityIndex] is PointWithSize && base.Viewport.Entities[m_EntityIndex].EntityData is int)
		{
			// EntityData is known to be an int here, because only handles are dragged.
			int pointIndex = (int)base.Viewport.Entities[m_EntityIndex].EntityData;
			// For the first control point the last index is passed, otherwise 0; with 5 control
			// points, dragging point 0 passes 4 and dragging point 2 passes 0.
			Point3D point3D = base.Viewport.GetSnappedPoint(e.Location, base.Document.ActiveDraft.DraftPlane.Geometry, m_SelectedCurve.ControlPoints, (pointIndex == 0) ? (m_SelectedCurve.ControlPoints.Length - 1) : 0);
			Vector3D vector3D = Vector3D.Subtract(point3D, m_MoveFrom);
			base.Viewport.Entities[m_EntityIndex].Translate(vector3D);
			m_SelectedCurve.ControlPoints[pointIndex].Euclid = point3D;
			// Both curve and polygon are flagged so the following Regen rebuilds them with the
			// moved point.
			m_SelectedCurve.RegenMode = regenType.RegenAndCompile;
			m_ControlPolygon.RegenMode = regenType.RegenAndCompile;
			base.Viewport.RootBlock.Entities.Regen();
			base.Viewport.Invalidate();
			m_MoveFrom = point3D;
		}
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		// Releases over the toolbar are ignored, so toolbar clicks do not toggle dragging.
		if (base.Viewport.ActiveViewport.ToolBar.Contains(e.Location))
		{
			return;
		}
		if (m_SelectedCurve != null)
		{
			if (m_Current != null)
			{
				m_Current = null;
			}
			else
			{
				base.Viewport.ScreenToPlane(e.Location, base.Document.ActiveDraft.DraftPlane.Geometry, out m_Current);
			}
		}
	}

	protected override void OnStart()
	{
		// Without a visible viewport the command cancels itself at once.
		if (base.Viewport == null || !base.Viewport.Visible)
		{
			Cancel();
			return;
		}
		base.Viewport.CursorVisible = false;
		base.Viewport.DrawSnapPoint = true;
		base.Viewport.SnappingMgr.Mode = SnapModes.NONE;
	}
}
/// <summary>
/// Point marker drawn with depth testing off, so it stays visible in front of other geometry.
/// </summary>
internal class PointWithSize : Point
{
	public PointWithSize(Point3D pos, int size)
		: base(pos, size)
	{
	}

	protected override void Draw(DrawParams data)
	{
		// The depth-stencil state is pushed here and popped after drawing, so later entities keep
		// the previous state.
		data.RenderContext.PushDepthStencilState();
		data.RenderContext.SetState(depthStencilStateType.DepthTestOff, false);
		base.Draw(data);
		data.RenderContext.PopDepthStencilState();
	}
}
