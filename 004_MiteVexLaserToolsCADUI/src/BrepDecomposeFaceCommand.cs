/*
 * Lets the user pick one face of a body and records that body and the face's ID in the feature
 * definition. The constructor sets up a single face selection step. Its pre-selection handler
 * drops candidates with no owning body, and its change handler writes the current pick into
 * Definition. When editing, OnStart restores the face from the stored body and face ID and starts
 * interactive picking only if nothing could be restored. OnAccept first commits a step still in
 * progress and vetoes, so a later accept finishes the command. Accept and cancel both clear the
 * viewport through Cleanup.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using static devDept.Eyeshot.Entities.Brep;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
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
  public class BrepDecomposeFaceCommand : AModelFeatureCommand<BrepDecomposeFaceFeature, BrepDecomposeFaceDefinition>
  {
    #region Fields

    private List<Entity> m_PreviewEnts;
    /// <summary>
    /// The only step of the sequence, so SelectionSequence[0] refers to this same step; its
    /// handlers keep Definition in step with what the user picks.
    /// </summary>
    private ASelectionStep m_FaceSelectionStep;

    #endregion // Fields

    #region Constructor

    public BrepDecomposeFaceCommand() : this(null) { }
    public BrepDecomposeFaceCommand(object feature) : base(feature, Resources.Resources.sSplitFaceUV, typeof(BrepDecomposeFaceCommand).FullName, Resources.Resources.sSelectFace)
    {
      // Create selection sequence
      m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Single, filter: SelectionFilterTypes.Face, Resources.Resources.sSelectFace, 1);
      // Pre-selection trims the candidates before they join the selection; selection-changed then
      // copies the resulting set into the definition.
      m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
      m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

      // Create UI.
      UIProvider = new UserControlBaseUICommand
      {
        Command = this,
        ContextFormType = typeof(frmCAD3DCommandDefault),
        UseContextForm = true,
        UseCommandSideControl = true,
        SideControlType = typeof(BrepDecomposeFaceSC)
      };

      // Set up selection sequence
      SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
    }

    #endregion // Constructor

    #region Properties

    public override CommandUIControl UIProvider { get; protected set; }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Shared by accept and cancel so no temporary entities, preview or picked items stay in the
    /// viewport, and picking is switched off once the command ends.
    /// </summary>
    private void Cleanup()
    {
      Viewport.TempEntities.Clear();
      ClearPreview();

      Viewport.SelectionMgr.ClearSelection();
      Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto)
    {
      // While a step is still picking, Accept only commits that step and vetoes, so the command
      // stays open; a later accept, once the sequence is no longer selecting, runs cleanup and the
      // base accept.
      if (SelectionSequence.State == InteractionStates.Selecting)
      {
        SelectionSequence.CurrentStep.Accept();
        veto = true;
        return;
      }

      // Cleanup
      Cleanup();

      // Finalize accept.
      base.OnAccept(ref veto);
    }

    /// <summary>
    /// Only cleans up; veto is left unchanged.
    /// </summary>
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
        // Without a visible viewport nothing can be picked, so the command cancels itself before
        // reading the definition.
        Cancel(false);
        return;
      }

      PrepareFeature(Resources.Resources.sSplitFaceUV);

      // Update selection based on selection step
      if (Definition.TargetBody.Body != null)
      {
        // The stored face ID is looked up on the body's current Brep; if no face matches, f is
        // null and nothing is restored.
        var bwIDs = Model.GetBrep(Definition.TargetBody.Body);

        // Get the selected face only if the target body is still valid.
        Face f = bwIDs?.FaceById(Definition.FaceID.Value) ?? null;

        // Add face from definition to selection if found.
        if (f != null)
        {
          // The restored face is addressed by its index in bwIDs.Faces, with an empty block
          // reference stack.
          m_FaceSelectionStep.Selection.Add(new SelectedFace(new Stack<BlockReference>(), 
          bwIDs, Array.IndexOf(bwIDs.Faces, f))
          {
          });

        }
      }

      // If no selections were made for a step, start the selection sequence.
      if (m_FaceSelectionStep.Selection.Count == 0)
      {
        // Nothing restored means a new feature or a face that can no longer be found, so
        // interactive picking begins here.
        SelectionSequence.Start();
        return;
      }

      // Reached only when a face was restored from the definition.
      UpdatePreviewDecomposedFace();
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
      base.OnDrawOverlay(args);
    }

    internal void UpdatePreviewDecomposedFace()
    {
    }

    /// <summary>
    /// Walks the list backwards so RemoveAt(i) does not shift items still to be checked; with three
    /// added items, removing index 2 leaves indices 0 and 1 where they were.
    /// </summary>
    private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
    {
      // Only allow faces that belong to a body
      for (int i = e.AddedItems.Count - 1; i >= 0; i--)
      {
        var selectedFace = e.AddedItems[i] as SelectedFace;
        if (Model.GetBody(selectedFace) == null)
        {
          e.AddedItems.RemoveAt(i);
        }
      }
    }

    private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Update target body and face ID based on selection
      UpdateTargetBodyAndFaceID();

      // Update preview decomposed face
      UpdatePreviewDecomposedFace();
    }

    /// <summary>
    /// An empty selection clears only the target body and leaves FaceID as it was. Otherwise the
    /// body comes from the first selected item, and the face ID is the selected face's FaceData as
    /// text, or null when no SelectedFace is present.
    /// </summary>
    private void UpdateTargetBodyAndFaceID()
    {
      if (m_FaceSelectionStep.Selection.Count == 0)
      {
        Definition.TargetBody.Body = null;
        return;
      }

      Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
      Definition.FaceID.Value = (SelectionSequence[0].Selection.OfType<SelectedFace>().FirstOrDefault()?.GetFace()?.FaceData)?.ToString();
    }

    #endregion // Methods
  }
}
