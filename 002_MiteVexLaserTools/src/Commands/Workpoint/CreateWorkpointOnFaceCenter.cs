/*
 * Creates a workpoint at the area centroid of a picked face. A one-step selection sequence takes a
 * single face, with no validation handler, and its step-finish handler does all the work. If the
 * face has no parametric surface, the owning Brep is rebuilt first. A copy of the first parametric
 * surface is then tessellated and its area computation supplies the point. The point is added to
 * the viewport entities, and the mouse, overlay and console overrides do nothing.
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
  using MiteVex.LaserTools.Core.UI;
  using MiteVex.LaserTools.Core.Commands;
  using MiteVex.LaserTools.Core.Selection;
  using MiteVex.LaserTools.Core.UI.CommandUI;
  using MiteVex.LaserTools.Core.Util;
  using MiteVex.LaserTools.Resources;
  using MiteVex.LaserTools.UserControls.ContextMenus;

  namespace MiteVex.LaserTools.Commands.Workpoint;

  public class CreateWorkpointOnFaceCenter : AGeometry3DCommand
  {
      #region Private Members

      private SelectedFace m_SelectedFace = null;
      #endregion // Private Members



      #region Constructor

      public CreateWorkpointOnFaceCenter()
          : base(false, true, false, Resources.Resources.sWorkpointCircularEdgeCenter, typeof(CreateWorkpointOnFaceCenter).FullName, null, Resources.Resources.sWorkpointCircularEdgeCenter)
      {
          UIProvider = new UserControlCreateGeometry3DCommand { Command = this, ContextFormType = typeof(frmContextMenuGeometry3D), UseContextForm = true };

          // A single step that takes one face, so Selection[0] is the only item the handler reads.
          SelectionSequence = new SelectionSequence(new ASelectionStep[]
          {
              new AnyEntitySelection(SelectionModes.SingleSelection, selectionFilterType.Face, Resources.Resources.sSelectFace, 1)
          });

          SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
      }



      #endregion // Constructor

      #region Public Members

      public override CommandUIControl UIProvider { get; protected set; }

      public override void Add3DPoint(double x, double y, double z)
      {
          // This command does not implement selection via command return value.
      }

      public override bool ExecuteConsoleCommand(string command, StringWriter log)
      {
          return true;
      }
      #endregion // Public Members

      #region Protected Members

      private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
      {
          // Set Modifier Key For Alternating Selection
          bool modifierKeyPressed = Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);

          switch (SelectionSequence.CurrentStepIndex)
          {
              // Picking Face
              case 0:
                  // An empty selection creates nothing.
                  if (e.Step.Selection.Count > 0)
                  {
                      m_SelectedFace = e.Step.Selection[0] as SelectedFace;
                      var face = m_SelectedFace.GetFace();

                      // Faces without parametric data need their Brep rebuilt before the surface
                      // can be read.
                      if (face.Parametric == null)
                      {
                          // When the picked item is not a Brep, there is nothing to rebuild, so
                          // the handler returns without adding a point.
                          if (!(((SelectedItemBase)e.Step.Selection[0]).Item is Brep brep))
                          {
                              return;
                          }

                          brep.Rebuild(0, false);
                      }

                      // Only the first parametric surface is used. Cloning it means the
                      // regeneration below works on a copy rather than on the face's own surface.
                      Surface surface = face.Parametric[0].Clone() as Surface;
                      // The copy is tessellated with a tolerance of 0.01, and the area and
                      // centroid are computed from that mesh.
                      surface.Regen(0.01);
                      Point3D pnt = null;
                      // The returned area is discarded; only the out centroid is kept as the
                      // workpoint location.
                      surface.GetArea(out pnt);

                      if (pnt != null)
                      {
                          var point = new Point(pnt, LaserToolsApp.Instance.Settings.DisplaySettings.PointSize);
                          // The point gets a line weight of 1 on top of the display-settings size.
                          point.LineWeight = 1;

                          Viewport.Entities.Add(point);
                          Viewport.Invalidate();
                      }
                  }
                  break;

          }
      }


      // The command is canceled. 
      protected override void OnCancel(ref bool veto)
      {
      }
      protected override void OnDrawOverlay(DrawOverlayEventArgs e)
      {
      }
      protected override void OnMouseClick(MouseEventArgs e)
      {

      }

      protected override void OnMouseMove(MouseEventArgs args)
      {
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
      #endregion // Protected Members
  }
