using MiteVex.LaserTools.UserControls.ContextMenus;
  using System.IO;
  using System.Windows.Forms;
  using devDept.Geometry;
  using devDept.Eyeshot;
  using devDept.Eyeshot.Control;
  using devDept.Eyeshot.Entities;
  using MiteVex.LaserTools.AppCore;
  using MiteVex.LaserTools.Commands;
  using MiteVex.LaserTools.Core;
  using MiteVex.LaserTools.Core.UI;
  using MiteVex.LaserTools.Core.Commands;
  using MiteVex.LaserTools.Core.UI.CommandUI;
  using MiteVex.LaserTools.Core.Util;
  using MiteVex.LaserTools.UserControls.ContextMenus;
  using static devDept.Eyeshot.Entities.Brep;

  namespace MiteVex.LaserTools.Commands.Workpoint;

  /// <summary>
  /// Places a point at a snapped cursor position on left click, or at coordinates typed on the
  /// console or supplied through Add3DPoint.
  /// </summary>
  public class CreateWorkpoint : AGeometry3DCommand
  {
      #region Private Members

      private Point2D m_MouseMovePoint = null;
      private Point3D m_CurrentPoint = null;
      #endregion // Private Members



      #region Constructor

      /// <summary>
      /// Creates a new command of the given type and with the specified help information.
      /// </summary>
      public CreateWorkpoint()
          : base(false, true, false, "Create Workpoint", typeof(CreateWorkpoint).FullName, null, string.Empty)
      {
          UIProvider = new UserControlCreateGeometry3DCommand { Command = this, ContextFormType = typeof(frmContextMenuGeometry3D), UseContextForm = true };
      }
      #endregion // Constructor



      #region Public Members

      public override CommandUIControl UIProvider { get; protected set; }

      public override bool ExecuteConsoleCommand(string command, StringWriter log)
      {
          // Returning false with a logged message leaves the command running so that the input can
          // be retyped.
          if (!StringConversion.ToCoords3D(command, out var x, out var y, out var z))
          {
              log.WriteLine("Invalid console command.");
              return false;
          }
      
          // A typed position replaces any snapped cursor point; the next mouse move overwrites it
          // again.
          m_CurrentPoint = new Point3D(x, y, z);
          HandleMouseClick();
          return true;
      }

      public override void Add3DPoint(double x, double y, double z)
      {
          m_CurrentPoint = new Point3D(x, y, z);
          HandleMouseClick();
      }
      #endregion // Public Members

      #region Protected Members
      /// <summary>
      /// The command is starting.
      /// </summary>
      protected override void OnStart()
      {
          // If the viewport was not set or is not visible, cancel the operation.
          if (Viewport == null || !Viewport.Visible)
          {
              Cancel(false);
              return;
          }
      }

      /// <summary>
      /// The command is canceled. 
      /// </summary>
      protected override void OnCancel(ref bool veto)
      {
          m_MouseMovePoint = null;
      }

      /// <summary>
      /// Allows the command to draw over the viewport. This will be called when the viewport is about to be updated. 
      /// </summary>
      protected override void OnDrawOverlay(DrawOverlayEventArgs e)
      {
          // The marker is shown only while a snap point exists under the cursor.
          if (m_CurrentPoint == null)
              return;

          // Draws a 10-pixel quad in screen space, so its size stays constant at any zoom level.
          OverlayUtil.DrawQuad(
              e.Params.RenderContext,
              10,
              Viewport.WorldToScreen(m_CurrentPoint.X, m_CurrentPoint.Y, m_CurrentPoint.Z),
              LaserToolsApp.Instance.Settings.SelectionSettings.VertexSelectionColor,
              2.0f);
      }

      /// <summary>
      /// A mouse move has been registered.
      /// </summary>
      protected override void OnMouseMove(MouseEventArgs args)
      {
          m_CurrentPoint = Viewport.ScreenToWorld(args.Location);

          // Clearing the point means that when nothing is snapped under the cursor, m_CurrentPoint
          // stays null, and clicks then place nothing.
          m_CurrentPoint = null;

          SnapUtil.GetEntityUnderCursor(Viewport, args.Location, out Point3D pi, out ICurve curItem, out Face face, true, false, false, true, false);
          // Only the snapped point is kept; the curve and face outputs are ignored.
          m_CurrentPoint = pi;
      }

      /// <summary>
      /// A mouse click has been registered.
      /// </summary>
      protected override void OnMouseClick(MouseEventArgs e)
      {
          if (e.Button != MouseButtons.Left)
              return;

          HandleMouseClick();
      }

      /// <summary>
      /// Handles the mouse click.
      /// </summary>
      protected void HandleMouseClick()
      {
          // Clicks made with no snap point under the cursor are ignored.
          if (m_CurrentPoint == null)
              return;

          // Builds a fresh Point3D from the coordinates rather than passing m_CurrentPoint, so the
          // entity does not share the field's instance.
          var point = new Point(
              new Point3D(((Point2D)m_CurrentPoint).X, ((Point2D)m_CurrentPoint).Y, m_CurrentPoint.Z),
              LaserToolsApp.Instance.Settings.DisplaySettings.PointSize);

          Viewport.Entities.Add(point);
          Viewport.Invalidate();
      }
      #endregion // Protected Members
  }
