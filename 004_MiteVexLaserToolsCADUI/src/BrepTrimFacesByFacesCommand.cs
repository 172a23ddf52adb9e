/*
 * Runs an interactive two-step face pick that fills the trim feature definition with two lists of
 * face references, F and G. Each step's accept handler shows its faces in a translucent highlight
 * and writes them into its own list. The pre-selection handlers drop any face already held by the
 * other step, so the two lists cannot share a face. OnStart creates the highlight sets and
 * prepares the feature. When editing, it also restores any saved references into the steps, and it
 * starts interactive picking only if a list is still empty. Accept and cancel both clear the
 * highlights, the preview and the viewport selection; accept first commits the step in progress.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using Entity = devDept.Eyeshot.Entities.Entity;
using Color = System.Drawing.Color;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using DevExpress.XtraLayout;
using Plane = devDept.Geometry.Plane;
using Region = devDept.Eyeshot.Entities.Region;
using Curve = devDept.Eyeshot.Entities.Curve;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI {
	public class BrepTrimFacesByFacesCommand : AModelFeatureCommand<BrepTrimFacesByFacesFeature, BrepTrimFacesByFacesDefinition> {
    /// <summary>
    /// Selection step for list F. Its Selection is the same object as SelectionSequence[0], so the
    /// handlers reach it by either name.
    /// </summary>
    private ASelectionStep m_SelectionStepF;

    private ASelectionStep m_SelectionStepG;

    /// <summary>
    /// The highlight sets are created in OnStart, not in the constructor, so they are null until
    /// the command starts; Cleanup therefore uses null-conditional calls.
    /// </summary>
    private HighlightSet m_HighlightF;

    private HighlightSet m_HighlightG;

    public override CommandUIControl UIProvider { get; protected set; }

    public BrepTrimFacesByFacesCommand() : this(null) {
    }

    public BrepTrimFacesByFacesCommand(object feature) : base(feature, "Delete bodies", typeof(BrepTrimFacesByFacesCommand).FullName, string.Empty) {
      UIProvider = new UserControlBaseUICommand {
        Command = this,
        ContextFormType = typeof(frmCAD3DCommandDefault),
        UseContextForm = true,
        UseCommandSideControl = true,
        SideControlType = typeof(BrepTrimFacesByFacesSC)
      };

      m_SelectionStepF = new AnyEntitySelection(SelectionModes.Boundary, SelectionFilterTypes.FaceWithoutHoles, Resources.Resources.sSelectFaces);
      m_SelectionStepF.OnAccept += M_SelectionStepF_OnAccept;
      m_SelectionStepF.OnPreSelection += M_SelectionStepF_OnPreSelection;

      m_SelectionStepG = new AnyEntitySelection(SelectionModes.Boundary, SelectionFilterTypes.FaceWithoutHoles, Resources.Resources.sSelectFaces);
      m_SelectionStepG.OnAccept += M_SelectionStepG_OnAccept;
      m_SelectionStepG.OnPreSelection += M_SelectionStepG_OnPreSelection;

      // The array order fixes the indices used everywhere else: index 0 is F and index 1 is G.
      SelectionSequence = new SelectionSequence([m_SelectionStepF, m_SelectionStepG]);
    }

    private void M_SelectionStepF_OnAccept(object sender, EventArgs e) {
      // An empty selection leaves the previous highlight and FacesF untouched.
      if (SelectionSequence[0].Selection.Count < 1)
        return;

      // Clearing before adding makes the highlight show only the current selection instead of
      // piling up faces from earlier accepts.
      m_HighlightF.Clear(true);
      m_HighlightF.Add(SelectionSequence[0].Selection, false, true);

      // Only SelectedFace items become references; any other selected item type is skipped by
      // OfType.
      Definition.FacesF.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => new FaceReferenceComponent(Model, sf)));

      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    private void M_SelectionStepG_OnAccept(object sender, EventArgs e) {
      if (SelectionSequence[1].Selection.Count < 1)
        return;

      m_HighlightG.Clear(true);
      m_HighlightG.Add(SelectionSequence[1].Selection, false, true);

      Definition.FacesG.SetData(SelectionSequence[1].Selection.OfType<SelectedFace>().Select(sf => new FaceReferenceComponent(Model, sf)));

      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    private void M_SelectionStepF_OnPreSelection(object sender, SelectionChangedEventArgs e) {
      // Walking backwards keeps RemoveAt from shifting items not yet checked. With [a, b, c],
      // removing index 2 leaves indices 0 and 1 in place.
      for (var i = e.AddedItems.Count - 1; i >= 0; i--) {
        if (m_SelectionStepG.Selection.Contains(e.AddedItems[i]))
          e.AddedItems.RemoveAt(i);
      }
    }

    private void M_SelectionStepG_OnPreSelection(object sender, SelectionChangedEventArgs e) {
      for (var i = e.AddedItems.Count - 1; i >= 0; i--) {
        if (m_SelectionStepF.Selection.Contains(e.AddedItems[i]))
          e.AddedItems.RemoveAt(i);
      }
    }

    private void Cleanup() {
      m_HighlightF?.Clear(true);
      m_HighlightG?.Clear(true);

      ClearPreview();

      // The selection is cleared and the mode set to None so the viewport stops picking once the
      // command ends.
      Viewport.SelectionMgr.ClearSelection(false, true);
      Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto) {
      // Committing a running step fires its accept handler, so its faces reach the definition
      // before the base accept reads it.
      if (SelectionSequence.State == InteractionStates.Running)
        SelectionSequence.CurrentStep.Accept();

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

      // An alpha of 80 out of 255 makes the highlight translucent, so the faces underneath stay
      // visible.
      m_HighlightF = new HighlightSet(Viewport) {
        Color = Color.FromArgb(80, App.Settings.SelectionSettings.PostSelectionColor1)
      };

      m_HighlightG = new HighlightSet(Viewport) {
        Color = Color.FromArgb(80, App.Settings.SelectionSettings.PostSelectionColor2)
      };

      PrepareFeature("BrepTrimFacesByFaces");

      // The sequence needs the viewport before selections are restored or picking starts.
      SelectionSequence.Viewport = Viewport;

      // When editing, each stored reference is rebuilt into a SelectedFace. The body is looked up,
      // then the face by its ID, then that face's position in body.Faces.
      if (Definition.FacesF.Data.Count > 0) {
        var arr = new List<SelectedItem>();
        foreach (var fr in Definition.FacesF) {

          var body = Model.GetBrep(fr.Body);

          var face = body.FaceById(fr.FaceID);

          // An empty block-reference stack and shell index 0 describe a face picked directly on
          // the body.
          arr.Add(new SelectedFace(new Stack<BlockReference>(), body, Array.IndexOf(body.Faces, face)) { ShellIndex = 0 });
        }

        SelectionSequence[0].Selection.AddRange(arr);
      }


      if (Definition.FacesG.Data.Count > 0) {
        var arr = new List<SelectedItem>();
        foreach (var fr in Definition.FacesG) {

          var body = Model.GetBrep(fr.Body);

          var face = body.FaceById(fr.FaceID);

          arr.Add(new SelectedFace(new Stack<BlockReference>(), body, Array.IndexOf(body.Faces, face)) { ShellIndex = 0 });
        }

        SelectionSequence[1].Selection.AddRange(arr);
      }

      // Picking starts if either list is empty. For example, with 2 F faces and 0 G faces, picking
      // starts; when both lists are filled, the restored faces are shown without entering
      // interactive picking.
      if (Definition.FacesF.Data.Count == 0 || Definition.FacesG.Data.Count == 0)
        SelectionSequence.Start();
    }
	}
}
