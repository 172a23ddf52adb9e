/*
 * Creates a workpoint where the line through a straight edge meets the plane of a planar face. The
 * constructor builds a two-step selection sequence, face first and then edge, and hooks a
 * validation handler and a step-finish handler to it; OnStart starts that sequence only when a
 * visible viewport exists. Validation rejects anything but planar faces in step 0 and anything but
 * linear edges in step 1, which lets the step-finish handler cast the picks without further
 * checks. The plane stored when the face step finishes is read again when the edge step finishes,
 * so the steps must run in that order.
 */
using MiteVex.LaserTools.UserControls.ContextMenus;
  using System.IO;
  using System.Windows.Forms;
  using devDept.Geometry;
  using devDept.Eyeshot;
  using devDept.Eyeshot.Control;
  using devDept.Eyeshot.Entities;
  using static devDept.Eyeshot.Entities.Brep;
  using MiteVex.LaserTools.AppCore;
  using MiteVex.LaserTools.Commands;
  using MiteVex.LaserTools.Core;
  using MiteVex.LaserTools.Core.Geometry;
  using MiteVex.LaserTools.Core.UI;
  using MiteVex.LaserTools.Core.Commands;
  using MiteVex.LaserTools.Core.Selection;
  using MiteVex.LaserTools.Core.UI.CommandUI;
  using MiteVex.LaserTools.Core.Util;
  using MiteVex.LaserTools.Resources;
  using MiteVex.LaserTools.UserControls.ContextMenus;

  namespace MiteVex.LaserTools.Commands.Workpoint;

  public class CreateWorkpointByPlaneLineIntersection : AGeometry3DCommand
  {
      #region Private Members

      private SelectedFace m_SelectedFace = null;
      private SelectedEdge m_SelectedEdge = null;
      /// <summary>
      /// Plane surface of the picked face, set in step 0 and used in step 1 for the intersection.
      /// </summary>
      private PlanarSurf m_PlanarSurf = null;
      #endregion // Private Members



      #region Constructor

      public CreateWorkpointByPlaneLineIntersection()
          : base(false, true, false, Resources.Resources.sWorkpointByPlaneAndLine, typeof(CreateWorkpointByPlaneLineIntersection).FullName, null, string.Empty)
      {
          UIProvider = new UserControlCreateGeometry3DCommand { Command = this, ContextFormType = typeof(frmContextMenuGeometry3D), UseContextForm = true };

          // Each step takes exactly one item, so the handlers only ever read Selection[0].
          SelectionSequence = new SelectionSequence(new ASelectionStep[]
          {
              new AnyEntitySelection(SelectionModes.SingleSelection, selectionFilterType.Face, Resources.Resources.sSelectPlanarFace, 1),
              new AnyEntitySelection(SelectionModes.SingleSelection, selectionFilterType.Edge, Resources.Resources.sSelectLinearEdge, 1)
          });

          SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
          SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
      }
      #endregion // Constructor

      #region Private Members

      private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
      {
          // The index names the step that just finished: 0 for the face and 1 for the edge.
          switch (SelectionSequence.CurrentStepIndex)
          {
              

              // Picking Face
              case 0:
                  m_SelectedFace = e.Step.Selection[0] as SelectedFace;
                  if (m_SelectedFace != null)
                  {
                      Face face = m_SelectedFace.GetFace();
                      // Validation has already vetoed non-planar faces, so this cast yields the
                      // plane surface of the face.
                      m_PlanarSurf = face.Surface as PlanarSurf;
                  }
                  break;

              // Picking Edge
              case 1:
                  {
                      m_SelectedEdge = e.Step.Selection[0] as SelectedEdge;
                      var edge = m_SelectedEdge.GetEdge();
                      

                      // Only the curve's start and end points are passed, which is enough because
                      // validation admits only edges whose curve is a line. For example, an edge
                      // from (0,0,-5) to (0,0,5) against the plane z = 0 gives (0,0,0).
                      devDept.Geometry.Utility.LinePlaneIntersection(edge.Curve.StartPoint, edge.Curve.EndPoint, m_PlanarSurf.Plane.Equation, out var pi);
                      // The workpoint is added only when a point comes back, so an edge whose line
                      // finds no crossing with the plane creates nothing.
                      if (pi != null)
                      {
                          // The point is drawn at the size set in the display settings.
                          var point = new Point(pi, LaserToolsApp.Instance.Settings.DisplaySettings.PointSize);

                          Viewport.Entities.Add(point);
                          Viewport.Invalidate();
                      }
                  }    
                  break;
          }
      }

      private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
      {
          switch (SelectionSequence.CurrentStepIndex)
          {
              // Picking Face
              case 0:
                  {
                      foreach (SelectedItem item in e.Items)
                      {

                          if (item is SelectedFace selectedFace)
                          {
                              var face = selectedFace.GetFace();
                              // An exact type match is required, so only surfaces whose runtime
                              // type is PlanarSurf pass.
                              if (face.Surface.GetType() != typeof(PlanarSurf))
                              {
                                  e.VetoItems.Add(item);
                              }
                          }
                          else
                          {
                              // Items that are not faces are vetoed as well, so only faces can
                              // fill the first step.
                              e.VetoItems.Add(item);
                          }
                      }
                  }
                  break;

              // Picking Edge
              case 1:
                  {
                      foreach (SelectedItem item in e.Items)
                      {

                          if (item is SelectedEdge selectedEdge)
                          {
                              var edge = selectedEdge.GetEdge();
                              // Curves that are not straight lines are rejected so the two-point
                              // intersection in the step-finish handler stays valid.
                              if (!devDept.Geometry.Utility.IsLine(edge.Curve))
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
                  break;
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
          // All further work happens in the selection handlers, so mouse and overlay overrides
          // stay empty.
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
