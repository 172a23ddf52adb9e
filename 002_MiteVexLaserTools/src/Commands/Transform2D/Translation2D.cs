/*
 * Moves a picked 2D entity with the viewport's object manipulator. The first click picks the
 * entity under the mouse, selects it and shows the manipulator. The second click places the
 * manipulator at the draft point under the cursor, which OnMouseMove finds by intersecting the
 * picking ray with the draft plane. Accepting applies the manipulator's transformation and closes
 * it; cancelling deselects the picked entities and restores the cursor.
 */
namespace MiteVex.LaserTools.Commands.Transform2D
{
	using devDept.Eyeshot;
	using devDept.Eyeshot.Control;
	using devDept.Eyeshot.Entities;
	using devDept.Geometry;
	using MiteVex.LaserTools.Core;
	using MiteVex.LaserTools.Core.Commands;
	using MiteVex.LaserTools.Core.UI;
	using System.Windows.Forms;
	using Control=System.Windows.Forms.Control;
	using Entity = devDept.Eyeshot.Entities.Entity;
	using MiteVex.LaserTools.Core.Entities;

	public class Translation2D : AGeometry2DCommand
	{
		public Translation2D() : base(true,true, false, "Verschieben", "MiteVex.LaserTools.Commands.Transform2D.Translation2D", string.Empty, "2D Objekte verschieben")
		{
		}

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Entity being moved; it stays null until a click finds an entity under the mouse.
		/// </summary>
		Entity m_EntityA;
		Entity m_EntityB;
		Point2D m_MouseMovePoint;
		/// <summary>
		/// Global point where the manipulator is placed; once set it is not cleared, so later
		/// clicks do not move the manipulator again.
		/// </summary>
		Point3D m_TransformationCenterPoint;
		System.Drawing.Point m_MouseLocation;
		
		public override void AddPoint(double x, double y)
		{
			
		}

		public override void UpdatePreviewCoordinates(double x, double y)
		{
			
		}

		protected override void OnAccept(ref bool veto)
		{
			// Apply runs before Cancel, so the transformation reaches the entities before the
			// manipulator closes; Regen then rebuilds their geometry.
			Viewport.ObjectManipulator.Apply();
			Viewport.ObjectManipulator.Cancel();
			Viewport.RootBlock.Entities.Regen();
			// If no entity was picked, m_EntityA is null here and nothing is deselected.
			if (m_EntityA != null)
				m_EntityA.Selected = false;
		}

		protected override void OnStart()
		{
			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);
				return;
			}

			// The system cursor is hidden while the command runs and OnCancel shows it again;
			// picking snaps to ends, midpoints, centers and similar points.
			Viewport.CursorVisible = false;
			base.Viewport.DrawSnapPoint = true;
			base.Viewport.SnappingMgr.Mode = SnapModes.SnapEnd | SnapModes.SnapNear | SnapModes.SnapMid | SnapModes.SnapPerp
				| SnapModes.SnapQuad | SnapModes.SnapTan | SnapModes.SnapCen;
		}

		protected override void OnCancel(ref bool veto)
		{
			if (m_EntityA != null)
				m_EntityA.Selected = false;

			if (m_EntityB != null)
				m_EntityB.Selected = false;

			m_EntityA = null;
			m_EntityB = null;
			Viewport.CursorVisible = true;
		}

		protected override void OnDrawOverlay(DrawOverlayEventArgs e)
		{
			if (m_MouseMovePoint == null)
				return;
			DrawSelectionMark(e.Params.RenderContext,m_MouseLocation);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			m_MouseLocation = e.Location;
			Line currentPickingRay = Viewport.GetPickingRay(e.Location);
			Point3D intPoint;
			
			bool foundIntersection = Utility.LinePlaneIntersection(currentPickingRay.StartPoint, currentPickingRay.EndPoint, Document.ActiveDraft.DraftPlane.Geometry.Equation, out intPoint);

			// A ray parallel to the draft plane has no intersection, which leaves the mouse point
			// null and hides the overlay mark.
			if (foundIntersection)
			{
				m_MouseMovePoint = Document.ActiveDraft.ToLocalPoint(intPoint);
			}
			else
			{
				this.m_MouseMovePoint = null;
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			// A click over empty space leaves m_EntityA null, so the next click tries picking
			// again.
			if (m_EntityA == null)
			{
				m_EntityA = Viewport.MouseOverEntity;
				if (m_EntityA != null)
				{
					m_EntityA.Selected = true;
					Viewport.ObjectManipulator.Visible = true;
					Viewport.ObjectManipulator.ShowOriginalWhileEditing = true;
				}
			}
			else
			{
				if (m_EntityA != null)
				{
					if ( m_TransformationCenterPoint == null)
					{
						// The draft-local mouse point becomes a global point, and the manipulator
						// is enabled as a translation to it; from then on the original is no
						// longer shown while editing.
						m_TransformationCenterPoint = Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint);
						var tf = new devDept.Geometry.Translation(
							m_TransformationCenterPoint.X, m_TransformationCenterPoint.Y, m_TransformationCenterPoint.Z);
						Viewport.ObjectManipulator.Enable(tf, true);
						Viewport.ObjectManipulator.ShowOriginalWhileEditing = false;
					}
				}
			}
		}
	}
}
