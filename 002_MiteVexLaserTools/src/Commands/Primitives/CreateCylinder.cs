/*
 * Lets the user draw a cylinder with two clicks and then resize it with drag arrows before adding
 * it to the viewport. The first left click, or a point typed through AddPoint, sets the centre on
 * the active draft plane, and the second sets the rim point. UpdateBox then extrudes a circle of
 * that radius into a Brep, starting at height 10, and swaps it into the preview. Arrow meshes on
 * the top and side faces feed a one-step mesh selection. Picking an arrow opens the object
 * manipulator on one axis, and dragging it writes back to Height or Radius, which rebuilds the
 * solid. Accept adds a copy of the solid, and cancel clears the picked points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Primitives
{
	/// <summary>
	/// Command zum Erzeugen eines Zylinders
	/// </summary>
	public class CreateCylinder : AGeometry2DCommand
	{
		#region Fields

		/// <summary>
		/// Current preview solid; UpdateBox sets it to null first and leaves it null while the rim
		/// point is missing or the radius is not positive, so accept then adds nothing.
		/// </summary>
		private Brep m_Cylinder;

		private Region m_CylinderBaseRegion;

		private Point2D m_PointCenter;

		private Point2D m_PointCircumference;

		private Point2D m_MouseMovePoint;

		private double m_OriginX;
		private double m_OriginY;
		private double m_Height;
		private double m_Radius;

		private Mesh m_SelectedArrow;

		/// <summary>
		/// Set by the first manipulator drag event and cleared at mouse-up, so mouse-up can tell a
		/// drag from a plain click.
		/// </summary>
		private bool m_ArrowDragging;
		/// <summary>
		/// Radius and Height captured when the manipulator opens; each drag adds the manipulator's
		/// total offset to these, not to the current values.
		/// </summary>
		private double m_DragStartX = double.NaN;
		private double m_DragStartZ = double.NaN;

		/// <summary>
		/// Only entities this command switched off, so a restore does not make selectable anything
		/// that was unselectable beforehand.
		/// </summary>
		private readonly List<Entity> m_MadeUnselectable = new List<Entity>();

		#endregion

		#region Constructor

		/// <summary>
		/// K'tor
		/// </summary>
		public CreateCylinder()
			: base(false, true, false, "Neues Rechteck", "MiteVex.LaserTools.Commands.Primitives.CreateCylinder", string.Empty, "2D Rechteck erzeugen")
		{
			UIProvider = new UserControlCreateGeometry2DCommand
			{
				Command = this,
				ContextFormType = typeof(frmContextMenuGeometry2D),
				UseContextForm = true,
				SideControlType = typeof(UserControlSideCylinder),
				UseCommandSideControl = true
			};

			// Built in the constructor so SelectionSequence exists before any arrow drawing starts
			// it.
			BuildSelectionSequence();
		}

		/// <summary>
		/// Each setter ignores changes of 0.00001 or less; any larger change rebuilds the solid and
		/// raises ExtentsChanged so the side control can refresh.
		/// </summary>
		public double Height
		{
			get => m_Height;
			set
			{
				if (Math.Abs(m_Height - value) > 0.00001)
				{
					m_Height = value;
					UpdateBox();
					ExtentsChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public double OriginX
		{
			get => m_OriginX;
			set
			{
				if (Math.Abs(m_OriginX - value) > 0.00001)
				{
					m_OriginX = value;
					UpdateBox();
					ExtentsChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		public double OriginY
		{
			get => m_OriginY;
			set
			{
				if (Math.Abs(m_OriginY - value) > 0.00001)
				{
					m_OriginY = value;
					UpdateBox();
					ExtentsChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public double Radius
		{
			get => m_Radius;
			set
			{
				if (Math.Abs(m_Radius - value) > 0.00001)
				{
					m_Radius = value;
					UpdateBox();
					ExtentsChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public override CommandUIControl UIProvider
		{
			get;
			protected set;
		}

		public event EventHandler ExtentsChanged;

		#endregion

		#region Properties

		#endregion

		#region Methods

		/// <summary>
		/// Shows the manipulator at the arrow's root with only the translate handle matching the
		/// arrow normal: Z for the top face, X for the side arrow.
		/// </summary>
		public void ActivateManipulator(DynamicDragArrow bd)
		{
			var oldPos = bd.RootPoint;
			// Removing before adding keeps one handler pair when the manipulator is activated
			// again for another arrow.
			App.ActiveViewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
			App.ActiveViewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
			App.ActiveViewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
			App.ActiveViewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;

			App.ActiveViewport.ObjectManipulator.Visible = true;
			App.ActiveViewport.ObjectManipulator.StyleMode = devDept.Eyeshot.Control.ObjectManipulator.styleType.Translate;
			App.ActiveViewport.ObjectManipulator.Ball.Selectable = false;

			App.ActiveViewport.ObjectManipulator.TranslateX.Visible = false;
			App.ActiveViewport.ObjectManipulator.TranslateY.Visible = false;
			App.ActiveViewport.ObjectManipulator.TranslateZ.Visible = false;

			if (bd.Normal.Z == 1.0)
			{
				App.ActiveViewport.ObjectManipulator.TranslateZ.Visible = true;
			}
			else if (bd.Normal.X == 1.0)
			{
				App.ActiveViewport.ObjectManipulator.TranslateX.Visible = true;
			}

			App.ActiveViewport.ObjectManipulator.ScaleX.Visible = false;
			App.ActiveViewport.ObjectManipulator.ScaleY.Visible = false;
			App.ActiveViewport.ObjectManipulator.ScaleZ.Visible = false;

			App.ActiveViewport.ObjectManipulator.RotateX.Visible = false;
			App.ActiveViewport.ObjectManipulator.RotateY.Visible = false;
			App.ActiveViewport.ObjectManipulator.RotateZ.Visible = false;

			App.ActiveViewport.CompileUserInterfaceElements();
			// Starting from identity makes the manipulator's translation the offset since this
			// activation, which the drag handler adds to the values captured below.
			App.ActiveViewport.ObjectManipulator.Enable(new Identity(), false);
			App.ActiveViewport.ObjectManipulator.Position = oldPos;
			App.ActiveViewport.Focus();

			m_DragStartX = Radius;
			m_DragStartZ = Height;
		}

		/// <summary>
		/// Fügt einem Zeichnenvorgang einen weiteren Punkt hinzu und invalidiert den Viewport.
		/// </summary>
		/// <param name="x">x Komponente des Punktes</param>
		/// <param name="y">y Komponente des Punktes</param>
		public override void AddPoint(double x, double y)
		{
			// Typed coordinates only replace the tracked mouse point; a following left click is
			// what commits them as centre or rim.
			m_MouseMovePoint = new Point2D(x, y);
			Viewport.Invalidate();
		}

		public void DeActivateManipulator()
		{
			App.ActiveViewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
			App.ActiveViewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
			App.ActiveViewport.ObjectManipulator.Visible = false;
		}

		/// <summary>
		/// <see cref="ACommand2D.UpdatePreviewCoordinates"/>
		/// </summary>
		public override void UpdatePreviewCoordinates(double x, double y)
		{

		}

		/// <summary>
		/// Detaches the handlers before cancelling the old sequence, so that cancel does not call
		/// back into this command.
		/// </summary>
		private void BuildSelectionSequence()
		{
			if (SelectionSequence != null)
			{
				SelectionSequence.OnStepFinish -= SelectionSequence_OnStepFinish;
				SelectionSequence.OnValidateSelection -= SelectionSequence_OnValidateSelection;

				SelectionSequence.Cancel();
			}

			// Ask the user to select a mesh
			// We are using a base AnyEntitySelection class here to avoid having to
			//	write specialized classes for each type of entity we would like to select.
			SelectionSequence = new SelectionSequence(new List<ASelectionStep>
				{
					new AnyEntitySelection(SelectionModes.FREE_SELECTION, selectionFilterType.Mesh, "Mesh")
				})
			{
				Viewport = Viewport
			};

			SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
			SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
		}

		/// <summary>
		/// Every Mesh in the preview is treated as an arrow; the Brep solid is kept.
		/// </summary>
		private void ClearArrows()
		{
			var vectorEditor = new List<Entity>();

			for (int i = 0; i < m_PreviewEntities.Count; i++)
			{
				if (m_PreviewEntities[i] is Mesh)
				{
					vectorEditor.Add(m_PreviewEntities[i]);
				}
			}

			if (vectorEditor.Count > 0)
			{
				RemovePreviewEntities(vectorEditor);
			}
		}

		private void DrawArrowOnPlanarFace()
		{
			// Remove any arrows already on the scene
			ClearArrows();

			// Other scene entities are locked so the mesh selection can only pick this command's
			// arrows.
			SetAllEntitiesUnselectable();

			if (m_Cylinder == null)
			{
				return;
			}

			// Regenerate the entity in case transformations were applied
			m_Cylinder.Rebuild(0);

			// Each face gets an arrow at its mid-parameter point along its normal, oriented by
			// that normal.
			foreach (var face in m_Cylinder.Faces)
			{
				var u = face.Parametric[0].DomainU.Mid;
				var v = face.Parametric[0].DomainV.Mid;
				var point3D = face.Parametric[0].PointAt(u, v);
				var vector3D = face.Parametric[0].NormalAt(u, v);

				// Create an arrow in the middle of the face,
				// the arrow will be oriented based on the
				// normal at the point in the center of the face
				var vectorArrow = Mesh.CreateArrow(
					point3D,
					vector3D,
					1,
					20,
					2,
					3.5,
					30,
					Mesh.natureType.Plastic,
					Mesh.edgeStyleType.Feature);
				var bd = new DynamicDragArrow();

				// Top and bottom faces have a unit Z normal; the bottom one (Z = -1) is tagged too
				// but is skipped below.
				if (Math.Abs(vector3D.Z) == 1.0)
				{
					bd.Normal = vector3D;
					bd.RootPoint = point3D;
					bd.DescriptionTag = "Z+";
				}
				else if (Math.Abs(vector3D.X) == 1.0)
				{
					// The side arrow is moved to the rim at half height and pointed along +X; for
					// centre (0,0), radius 5 and height 10 it sits at (5,0,5).
					point3D = new Point3D(m_PointCenter.X + Radius, m_PointCenter.Y, Height / 2);
					vector3D = new Vector3D(1d, 0, 0);
					vectorArrow = Mesh.CreateArrow(
						point3D,
						vector3D,
						1,
						20,
						2,
						3.5,
						30,
						Mesh.natureType.Plastic,
						Mesh.edgeStyleType.Feature);
					bd = new DynamicDragArrow();
					bd.Normal = vector3D;
					bd.RootPoint = point3D;
					bd.DescriptionTag = "X+";
				}

				vectorArrow.EntityData = bd;

				// Arrows are added for every face except one whose normal points straight down.
				if (vector3D.Z != -1.0)
				{
					AddPreviewEntity(vectorArrow);
				}
			}

			if (SelectionSequence.CurrentStepIndex > 0)
			{
				// Recreate the selection sequence in order to remove the vectorEditor from the selection set.
				BuildSelectionSequence();
			}

			SelectionSequence.Start();
		}

		/// <summary>
		/// The manipulator matrix is read column by column, so element 14 is the Z translation and
		/// element 12 the X translation; with a height of 10 and a drag of 4 along Z, the height
		/// becomes 14.
		/// </summary>
		private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			if (e.Axis == null)
			{
				return;
			}

			m_ArrowDragging = true;

			if (e.Axis.Z == 1)
			{
				double offset = App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn[14];
				Height = m_DragStartZ + offset;
			}
			else if (e.Axis.X == 1)
			{
				double offset = App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn[12];
				Radius = m_DragStartX + offset;
			}

		}

		private void ObjectManipulator_MouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			// A release without any drag hides the arrow meshes instead of rebuilding them.
			if (!m_ArrowDragging)
			{
				foreach (var entity in m_PreviewEntities)
				{
					if (entity is Mesh)
					{
						entity.Visible = false;
					}
				}
			}
			else
			{
				// After a drag the manipulator is closed and the arrows are rebuilt for the new
				// size, which also restarts the selection for the next pick.
				DeActivateManipulator();
				DrawArrowOnPlanarFace();
				m_ArrowDragging = false;
			}
		}

		private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
		{
			// Only a first-step pick whose mesh carries DynamicDragArrow data opens the
			// manipulator; other meshes are ignored.
			if (SelectionSequence.CurrentStepIndex == 0 && (e.Step.Selection[0].Item) is Mesh)
			{
				m_SelectedArrow = (e.Step.Selection[0].Item) as Mesh;

				if (m_SelectedArrow.EntityData is DynamicDragArrow)
				{
					var bd = (DynamicDragArrow)m_SelectedArrow.EntityData;

					// Required to display the ball during the subsequent step
					SelectionSequence.Cancel();

					ActivateManipulator(bd);
				}
			}
		}

		private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
		{
			var index = SelectionSequence.CurrentStepIndex;

			switch (index)
			{
				case 0:
					{
						// On the first step of the command, only allow to select a mesh
						foreach (var item in e.Items)
						{
							if (!((item.Item) is Mesh))
							{
								e.VetoItems.Add(item);
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// Entities already unselectable are skipped, so repeated calls add no duplicates to the
		/// list.
		/// </summary>
		private void SetAllEntitiesUnselectable()
		{
			foreach (var entity in Viewport.Entities)
			{
				if (entity.Selectable)
				{
					entity.Selectable = false;
					m_MadeUnselectable.Add(entity);
				}
			}
		}

		/// <summary>
		/// Called on both accept and cancel; the list is cleared so a later restore does nothing.
		/// </summary>
		private void RestoreEntitiesSelectable()
		{
			foreach (var entity in m_MadeUnselectable)
			{
				entity.Selectable = true;
			}

			m_MadeUnselectable.Clear();
		}

		/// <summary>
		/// Rebuilds the preview solid from the centre, radius and height.
		/// </summary>
		private void UpdateBox()
		{
			m_Cylinder = null;

			if (m_PointCenter != null && m_PointCircumference != null)
			{
				// A zero or negative radius, such as from dragging the side arrow inward past the
				// centre, leaves m_Cylinder null and no new solid is posted.
				if (Radius <= 0)
				{
					return;
				}

				m_CylinderBaseRegion = Region.CreateCircle(m_PointCenter.X, m_PointCenter.Y, m_Radius);
				m_Cylinder = m_CylinderBaseRegion.ExtrudeAsBrep(m_Height, 0, 0);
				m_Cylinder.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
				m_Cylinder.ColorMethod = colorMethodType.byLayer;

				// Swapping the preview is posted to the UI context: every Brep in the preview is
				// removed, then the current m_Cylinder is added if it is still set when the
				// callback runs.
				App.UIContext.Post(d =>
				{
					Brep existingEntity = null;
					for (int i = 0; i < m_PreviewEntities.Count; i++)
					{
						if (m_PreviewEntities[i] is Brep)
						{
							existingEntity = m_PreviewEntities[i] as Brep;
							if (existingEntity != null)
							{
								RemovePreviewEntity(existingEntity);
							}
						}
					}
					if (m_Cylinder != null)
					{
						AddPreviewEntity(m_Cylinder);
					}
				}, null);

				// New arrows are drawn only while the preview holds fewer than two entities;
				// during a drag they stay as they are and are redrawn at mouse-up.
				if (m_PreviewEntities.Count < 2)
				{
					DrawArrowOnPlanarFace();
				}
			}
		}

		#endregion

		#region Event handlers

		protected void HandleMouseClick()
		{
			Point2D p = m_MouseMovePoint;

			if (p == null)
			{
				return;
			}
			// The first click fixes the centre and the second the rim; later clicks change
			// nothing.
			if (m_PointCenter == null)
			{
				m_PointCenter = p;
			}
			else if (m_PointCenter != null && m_PointCircumference == null)
			{
				m_PointCircumference = p;
				// The fields are set here and not the properties, so the single rebuild comes from
				// the UpdateBox call. A centre of (0,0) and a rim point of (3,4) give a radius of 5
				// and a starting height of 10.
				m_Radius = m_PointCenter.DistanceTo(m_PointCircumference);
				m_Height = 10;
				UpdateBox();
				ExtentsChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// <see cref="ACommand2D.OnAccept"/>
		/// </summary>
		protected override void OnAccept(ref bool veto)
		{
			DeActivateManipulator();
			RestoreEntitiesSelectable();

			if (m_Cylinder != null)
			{
				// A clone goes to the viewport, so the preview instance stays with the command.
				LaserToolsApp.Instance.ActiveViewport.Entities.Add((Brep)m_Cylinder.Clone());
			}
		}

		/// <summary>
		/// <see cref="ACommand.OnCancel"/>
		/// </summary>
		protected override void OnCancel(ref bool veto)
		{
			DeActivateManipulator();
			RestoreEntitiesSelectable();

			// Clearing the points means a restart begins again with a centre click.
			m_PointCenter = null;
			m_PointCircumference = null;
			m_MouseMovePoint = null;
		}

		/// <summary>
		/// <see cref="ACommand.OnDrawOverlay"/>
		/// </summary>
		protected override void OnDrawOverlay(DrawOverlayEventArgs args)
		{
			if (m_MouseMovePoint == null)
			{
				return;
			}

			// Only between the centre click and the rim click, a rubber-band circle through the
			// mouse point is drawn.
			if (m_PointCenter != null && m_PointCenter != null && m_PointCircumference == null)
			{
				this.DrawPositionMark(args.Params.RenderContext, (Document.ActiveDraft).ToGlobalPoint(m_PointCenter), 5);

				double r = m_PointCenter.DistanceTo(m_MouseMovePoint);

				// Circles of radius 0.001 or less are not drawn.
				if (r > 0.001)
				{
					Circle c = new Circle(Document.ActiveDraft.DraftPlane.Geometry, center: m_PointCenter, radius: r);
					// 101 samples at parameters 0 to 1 in steps of 0.01, so the last point meets
					// the first and closes the strip.
					Point3D[] points = new Point3D[101];

					for (int i = 0; i <= 100; i++)
					{
						points[i] = (Viewport).WorldToScreen(c.PointAt(c.Domain.ParameterAt(i / 100d)));
					}

					args.Params.RenderContext.DrawLineStrip(points);
				}
			}
		}

		/// <summary>
		/// <see cref="ACommand.OnMouseClick"/>
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			// Only the left button places points.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			HandleMouseClick();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// The point is taken on the active draft plane, and each move overwrites the point the
			// next click commits.
			m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
		}

		protected override void OnStart()
		{
			// The command cannot run without a visible viewport, so it is cancelled at once.
			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);
			}
		}

		#endregion
	}
}
