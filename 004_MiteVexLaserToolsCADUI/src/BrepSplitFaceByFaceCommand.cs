/*
 * Fills the two face lists of the split definition from a two-step face selection and shows each
 * list in its own translucent highlight. Each step's accept handler copies its selection into the
 * highlight set and into the definition. The pre-selection handlers strip candidates that are
 * already held by the other step. OnStart creates the highlights and prepares the feature, then
 * reloads stored face references into both steps. Selection is started only when one list is
 * empty, and OnAccept vetoes while either list is empty.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using Color = System.Drawing.Color;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI {
  /// <summary>
  /// Command that splits faces by other faces: step 0 collects the faces to split, step 1 the faces
  /// whose intersections with them give the cutting curves. Both sets are stored as face references
  /// on the feature definition and kept disjoint by the pre-selection handlers.
  /// </summary>
  public class BrepSplitFaceByFaceCommand : AModelFeatureCommand<BrepSplitFaceByFaceFeature, BrepSplitFaceByFaceDefinition> {
    /// <summary>
    /// Step 0 in the sequence; its faces go to Definition.Faces and decide the target body.
    /// </summary>
    private ASelectionStep m_FaceSelectionStep;

    /// <summary>
    /// Step 1 in the sequence; its faces go to Definition.SplitFaces.
    /// </summary>
    private ASelectionStep m_SplitFaceSelectionStep;

    /// <summary>
    /// Created in OnStart, so it is null before then; Cleanup guards for that.
    /// </summary>
    private HighlightSet m_HighlightFaces;

    private HighlightSet m_HighlightSplitFaces;

    public override CommandUIControl UIProvider { get; protected set; }

    public BrepSplitFaceByFaceCommand() : this(null) {
    }

    public BrepSplitFaceByFaceCommand(object feature) : base(feature, Resources.Resources.sSplitSurfSurf, typeof(BrepSplitFaceByFaceCommand).FullName, string.Empty) {
      UIProvider = new UserControlBaseUICommand {
        Command = this,
        ContextFormType = typeof(frmCAD3DCommandDefault),
        UseContextForm = true,
        UseCommandSideControl = true,
        SideControlType = typeof(BrepSplitFaceByFaceSC)
      };

      // Both steps use the same filter and prompt and differ only in the handlers attached to
      // them.
      m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Boundary, SelectionFilterTypes.Face, Resources.Resources.sSelectFaces);
      m_FaceSelectionStep.OnAccept += M_FaceSelectionStep_OnAccept;
      m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;

      m_SplitFaceSelectionStep = new AnyEntitySelection(SelectionModes.Boundary, SelectionFilterTypes.Face, Resources.Resources.sSelectFaces);
      m_SplitFaceSelectionStep.OnAccept += M_SplitFaceSelectionStep_OnAccept;
      m_SplitFaceSelectionStep.OnPreSelection += M_SplitFaceSelectionStep_OnPreSelection;

      // The array order fixes the indices 0 and 1 that the handlers and OnStart use with
      // SelectionSequence[].
      SelectionSequence = new SelectionSequence([m_FaceSelectionStep, m_SplitFaceSelectionStep]);
    }

    /// <summary>
    /// An empty selection returns at once and leaves the earlier highlight and definition data as
    /// they were.
    /// </summary>
    private void M_FaceSelectionStep_OnAccept(object sender, EventArgs e) {
      if (SelectionSequence[0].Selection.Count < 1)
        return;

      // Clearing first makes the highlight match the current selection instead of growing with
      // each accept.
      m_HighlightFaces.Clear(true);
      m_HighlightFaces.Add(SelectionSequence[0].Selection, false, true);

      // OfType keeps only SelectedFace items; SetData replaces the stored list.
      Definition.Faces.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => new FaceReferenceComponent(Model, sf)));
      // The split faces' body takes the result.
      Definition.TargetBody.Body = Model.GetBody(SelectionSequence[0].Selection.First());

      // Regen followed by Invalidate redraws the viewport so the new highlight is shown.
      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    /// <summary>
    /// Mirrors the first handler for step 1 but leaves the target body unchanged.
    /// </summary>
    private void M_SplitFaceSelectionStep_OnAccept(object sender, EventArgs e) {
      if (SelectionSequence[1].Selection.Count < 1)
        return;

      m_HighlightSplitFaces.Clear(true);
      m_HighlightSplitFaces.Add(SelectionSequence[1].Selection, false, true);

      Definition.SplitFaces.SetData(SelectionSequence[1].Selection.OfType<SelectedFace>().Select(sf => new FaceReferenceComponent(Model, sf)));

      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e) {
      // The loop runs backwards so RemoveAt does not shift items that are still to be checked;
      // with added [a, b, c] and b held by step 1, c is kept at i=2, b is removed at i=1, and a is
      // checked at i=0.
      for (var i = e.AddedItems.Count - 1; i >= 0; i--) {
        if (m_SplitFaceSelectionStep.Selection.Contains(e.AddedItems[i]))
          e.AddedItems.RemoveAt(i);
      }
    }

    /// <summary>
    /// Same backward filtering against step 0's selection.
    /// </summary>
    private void M_SplitFaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e) {
      for (var i = e.AddedItems.Count - 1; i >= 0; i--) {
        if (m_FaceSelectionStep.Selection.Contains(e.AddedItems[i]))
          e.AddedItems.RemoveAt(i);
      }
    }

    private void Cleanup() {
      // Null-conditional because the highlight sets exist only after OnStart has created them.
      m_HighlightFaces?.Clear(true);
      m_HighlightSplitFaces?.Clear(true);

      ClearPreview();

      Viewport.SelectionMgr.ClearSelection(false, true);
      Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto) {
      // The step that is still running is accepted before the face lists are checked.
      if (SelectionSequence.State == InteractionStates.Running)
        SelectionSequence.CurrentStep.Accept();

      // Both face sets are needed; the command stays open until they are given.
      if (Definition.Faces.Data.Count == 0 || Definition.SplitFaces.Data.Count == 0) {
        // The veto returns before Cleanup and the base accept, so the selections and highlights
        // stay in place for the user to finish.
        veto = true;
        return;
      }

      Cleanup();

      base.OnAccept(ref veto);
    }

    protected override void OnCancel(ref bool veto) {
      Cleanup();
    }

    protected override void OnStart() {
      if (Viewport == null || !Viewport.Visible) {
        Cancel(false);
        return;
      }

      // Alpha 80 of 255 makes the highlight translucent; the two sets use different post-selection
      // colors.
      m_HighlightFaces = new HighlightSet(Viewport) {
        Color = Color.FromArgb(80, App.Settings.SelectionSettings.PostSelectionColor1)
      };

      m_HighlightSplitFaces = new HighlightSet(Viewport) {
        Color = Color.FromArgb(80, App.Settings.SelectionSettings.PostSelectionColor2)
      };

      // Definition is read only after this call.
      PrepareFeature("BrepSplitFaceByFace");

      // The viewport is assigned before the stored faces are loaded and before selection can
      // start.
      SelectionSequence.Viewport = Viewport;

      SelectionSequence[0].Selection.AddRange(StoredFaces(Definition.Faces));
      SelectionSequence[1].Selection.AddRange(StoredFaces(Definition.SplitFaces));

      // When both stored lists are non-empty the sequence is not started, so the command opens
      // with the earlier faces already selected.
      if (Definition.Faces.Data.Count == 0 || Definition.SplitFaces.Data.Count == 0)
        SelectionSequence.Start();
    }

    /// <summary>
    /// Rebuilds the selection of stored face references by the face's index in its body; shell
    /// index is fixed at 0.
    /// </summary>
    private List<SelectedItem> StoredFaces(ObservableFaceCollectionComponent faces) {
      // Each stored reference is resolved to its brep through Model.GetBrep, then to its face
      // through FaceById; that face's position in body.Faces becomes the index for SelectedFace,
      // built with an empty block-reference stack.
      var arr = new List<SelectedItem>();
      foreach (var fr in faces) {
        var body = Model.GetBrep(fr.Body);
        var face = body.FaceById(fr.FaceID);
        arr.Add(new SelectedFace(new Stack<BlockReference>(), body, Array.IndexOf(body.Faces, face)) { ShellIndex = 0 });
      }
      return arr;
    }
  }
}
