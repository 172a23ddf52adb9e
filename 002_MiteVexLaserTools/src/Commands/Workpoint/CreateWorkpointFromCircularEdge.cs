/*
 * Creates a workpoint from a circular edge, normally at the center of its circle. A one-step
 * selection sequence takes a single edge, and the validation handler rejects anything that is not
 * an edge whose curve CurveUtil.IsCircular accepts. When that step finishes, the handler checks
 * whether the alternate-selection modifier key is held; with the key held, an arc that is not a
 * half circle gives the point where the tangents at its two ends cross instead of its center. The
 * resulting point is added to the viewport entities. Mouse, overlay and console overrides do
 * nothing.
 */
using MiteVex.LaserTools.UserControls.ContextMenus;
  using System.IO;
  using System.Windows.Forms;
  using devDept.Geometry;
  using devDept.Eyeshot;
  using devDept.Eyeshot.Control;
  using devDept.Eyeshot.Entities;
  using static devDept.Eyeshot.Entities.Brep;
  using devDept.Graphics;
  using MiteVex.LaserTools.AppCore;
  using MiteVex.LaserTools.Commands;
  using MiteVex.LaserTools.Core;
  using MiteVex.LaserTools.Core.Commands;
  using MiteVex.LaserTools.Core.Geometry;
  using MiteVex.LaserTools.Core.Selection;
  using MiteVex.LaserTools.Core.UI;
  using MiteVex.LaserTools.Core.UI.CommandUI;
  using MiteVex.LaserTools.Core.Util;
  using MiteVex.LaserTools.Resources;
  using MiteVex.LaserTools.UserControls.ContextMenus;

  namespace MiteVex.LaserTools.Commands.Workpoint;

  public class CreateWorkpointFromCircularEdge : AGeometry3DCommand
  {
      #region Private Members

      private SelectedEdge m_SelectedEdge = null;
      #endregion // Private Members



      #region Constructor

      public CreateWorkpointFromCircularEdge()
          : base(false, true, false, Resources.Resources.sWorkpointCircularEdgeCenter, typeof(CreateWorkpointFromCircularEdge).FullName, null, Resources.Resources.sWorkpointCircularEdgeCenter)
      {
          UIProvider = new UserControlCreateGeometry3DCommand { Command = this, ContextFormType = typeof(frmContextMenuGeometry3D), UseContextForm = true };

          // A single step that takes one edge.
          SelectionSequence = new SelectionSequence(new ASelectionStep[]
          {
              new AnyEntitySelection(SelectionModes.SingleSelection, selectionFilterType.Edge, Resources.Resources.sSelectPlanarFace, 1)
          });

          SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
          SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
      }
      #endregion // Constructor

      #region Private Members

      private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
      {
          // Set Modifier Key For Alternating Selection
          bool modifierKeyPressed = Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);

          // Picking Edge
          if (SelectionSequence.CurrentStepIndex == 0)
          { 
              m_SelectedEdge = e.Step.Selection[0] as SelectedEdge;  
              var edge = m_SelectedEdge.GetEdge();
              
              // The return value is not checked because validation has already rejected edges that
              // are not circular.
              CurveUtil.IsCircular(edge.Curve, out var circle);
              Point3D centerPnt = null;

              // A half circle is excluded because its end tangents are parallel and never cross.
              // Full circles and non-Arc curves go to the center branch below.
              if (modifierKeyPressed
                  && circle is Arc arc
                  && (arc.AngleInDegrees < 179.99 || arc.AngleInDegrees > 180.01))
              {
                  // The tangents are intersected in the arc's own plane coordinates, so both are
                  // reduced to two-dimensional lines before being mapped back to world space.
                  var arcFrame = new Frame(arc.Plane.Origin, arc.Plane.AxisX, arc.Plane.AxisY);
                  var localStart = arcFrame.ToLocalPoint(arc.StartPoint);
                  var localEnd = arcFrame.ToLocalPoint(arc.EndPoint);

                  var localVec0 = arcFrame.ToLocalVector(arc.StartTangent);
                  var localVec1 = arcFrame.ToLocalVector(arc.EndTangent);

                  // Each tangent is stretched 9999 units to both sides of its end point, so the
                  // crossing is found as long as it lies within that reach.
                  var line0 = new Line(new Segment2D(localStart - localVec0 * 9999, localStart + localVec0 * 9999));
                  var line1 = new Line(new Segment2D(localEnd - localVec1 * 9999, localEnd + localVec1 * 9999));

                  var intersect_pnts = line0.IntersectWith(line1, 0, true);
                  // Exactly one crossing is required. For a 90° arc of radius 10 centered at the
                  // origin from (10,0) to (0,10), the tangents x = 10 and y = 10 meet at (10,10).
                  // If no single crossing is found, centerPnt stays null and no point is created.
                  if (intersect_pnts.Length == 1)
                  {
                      centerPnt = arcFrame.ToGlobalPoint(intersect_pnts[0]);
                  }
              }
              else
              {
                  // Without the modifier key, or for a half circle, the workpoint is the circle's
                  // center.
                  centerPnt = circle.Center;
              }

              if (centerPnt != null)
              {
                  var point = new Point(centerPnt, LaserToolsApp.Instance.Settings.DisplaySettings.PointSize);

                  Viewport.Entities.Add(point);
                  Viewport.Invalidate();
              }
          }
      }

      private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
      {
          // Picking Edge
          if (SelectionSequence.CurrentStepIndex == 0)
          {
              foreach (SelectedItem item in e.Items)
              {
                  
                  if (item is SelectedEdge selectedEdge)
                  {
                      // Edges whose curve is not circular are vetoed, which is what lets the
                      // step-finish handler read a center without checking.
                      if (!CurveUtil.IsCircular(selectedEdge.GetEdge().Curve, out var circle))
                      {
                          e.VetoItems.Add(item);
                      }
                  }
                  else
                  {
                      e.VetoItems.Add(item);
                  }
              }

          }
      }

      #endregion // Private Members

      #region Public Members

      public override CommandUIControl UIProvider { get; protected set; }

      public override bool ExecuteConsoleCommand(string command, StringWriter log)
      {
          // Console input is ignored and always reported as handled.
          return true;
      }

      public override void Add3DPoint(double x, double y, double z)
      {
          // This command does not implement selection via command return value.
      }

      protected override void OnStart()
      {
          if (Viewport == null || !Viewport.Visible)
          {
              Cancel(false);
              return;
          }
          this.SelectionSequence.Start();


      }

      // The command is canceled. 
      protected override void OnCancel(ref bool veto)
      {
      }
      protected override void OnDrawOverlay(DrawOverlayEventArgs e)
      {
      }

      protected override void OnMouseMove(MouseEventArgs args)
      {
          
      }
      protected override void OnMouseClick(MouseEventArgs e)
      {
          
      }
      #endregion // Public Members
  }
