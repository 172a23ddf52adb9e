/*
 * Draws a cubic spline on the active 2D draft from clicked points. Each click, or each call to
 * AddPoint, appends the current cursor point to m_SplinePoints, and OnMouseMove keeps that cursor
 * point updated. The overlay shows a mark and a line to the cursor after the first point, and
 * later an interpolated spline through the stored points plus the cursor. Accept adds the spline
 * to the draft only when more than two points were stored, and cancel drops both stored fields.
 */
using DevExpress.XtraEditors.Controls;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Draft2D
{
   internal class CreateSplineCubic2D : AGeometry2DCommand
   {
      public CreateSplineCubic2D() : base(true, true, false, typeof(CreateSplineCubic2D).Name, typeof(CreateSplineCubic2D).FullName, typeof(CreateSplineCubic2D).Name, string.Empty)
      {
         this.UIProvider = new Core.UI.CommandUI.UserControlCreateGeometry2DCommand
         {
            Command = this,
            ContextFormType = typeof(UserControls.ContextMenus.frmContextMenuGeometry2D),
            UseContextForm = true,
         };
      }

      public override Core.UI.CommandUIControl UIProvider { get; protected set; }

      /// <summary>
      /// Lets typed coordinates act like a click by setting them as the cursor point and reusing
      /// HandleMouseClick.
      /// </summary>
      public override void AddPoint(double x, double y)
      {
         this.m_MouseMovePoint = new Point2D(x, y);

         this.HandleMouseClick();

         this.Viewport.Invalidate();
      }

      public override void UpdatePreviewCoordinates(double x, double y)
      {
      }
      protected override void OnAccept(ref bool veto)
      {
         // Needs at least three stored points. With three clicks, a spline through those three
         // points is added; with two, accept adds nothing.
         if (this.m_SplinePoints != null && this.m_SplinePoints.Count > 2)
         {
            this.Document.ActiveDraft.AddSpline(this.m_SplinePoints);

            this.Viewport.Entities.Regen();
            this.Viewport.Invalidate();
         }
      }

      protected override void OnStart()
      {
         // The command cancels itself when there is no viewport or the viewport is hidden.
         if (null == this.Viewport || false == this.Viewport.Visible)
         {
            this.Cancel();
         }

         LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;
      }

      protected override void OnCancel(ref bool veto)
      {
         this.m_SplinePoints = null;
         this.m_MouseMovePoint = null;
      }

      protected override void OnDrawOverlay(DrawOverlayEventArgs args)
      {
         if (this.m_MouseMovePoint == null)
         {
            return;
         }

         // With one stored point, the preview is a mark plus a straight segment to the cursor.
         // With more, the preview is a spline through all stored points and the cursor, converted
         // from draft to global coordinates.
         if (this.m_SplinePoints != null && this.m_SplinePoints.Count >= 1)
         {
            if (this.m_SplinePoints != null && this.m_SplinePoints.Count == 1)
            {
               this.DrawPositionMark(args.Params.RenderContext, this.Document.ActiveDraft.ToGlobalPoint(this.m_SplinePoints[0]), 5);

               var points = new List<Point2D>() { this.m_SplinePoints[0], this.m_MouseMovePoint }.Select((p2d) => { return this.Document.ActiveDraft.ToGlobalPoint(p2d); }).Select((p3d) => { return this.Viewport.WorldToScreen(p3d); }).ToArray();

               args.Params.RenderContext.DrawLineStrip(points);
            }
            else
            {
               var pnts = new List<Point3D>();
               foreach (var p in this.m_SplinePoints)
               {
                  pnts.Add(this.Document.ActiveDraft.ToGlobalPoint(p));
               }

               pnts.Add(this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint));

               if (pnts.Count > 2)
               {
                  var cv = devDept.Eyeshot.Entities.Curve.CubicSplineInterpolation(pnts, false);

                  OverlayUtil.DrawCurve(this.Viewport, cv, 128);
               }
            }
         }
      }

      protected override void OnMouseMove(MouseEventArgs e)
      {
         this.m_MouseMovePoint = this.Document.ActiveDraft.GetMouseMovePoint(this.Viewport, e.Location, true);
      }

      protected override void OnMouseClick(MouseEventArgs e)
      {
         if (e.Button != MouseButtons.Left)
         {
            return;
         }

         this.HandleMouseClick();
      }

      /// <summary>
      /// Nothing is added before the mouse has produced a point. The first point creates the list,
      /// and each later point is appended and updates the status prompt.
      /// </summary>
      protected void HandleMouseClick()
      {
         var currentPoint = this.m_MouseMovePoint;

         if (null == currentPoint)
         {
            return;
         }

         if (this.m_SplinePoints == null)
         {
            this.m_SplinePoints = new List<Point2D>() { currentPoint};
         }
         else
         {
            m_SplinePoints.Add(currentPoint);

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint;
         }
      }

      private Point2D m_MouseMovePoint;
      private List<Point2D> m_SplinePoints;
   }
}
