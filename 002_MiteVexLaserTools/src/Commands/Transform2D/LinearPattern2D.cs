/*
 * Builds linear and grid copies of the selected 2D entities, either from explicit counts and steps
 * or by dragging the viewport's object manipulator. Copies are first held as preview entities.
 * ApplyPreviewPattern fills a grid along the two axis vectors. A translation drag calls
 * CreateInteractivePattern, which tags each copy with EntityPatternData so that SetStepXY can
 * later re-space it and repeated drags skip duplicates. ApplyPattern moves the preview into the
 * document and accepts; OnStart must run first, since it wraps the manipulator and hooks its
 * events, and OnCancel unhooks them and closes the on-screen value popup.
 */
namespace MiteVex.LaserTools.Commands.Transform2D
{
	using devDept.Eyeshot;
	using devDept.Eyeshot.Control;
	using devDept.Eyeshot.Entities;
	using devDept.Geometry;
	using MiteVex.LaserTools.Core;
	using MiteVex.LaserTools.Core.Commands;
	using MiteVex.LaserTools.Core.Entities;
	using MiteVex.LaserTools.Core.UI;
	using MiteVex.LaserTools.Core.UI.CommandUI;
	using MiteVex.LaserTools.UserControls.OnScreen;
	using Serilog;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using Control = System.Windows.Forms.Control;
	using Point = System.Drawing.Point;
	using Entity = devDept.Eyeshot.Entities.Entity;
	public class LinearPattern2D:AGeometry2DCommand
	{
		public LinearPattern2D() : base(true,true, false, "LinearPattern2D", "MiteVex.LaserTools.Commands.Transform2D.LinearPattern2D", string.Empty, "LinearPattern2D")
		{
			UIProvider = new UserControlCreateGeometry2DCommand() { Command = this, UseCommandSideControl = true };
			SelectCenterPoint = false;
		}

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Center point fixed by a click while SelectCenterPoint is true; OnDrawOverlay draws it as
		/// a mark.
		/// </summary>
		Point2D m_PointA;
		/// <summary>
		/// Latest mouse position in draft coordinates; a click or AddPoint uses it as the picked
		/// point.
		/// </summary>
		Point2D m_MouseMovePoint;
		Point m_MouseLocation;
		/// <summary>
		/// Starts true, so the first cancel leaves the selection alone; OnCancel then sets it
		/// false, so every later cancel clears the selection.
		/// </summary>
		bool m_ClearSelectionOnStartup = true;
		 
		/// <summary>
		/// Pattern directions, X for the first direction and Y for the second; SetAngle and
		/// SetDirection change them in place.
		/// </summary>
		Vector3D m_AxisVectorX = new Vector3D(1, 0, 0);
		Vector3D m_AxisVectorY = new Vector3D(0, 1, 0);
		bool m_SelectCenter;
		/// <summary>
		/// Wraps the active viewport's manipulator once OnStart runs and supplies the axes, drag
		/// distance and rotation angle.
		/// </summary>
		ObjectManipulatorInfo m_ObjectManipulator = null;
		 
		public bool SelectCenterPoint
		{
			get => m_SelectCenter;
			set
			{
				m_SelectCenter = value;
				// Turning picking on drops the old center, so the next accepted click sets a new
				// one.
				if (value == true)
					m_PointA = null;
			}
		}
		/// <summary>
		/// Stores the steps and re-spaces the interactive copies in place instead of rebuilding
		/// them, then regenerates and redraws.
		/// </summary>
		public void SetStepXY(double sx, double sy)
		{
			m_StepX = sx;
			m_StepY = sy;

			if (m_PreviewEntities.Count > 0)
			{
				foreach (var entity in m_PreviewEntities)
				{
					// Copies without pattern data are left where they are.
					if (entity.EntityData != null)
					{
						var ed = (EntityPatternData)entity.EntityData;

						// Each tagged copy moves along its stored direction from its current
						// distance to (Index + 1) * m_StepX, and the stored length is updated so
						// the next call starts from there. Example: index 2 sitting at 30 with a
						// new step of 15 moves 15 further, to 45.
						var newD = (ed.Index + 1) * m_StepX;
						var oldD = ed.VectorTranslate.Length;
						var routing = newD - ed.VectorTranslate.Length;
						var delta = (Vector3D)ed.VectorTranslate.Clone();
						delta.Length = routing;
						entity.Translate(delta);
						ed.VectorTranslate.Length = oldD + routing;
					}
				}
			}
			this.Viewport.RootBlock.Entities.Regen();
			Viewport.Invalidate();
		}
		public bool KeepOriginals
		{
			get; set;
		}
		protected override void OnAccept(ref bool veto)
		{
			Viewport.RootBlock.Entities.Regen();
			App.ActiveViewport.ObjectManipulator.Visible = false;
		}

		/// <summary>
		/// Typed coordinates are handled exactly like a left click at that draft point.
		/// </summary>
		public override void AddPoint(double x, double y)
		{
			m_MouseMovePoint = new Point2D(x, y);
			HandleMouseClick();
			Viewport.Invalidate();
		}

		public override void UpdatePreviewCoordinates(double x, double y)
		{

		}

		protected override void OnStart()
		{
			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);
				return;
			}

			// The wrapper and the event hooks are set up here, so manipulator callbacks only reach
			// this command after OnStart; snapping is switched off.
			m_ObjectManipulator = new ObjectManipulatorInfo(App.ActiveViewport.ObjectManipulator);
			RegisterManipulatorEvents();
			Viewport.CursorVisible = true;
			Viewport.DrawSnapPoint = true;
			Viewport.SnappingMgr.Mode = SnapModes.None;
			SelectCenterPoint = false;
		}

		protected override void OnCancel(ref bool veto)
		{
			if (!m_ClearSelectionOnStartup)
				Viewport.Entities.ClearSelection();
			UnregisterManipulatorEvents();

			Viewport.CursorVisible = true;
			m_ClearSelectionOnStartup = false;
			m_MouseMovePoint = null;
			m_PointA = null;
			SelectCenterPoint = false;
			App.ActiveViewport.ObjectManipulator.Visible = false;

			// Closing and nulling the popup makes ShowDoubleInput create a fresh one next time.
			if (doubleInput != null)
			{
				doubleInput.Close();
				doubleInput = null;
			}
		}

		public void ResetCenterSelection()
		{
			m_PointA = null;
			SelectCenterPoint = false;

			Viewport.Invalidate();
		}
		protected override void OnDrawOverlay(DrawOverlayEventArgs e)
		{
			// Nothing is drawn until both a center and a mouse point exist.
			if (m_MouseMovePoint == null || m_PointA == null)
				return;
			var gpts = new List<Point2D>() { m_PointA, m_MouseMovePoint };
			var pts = gpts.Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d))
				.Select(p3d => Viewport.WorldToScreen(p3d)).ToArray();

			DrawPositionMark(e.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointA), 5.0);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			m_MouseLocation = (e.Location);
			m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
		}
		public void SelectPatternDirection()
		{

		}
		/// <summary>
		/// Shows the manipulator at the origin with a translation step of 10, aligned to the
		/// wrapper's X and Y axes with Z as normal; the UI elements are compiled before Enable.
		/// </summary>
		public void ActivateInteractivePattern()
		{
			App.ActiveViewport.ObjectManipulator.Visible = true;
			App.ActiveViewport.ObjectManipulator.TranslationStep = 10;
			App.ActiveViewport.ObjectManipulator.Position = new Point3D(0, 0, 0);
			App.ActiveViewport.ObjectManipulator.StyleMode = devDept.Eyeshot.Control.ObjectManipulator.styleType.Hybrid;

			App.ActiveViewport.CompileUserInterfaceElements();

			App.ActiveViewport.ObjectManipulator.Enable(new Transformation(new Point3D(0, 0, 0), m_ObjectManipulator.GetVectorAxisX(),
				m_ObjectManipulator.GetVectorAxisY(),
				new Vector3D(0, 0, 1)), true);

			App.ActiveViewport.Focus();

		}
		/// <summary>
		/// Flips the X axis (isDir1) or the Y axis in place, so calling twice with the same choice
		/// restores it; the both-directions flag is stored either way.
		/// </summary>
		public void SetDirection(bool isDir1, bool isBothDirections)
		{
			if (isDir1)
			{
				m_AxisVectorX.Negate();
				m_IsBothDirections = isBothDirections;

			}
			else
			{
				m_AxisVectorY.Negate();
				m_IsBothDirections = isBothDirections;
			}
		}
		public void SetAngle(double angle)
		{
			// The angle is measured from the Y axis toward X: 0° gives (0, 1), 90° gives (1, 0).
			// The Y axis is then set perpendicular to the new X axis.
			m_AxisVectorX = new Vector3D();
			m_AxisVectorX.X = Math.Sin(Utility.DegToRad(angle));
			m_AxisVectorX.Y = Math.Cos(Utility.DegToRad(angle));
			m_AxisVectorX.Normalize();
			m_AxisVectorY.PerpendicularTo(m_AxisVectorX);
		}
		public void ApplyPattern(int amountX, double stepX, int amountY, double stepY)
		{
			var selected = Viewport.SelectionMgr.CurrentEntitySelection;

			(App.ActiveViewport as Design).RootBlock.Entities.AddRange(m_PreviewEntities);
			ClearPreview();
			App.ActiveViewport.SelectionMgr.ClearSelection();
			App.ActiveViewport.RootBlock.Entities.Regen();
			App.ActiveViewport.Invalidate();

			bool veto = false;

			OnAccept(ref veto);
		}
		/// <summary>
		/// Rebuilds the preview as a grid: each selected entity gets amountX copies along X at
		/// stepX * (i + 1), then the originals and those copies each get amountY copies along Y at
		/// stepY * (i + 1). Example: one entity with amountX 2 and amountY 2 gives 2 X copies plus
		/// 3 × 2 Y copies, 8 preview entities forming a 3 × 3 grid with the original.
		/// </summary>
		public void ApplyPreviewPattern(int amountX, double stepX, int amountY, double stepY)
		{
			var selected = Viewport.SelectionMgr.CurrentEntitySelection;
			// The previous preview is cleared first, so repeated calls replace it rather than add
			// to it.
			ClearPreview();
			var clones = new List<Entity>();
			foreach (var entity in selected)
			{
				for (int i = 0; i < amountX; i++)
				{
					Entity clone = entity.Clone() as Entity;
					var newVectorAxisX = m_AxisVectorX;
					newVectorAxisX.Length = stepX * (i + 1);
					clone.Translate(newVectorAxisX);

					clones.Add(clone);
				}
			}
			// The Y loop below copies the selected entities together with their X clones, without
			// changing the selection collection itself.
			var gridSources = selected.ToList();
			gridSources.AddRange(clones);
			this.AddPreviewEntities(clones);
			foreach (var entity in gridSources)
			{
				for (int i = 0; i < amountY; i++)
				{
					Entity clone = entity.Clone() as Entity;
					var newVectorAxisY = m_AxisVectorY;
					newVectorAxisY.Length = stepY * (i + 1);
					clone.Translate(newVectorAxisY);

					this.AddPreviewEntity(clone);
				}
			}


			App.ActiveViewport.RootBlock.Entities.Regen();
			App.ActiveViewport.Invalidate();
		}
		protected override void OnMouseClick(MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			HandleMouseClick();
		}

		/// <summary>
		/// Accepts a click only while center picking is on and the selection mode is Default2D; the
		/// first valid point becomes the center and picking turns off.
		/// </summary>
		private void HandleMouseClick()
		{
			if (!SelectCenterPoint || App.ActiveViewport.SelectionMgr.Mode != SelectionModes.Default2D)
				return;

			var point2d = m_MouseMovePoint;
			if (point2d == null)
				return;

			if (m_PointA == null)
			{
				m_PointA = point2d;
				SelectCenterPoint = false;
			}

		}
		/// <summary>
		/// Hooked in OnStart and unhooked in OnCancel; the two must stay paired, or a later start
		/// would attach every handler a second time.
		/// </summary>
		void RegisterManipulatorEvents()
		{
			if (Viewport != null && Viewport.ObjectManipulator != null)
			{
				Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
				Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
				Viewport.ObjectManipulator.MouseOver += ObjectManipulator_MouseOver;
				Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;

			}
		}
		void UnregisterManipulatorEvents()
		{
			if (Viewport != null && Viewport.ObjectManipulator != null)
			{
				Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
				Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
				Viewport.ObjectManipulator.MouseOver -= ObjectManipulator_MouseOver;
				Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
			}
		}

		private void ObjectManipulator_MouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			switch (e.ActionMode)
			{
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.None:
					break;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Rotation:
					break;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Scale:
					break;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Translation:
					break;
				default:
					break;
			}

		}

		private void ObjectManipulator_MouseOver(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
		{

		}

		private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			// During a drag the popup follows the manipulator on screen; any exception from
			// repositioning, including when no popup exists yet, is swallowed so the drag goes on.
			try
			{
				//generate the WinForms point by the workspace control point
				var worldPoint = Viewport.WorldToScreen(Viewport.ObjectManipulator.Position);
				Log.Debug("vp screen coords: " + worldPoint.ToString());

				doubleInput.Location = Viewport.PointToScreen(
					new Point((int)worldPoint.X, (int)worldPoint.Y));

				Log.Debug("global screen coords: " + doubleInput.Location.ToString());
				doubleInput.Invalidate();
			}
			catch { }
			// Rotation shows the current angle; only translation goes on to show the distance and
			// build copies.
			switch (e.ActionMode)
			{
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.None:
					return;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Rotation:
					if (doubleInput != null)
					{
						var angle = m_ObjectManipulator.GetRotationAngleInDeg();
						doubleInput.SetValueToControl(angle);
					}
					return;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Scale:
					return;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Translation:
					break;
				default:
					return;
			}

			var dist = m_ObjectManipulator.GetDistToCurrentPosition();
			if (doubleInput != null)
			{
				doubleInput.SetValueToControl(dist);
			}

			CreateInteractivePattern(dist);
		}

		private void ObjectManipulator_MouseDown(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			// Rotation and translation drags open the popup, with NaN meaning no initial value.
			switch (e.ActionMode)
			{
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.None:
					return;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Rotation:
					ShowDoubleInput(double.NaN);
					return;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Scale:
					return;
				case devDept.Eyeshot.Control.ObjectManipulator.actionType.Translation:
					break;
				default:
					return;
			}
			ShowDoubleInput(double.NaN);
		}
		frmOnScreenDoubleValueInput doubleInput;
		/// <summary>
		/// Creates the popup only once and reuses it afterwards; a NaN default leaves the shown
		/// value unchanged.
		/// </summary>
		void ShowDoubleInput(double defaultValue)
		{
			if (doubleInput == null)
			{
				doubleInput = new frmOnScreenDoubleValueInput();
				var worldPoint = Viewport.WorldToScreen(Viewport.ObjectManipulator.Position);



				doubleInput.Location = Viewport.PointToClient(
					new Point((int)worldPoint.X, (int)worldPoint.Y));

				doubleInput.Show(App.MainWindow);
			}
			if (!double.IsNaN(defaultValue))
			{
				doubleInput.SetValueToControl(defaultValue);
			}
		}
		bool m_IsBothDirections = false;
		double m_StepX,
			m_StepY;

		/// <summary>
		/// Adds copies along the manipulator's active axis for a drag distance. Negative distances
		/// are ignored, amount is dist / m_StepX rounded down, and copies appear only beyond two
		/// steps. Example with step 10: dist 35 gives copies at 10, 20 and 30, while dist 20 gives
		/// none.
		/// </summary>
		void CreateInteractivePattern(double dist)
		{
			var isNegative = false;
			if (dist < 0)
				return;
			var amount = (int)(dist / m_StepX);
			if (dist > m_StepX * 2)
			{

				foreach (var entity in Viewport.SelectionMgr.CurrentEntitySelection)
				{
					for (int i = 0; i < amount; i++)
					{
						Entity clone = entity.Clone() as Entity;
						var newVectorAxisX = m_ObjectManipulator.GetActiveAxisVector();
						newVectorAxisX.Length = m_StepX * (i + 1);
						if (isNegative)
							newVectorAxisX.Negate();
						// The tag records the index, axis, direction, a copy of the offset and the
						// source; SetStepXY and IsEntityInside read it later.
						var epd = new EntityPatternData();
						epd.Index = i;
						epd.IsAxisX = true;
						epd.IsReversed = isNegative;
						epd.VectorTranslate = (Vector3D)newVectorAxisX.Clone();
						epd.Source = entity;

						clone.EntityData = epd;

						clone.Translate(newVectorAxisX);


						// Copies with the same source, axis, index and direction are skipped, so repeated
						// drag events do not add duplicates.
						if (!IsEntityInside(epd))
							AddPreviewEntity(clone);
					}
				}
			}

			App.ActiveViewport.Invalidate();
		}
		/// <summary>
		/// Matches on source entity, axis, index and direction only; the distance is not compared.
		/// </summary>
		bool IsEntityInside(EntityPatternData pd)
		{
			foreach (var entity in m_PreviewEntities)
			{
				if (entity.EntityData != null)
				{
					// Preview entities without pattern data never count as a match.
					var ed = (EntityPatternData)entity.EntityData;

					if (pd.IsAxisX == ed.IsAxisX
						&& pd.Source == ed.Source
						&& pd.Index == ed.Index
						&& pd.IsReversed == ed.IsReversed)
					{
						return true;
					}
				}
			}

			return false;
		}

	}
	/// <summary>
	/// Pattern tag stored as a copy's EntityData: the source it came from, its axis, index and
	/// direction, and the offset vector it was moved by.
	/// </summary>
	public class EntityPatternData
	{
		public EntityPatternData()
		{

		}
		public bool IsAxisX
		{
			get; set;
		}
		public bool IsReversed
		{
			get; set;
		}
		public int Index
		{
			get; set;
		}
		public Vector3D VectorTranslate
		{
			get;set;
		}
		public Entity Source
		{
			get; set;
		}
	}
}
