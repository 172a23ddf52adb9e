/*
 * Lets the user draw one line from a picked point tangent to a chosen circle. Mouse moves, preview
 * updates and typed coordinates keep the latest cursor position. A left click, an added point or a
 * console point turns that position into a global root point, switches snapping off and starts a
 * one-step selection of a circle. When that step finishes, up to four tangent lines from the root
 * are computed. The one with an end nearest the spot where the circle was picked is added to the
 * active draft, and the command is accepted. Until then, the overlay draws a rubber line from the
 * root point to the cursor.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Draft2D
{
  public class CreateLineTangent2CircleFromPoint : AGeometry2DCommand
  {
    /// <summary>
    /// Latest cursor position in draft-plane coordinates. Cancel sets it to null, which makes
    /// clicks and overlay drawing do nothing until the mouse moves again.
    /// </summary>
    private Point2D m_MouseMovePoint;
    private devDept.Eyeshot.Entities.Circle m_CircleA;
    private Point2D m_SelectionPointCircleA;
    /// <summary>
    /// Global start point for the tangent lines, set on each click. While it is null, finishing a
    /// circle selection computes nothing.
    /// </summary>
    Point3D m_RootPoint;
    /// <summary>
    /// Screen pixel of the cursor, used only to place the selection mark in the overlay.
    /// </summary>
    System.Drawing.Point m_MouseLocation;

    public CreateLineTangent2CircleFromPoint()
        : base(true, true, false,
        typeof(CreateLineTangent2CircleFromPoint).Name, typeof(CreateLineTangent2CircleFromPoint).FullName, typeof(CreateLineTangent2CircleFromPoint).Name)
    {

      UIProvider = new UserControlCreateGeometry2DCommand()
      {
        Command = this,
        ContextFormType = typeof(frmContextMenuGeometry2D),
        UseContextForm = true
      };
      this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>() {
                new EntityByTypeSelection(typeof(devDept.Eyeshot.Entities.Circle),SelectionModes.Single,
                selectionFilterType.Standard,Resources.Resources.sSelectCircleOrArc)
            });
      this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
    }

    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
    {
      devDept.Eyeshot.Entities.Circle c = (e.Step.Selection[0]).Item as devDept.Eyeshot.Entities.Circle;
      m_CircleA = c;
      // The cursor position at the moment the circle is picked decides which tangent solution is
      // kept.
      m_SelectionPointCircleA = m_MouseMovePoint;

      if (m_RootPoint != null)
      {
        Stopwatch sw = new Stopwatch();
        sw.Start();
        try
        {
          // Room for up to four candidates. Slots may stay null and are skipped below.
          Line[] lines = new Line[4];
          int count = Utility.GetLinesTangentToCircleFromPoint(m_CircleA, m_RootPoint, ref lines);
          if (count == 0)
          {
            XtraMessageBox.Show(Resources.Resources.sNoValidTangentSolutionFound,
              Resources.Resources.sAppTitle,
              MessageBoxButtons.YesNoCancel,
              MessageBoxIcon.Exclamation
          );
            Cancel(false);
          }

          Point3D selEnd = Document.ActiveDraft.ToGlobalPoint(m_SelectionPointCircleA);

          // For each line, take the distance from the pick point to whichever end is nearer, then
          // keep the line with the smallest such distance. Example: line A has ends 1 and 5 away,
          // so it scores 1; line B has ends 3 and 2 away, so it scores 2; A is kept.
          double min = double.MaxValue;
          Line retLine = null;
          foreach (Line l in lines)
          {
            if (l != null)
            {
              if (l.StartPoint.DistanceTo(selEnd) < l.EndPoint.DistanceTo(selEnd))
              {
                if (min > l.StartPoint.DistanceTo(selEnd))
                {
                  min = l.StartPoint.DistanceTo(selEnd);
                  retLine = l;
                }
              }
              else
              {
                if (min > l.EndPoint.DistanceTo(selEnd))
                {
                  min = l.EndPoint.DistanceTo(selEnd);
                  retLine = l;
                }
              }
            }
          }

          if (retLine != null)
          {
            // Adding the result and accepting ends the command after a single line.
            Document.ActiveDraft.AddEntityAsOperationResult(retLine);
            Accept();
          }
        }
        catch
        {
        }
        finally
        {
          sw.Stop();
        }
      }
    }


    protected void HandleMouseClick()
    {
      if (m_MouseMovePoint == null)
        return;

      // Stored in global coordinates so it matches the tangent utility's input and the global pick
      // point compared later.
      m_RootPoint = Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint);

      Viewport.SnappingMgr.Mode = SnapModes.None;
      this.SelectionSequence.Start();
    }
    #region AGeometryCommand Implementation
    public override void AddPoint(double x, double y)
    {
      m_MouseMovePoint = new Point2D(x, y);

      HandleMouseClick();
      Viewport.Invalidate();
    }
    /// <summary>
    /// Parses the text as a 2D coordinate. On failure it logs and returns false with no state
    /// change. On success it acts exactly like a click at that point.
    /// </summary>
    public override bool ExecuteConsoleCommand(string command, StringWriter log)
    {
      if (!StringConversion.ToCoords2D(command, out double x, out double y))
      {
        log.WriteLine("Invalid console command.");
        return false;
      }
      m_MouseMovePoint = new Point2D(x, y);

      HandleMouseClick();
      Viewport.Invalidate();
      log.WriteLine("Point ({0:F3}, {1:F3}) added.", x, y);
      return true;
    }
    protected override void OnAccept(ref bool veto)
    {
      if (m_CircleA == null)
        return;

      Viewport.RootBlock.Entities.Regen();
    }

    /// <summary>
    /// Clearing the circle and cursor stops overlay drawing. Cancelling the selection sequence ends
    /// any pending circle pick.
    /// </summary>
    protected override void OnCancel(ref bool veto)
    {
      this.m_CircleA = null;
      this.m_MouseMovePoint = null;
      this.SelectionSequence.Cancel();
    }
    /// <summary>
    /// Draws only once both a cursor position and a root point exist. The mark sits at the raw
    /// pixel, while the line ends are converted from world to screen coordinates.
    /// </summary>
    protected override void OnDrawOverlay(DrawOverlayEventArgs e)
    {
      if (m_MouseMovePoint == null)
        return;
      if (m_RootPoint == null)
        return;

      DrawSelectionMark(e.Params.RenderContext, m_MouseLocation);

      Point3D sp = Viewport.WorldToScreen(Document.ActiveDraft.ToGlobalPoint((Point2D)m_RootPoint));
      Point3D ep = Viewport.WorldToScreen(Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint));
      e.Params.RenderContext.DrawLine(sp, ep);
    }
    public override void UpdatePreviewCoordinates(double x, double y)
    {
      m_MouseMovePoint = new Point2D(x, y);
      Viewport.Invalidate();
    }
    /// <summary>
    /// Only left clicks set the root point. Other buttons are ignored.
    /// </summary>
    protected override void OnMouseClick(MouseEventArgs e)
    {
      if (e.Button != System.Windows.Forms.MouseButtons.Left)
        return;

      HandleMouseClick();
    }
    protected override void OnMouseMove(MouseEventArgs e)
    {
      m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
      m_MouseLocation = e.Location;
    }

    /// <summary>
    /// The command cannot run without a visible viewport. Otherwise it only prompts for the point,
    /// and circle selection starts later on the first click.
    /// </summary>
    protected override void OnStart()
    {

      if (Viewport == null || !Viewport.Visible)
      {
        Cancel(false);
        return;
      }
      LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint;

    }
    public override CommandUIControl UIProvider { get; protected set; }
    #endregion
  }
}
