/*
 * Collects the inputs for splitting faces with curves: first a profile of curves or non-Brep
 * edges, then a face of a body. Accepting the profile step rebuilds the definition's split profile
 * from the picked items, and face selection changes update the target body. When editing, OnStart
 * restores both selections from the definition and throws on profile components that are neither
 * 2D nor 3D sketch curves. OnAccept commits any step in progress, refuses to finish while the
 * profile is empty or no body is set, and otherwise stores the picked face IDs and cleans up.
 */
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Brep;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
  public class BrepSplitFaceByCurveCommand : AModelFeatureCommand<BrepSplitFaceByCurveFeature, BrepSplitFaceByCurveDefinition>
  {
    #region Fields

    /// <summary>
    /// Step 0 of the sequence; its flags extend picks to connected curves, and its accept handler
    /// is where the definition's profile is rebuilt.
    /// </summary>
    private CurveSelectionStep m_SplitProfileSelection;
    private ASelectionStep m_FaceSelectionStep;

    #endregion // Fields

    #region Constructor

    public BrepSplitFaceByCurveCommand() : this(null) { }
    public BrepSplitFaceByCurveCommand(object feature) : base(feature, "Delete bodies", typeof(BrepSplitFaceByCurveCommand).FullName, "Select bodies")
    {
      // Create UI.
      UIProvider = new UserControlBaseUICommand
      {
        Command = this,
        ContextFormType = typeof(frmCAD3DCommandDefault),
        UseContextForm = true,
        UseCommandSideControl = true,
        SideControlType = typeof(BrepSplitFaceByCurveSC)
      };

      m_SplitProfileSelection = new CurveSelectionStep(SelectionFilterTypes.Curve | SelectionFilterTypes.NonBrepEdge, Resources.Resources.sSelectProfile, 0)
      {
        SelectConnectedOnlyInAlternateSelection = true,
        SelectConnectedCurves = true
      };
      m_SplitProfileSelection.OnAccept += M_StartProfileSelection_OnAccept;

      m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Single, filter: SelectionFilterTypes.Face, Resources.Resources.sSelectFaces);
      m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
      m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

      // Order matters: OnAccept and OnStart refer to the profile as SelectionSequence[0] and to
      // the faces as SelectionSequence[1].
      SelectionSequence = new SelectionSequence(m_SplitProfileSelection, m_FaceSelectionStep);
    }

    #endregion // Constructor

    #region Properties

    public override CommandUIControl UIProvider { get; protected set; }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Clears the preview and the viewport selection and switches picking off; shared by accept and
    /// cancel.
    /// </summary>
    private void Cleanup()
    {
      ClearPreview();

      Viewport.SelectionMgr.ClearSelection();
      Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto)
    {
      // The step is committed without a veto, so the same accept goes on to the checks below and
      // can finish the command.
      if (SelectionSequence.State == InteractionStates.Selecting)
      {
        SelectionSequence.CurrentStep.Accept();
      }

      // Update target body based on the face selection.
      UpdateTargetBody();

      // Vetoes without cleanup when the profile step is empty or no face yielded a body, so the
      // command stays open for more picking.
      if (SelectionSequence[0].Selection.Count == 0 || Definition.TargetBody.Body == null)
      {
        veto = true;
        return;
      }

      // Update the definition with the face IDs selected by the user.
      Definition.FaceIDs.SetData(SelectionSequence[1].Selection.OfType<SelectedFace>().Select(sf => sf.GetFace().FaceData.ToString()));

      // Cleanup
      Cleanup();

      // Finalize accept.
      base.OnAccept(ref veto);
    }

    protected override void OnCancel(ref bool veto)
    {
      // Cleanup
      Cleanup();
    }

    protected override void OnStart()
    {
      // OnStart may be called at the dev's discretion, often because an asynchronous UI component has completed.
      if (Viewport == null || !Viewport.Visible)
      {
        Cancel(false);
        return;
      }

      PrepareFeature("BrepSplitFaceByCurve");

      // Update selection based on selection step
      if (Definition.SplitProfile.Count() > 0)
      {
        // Only sketch curves are supported for editing feature parametrically.
        foreach (var component in Definition.SplitProfile)
        {
          // A 2D sketch curve is found by its ID and selected by its index in the sketch entity's
          // CurveList.
          if (component is Sketch2DCurveComponent sketch2DCurveComponent)
          {
            Sketch sketch = sketch2DCurveComponent.Feature;
            var curve = sketch.CurveByID(sketch2DCurveComponent.CurveID);
            int curveIndex = sketch.SketchEntity.CurveList.IndexOf(curve);
            m_SplitProfileSelection.Add(new SelectedSketchCurve(null, sketch.SketchEntity, curveIndex));
          }
          else if (component is Sketch3DCurveComponent sketch3DCurveComponent)
          {
            // A 3D sketch curve is selected as the curve entity itself rather than by index.
            Entity sketchEnt = sketch3DCurveComponent.Feature.CurveByID(sketch3DCurveComponent.CurveID) as Entity;
            m_SplitProfileSelection.Selection.Add(new SelectedItem(sketchEnt));
          }
          else
          {
            // Any other component type stops the command start with an exception.
            throw new Exception("Unsupported profile component type: " + component.GetType().Name);
          }
        }
      }

      // Add the faces to the face selection step if any are selected.
      if (Definition.TargetBody.Body != null)
      {
        // Faces are looked up by the stored IDs on the body's Brep, and each one is selected by
        // its position in brep.Faces with shell index 0.
        BrepWithIDs brep = Model.GetBrep(Definition.TargetBody.Body);
        var faces = brep.FacesByIds(Definition.FaceIDs);
        SelectionSequence[1].Selection.AddRange(faces.Select(f => new SelectedFace(new Stack<BlockReference>(), brep, (brep).Faces.IndexOf(bf => bf == f)) { ShellIndex = 0, }));
      }

      // If no selections were made for a step, start the selection sequence.
      if (m_FaceSelectionStep.Selection.Count == 0)
      {
        // Only an empty face step starts interactive picking; if faces were restored, the sequence
        // is not started even when the profile is empty.
        SelectionSequence.Start();
      }
    }

    /// <summary>
    /// Rebuilds the profile from scratch on every accept of the profile step. An item in a 3D
    /// sketch becomes a 3D component keyed by its entity's EntityData string; otherwise an item in
    /// a 2D sketch becomes a 2D component; items in neither are dropped. The 3D check runs first,
    /// so an item found in both is stored as 3D.
    /// </summary>
    private void M_StartProfileSelection_OnAccept(object sender, EventArgs e)
    {
      Definition.SplitProfile.Data.Clear();
      foreach (SelectedItem item in m_SplitProfileSelection.Selection)
      {
        Entity ent = item.Item as Entity;
        Sketch3D sketch3D = Model.GetSketch3D(item);
        if (sketch3D != null)
        {
          Definition.SplitProfile.Data.Add(new Sketch3DCurveComponent() { Feature = sketch3D, CurveID = ent.EntityData as string });
          continue;
        }

        Sketch sketch = Model.GetSketch(item);
        if (sketch != null)
        {
          Definition.SplitProfile.Data.Add(new Sketch2DCurveComponent(Model, (SelectedSketchCurve)item));
        }
      }
    }

    private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
    {
    }

    private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Update target body based on selection
      UpdateTargetBody();
    }

    /// <summary>
    /// An empty face selection clears the body; otherwise the body of the first selected face is
    /// used, and this is the value OnAccept checks before finishing.
    /// </summary>
    private void UpdateTargetBody()
    {
      if (m_FaceSelectionStep.Selection.Count == 0)
      {
        Definition.TargetBody.Body = null;
        return;
      }

      Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
    }

    #endregion // Methods
  }
}
