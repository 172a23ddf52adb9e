/*
 * Runs a single face-selection step for the untrim feature and keeps every picked face on one
 * body. Pre-selection drops faces that have no body, or whose body differs from the current target
 * or from other faces in the same batch. Every selection change re-derives the target body from
 * the first selected face. On accept, the running step is committed, the target refreshed, and
 * string IDs of the selected faces stored; with no faces or no target, the accept is vetoed. When
 * editing, saved IDs are turned back into selected faces without starting picking.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI {
  public class BrepUntrimFaceCommand : AModelFeatureCommand<BrepUntrimFaceFeature, BrepUntrimFaceDefinition> {
    private ASelectionStep m_FaceSelectionStep;

    public override CommandUIControl UIProvider { get; protected set; }

    public BrepUntrimFaceCommand() : this(null) {
    }

    public BrepUntrimFaceCommand(object feature) : base(feature, Resources.Resources.sUntrimFace, typeof(BrepUntrimFaceCommand).FullName, string.Empty) {
      UIProvider = new UserControlBaseUICommand {
        Command = this,
        ContextFormType = typeof(frmCAD3DCommandDefault),
        UseContextForm = true,
        UseCommandSideControl = true,
        SideControlType = typeof(BrepUntrimFaceSC)
      };

      m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Boundary, SelectionFilterTypes.FaceWithoutHoles, Resources.Resources.sSelectFaces);
      m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
      m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

      SelectionSequence = new SelectionSequence([m_FaceSelectionStep]);
    }

    private void Cleanup() {
      ClearPreview();

      Viewport.SelectionMgr.ClearSelection(false, true);
      Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto) {
      if (SelectionSequence.State == InteractionStates.Running)
        SelectionSequence.CurrentStep.Accept();

      UpdateTargetBody();

      // Vetoing returns before Cleanup, so the command stays open and the current selection is
      // kept.
      if (SelectionSequence[0].Selection.Count == 0 || Definition.TargetBody == null) {
        veto = true;
        return;
      }

      // Each face is stored as the string form of its FaceData, and OnStart later looks faces up
      // by these IDs.
      Definition.FaceIDs.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => BRepUtil.GetFace(sf).FaceData.ToString()));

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

      PrepareFeature(Resources.Resources.sUntrimFace);

      // Saved IDs mean an existing feature is being edited, so the faces are restored from
      // TargetBody instead of starting interactive picking.
      if (Definition.FaceIDs.Data.Count > 0) {

        var brep = Model.GetBrep((Body)Definition.TargetBody);

        var faces = brep.FacesByIds(Definition.FaceIDs);
        
        // IndexOf with a predicate gives the face's position in brep.Faces, which SelectedFace
        // uses to address the face.
        SelectionSequence[0].Selection.AddRange(faces.Select(f => new SelectedFace(new Stack<BlockReference>(), brep, brep.Faces.IndexOf(bf => bf == f)) { ShellIndex = 0}));
      }
      else
        SelectionSequence.Start();
    }

    private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e) {
      Body target = null;

      // The variable target holds the body of the first face kept in this batch. For a batch with
      // faces from bodies A, B, A, scanned from the end: the last A is kept and sets target to A,
      // B is removed, and the first A is kept.
      for (var i = e.AddedItems.Count - 1; i >= 0; i--) {
        var sf = e.AddedItems[i] as SelectedFace;

        var body = Model.GetBody(sf);

        if (body == null) {
          e.AddedItems.RemoveAt(i);
          continue;
        }

        // Once a target body exists, only faces of that body pass; this check runs before the
        // batch check.
        if (Definition.TargetBody.Body != null && body != Definition.TargetBody.Body)
          e.AddedItems.RemoveAt(i);
        else if (target != null && body != target)
          e.AddedItems.RemoveAt(i);
        else
          target = body;
      }
    }

    private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
      UpdateTargetBody();
    }

    private void UpdateTargetBody() {
      // The target follows the first selected face and becomes null when nothing is selected,
      // which makes OnAccept veto.
      if (m_FaceSelectionStep.Selection.Count == 0)
        Definition.TargetBody.Body = null;
      else
        Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
    }
  }
}
