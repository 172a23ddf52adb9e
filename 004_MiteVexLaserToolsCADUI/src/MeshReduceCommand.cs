/*
 * Runs the mesh-reduce pick: the user chooses one MeshWithIDs entity, which is highlighted in
 * orange and written into a MeshReduceDefinition as its target body. OnStart prepares the feature
 * and builds the highlight set. If the definition already names a body, its mesh is restored as
 * the selection and highlighted, and the selection sequence is not started. Otherwise the sequence
 * starts for a new pick. Each accepted pick refreshes the highlight and raises SelectionChanged,
 * so listeners can re-read state such as GetMeshTriangleCount. Accept and cancel both clear the
 * highlight, the preview and the viewport selection.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
  public class MeshReduceCommand : AModelFeatureCommand<MeshReduceFeature, MeshReduceDefinition>
  {
    /// <summary>
    /// Created in OnStart, so it is null before the command starts. This is why Cleanup reaches it
    /// through ?..
    /// </summary>
    private HighlightSet m_HighlightMesh;
    private ASelectionStep m_MeshSelectionStep;

    public event EventHandler SelectionChanged;

    public MeshReduceCommand()
      : this((object) null)
    {
    }

    public MeshReduceCommand(object feature)
      : base(feature, Resources.Resources.sMeshReduce, typeof (MeshReduceCommand).FullName, string.Empty)
    {
      this.UIProvider = (CommandUIControl) new UserControlBaseUICommand()
      {
        Command = (ACommand) this,
        UseCommandSideControl = true,
        SideControlType = typeof (MeshReduceSC),
        UseContextForm = true,
        ContextFormType = typeof (frmCAD3DCommandDefault)
      };
      this.m_MeshSelectionStep = (ASelectionStep) new EntityByTypeSelection(typeof (MeshWithIDs), SelectionModes.Single, SelectionFilterTypes.Mesh, Resources.Resources.sSelectMesh, 1);
      this.m_MeshSelectionStep.OnAccept += new EventHandler(this.M_MeshSelectionStep_OnAccept);
      this.SelectionSequence = new SelectionSequence(new ASelectionStep[1]
      {
        this.m_MeshSelectionStep
      });
    }

    private void M_MeshSelectionStep_OnAccept(object sender, EventArgs e)
    {
      // The old highlight is cleared first, so after a reselection only the current pick is
      // orange.
      this.m_HighlightMesh.Clear(true);
      this.m_HighlightMesh.Add(this.m_MeshSelectionStep.Selection, autoCompile: true);
      // Raised after the highlight is updated, so subscribers see the new selection.
      this.SelectionChanged?.Invoke((object) this, EventArgs.Empty);
    }

    public override CommandUIControl UIProvider { get; protected set; }

    private void Cleanup()
    {
      this.m_HighlightMesh?.Clear(true);
      this.ClearPreview();
      this.Viewport.SelectionMgr.ClearSelection();
      this.Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto)
    {
      // Confirms a pick that is still pending, so the Selection read on the next line includes it.
      if (this.SelectionSequence.State == InteractionStates.Running)
        this.SelectionSequence.CurrentStep.Accept();
      // First<SelectedItem> throws if nothing is selected, leaving the definition unchanged.
      Body body = this.Model.GetBody(this.m_MeshSelectionStep.Selection.First<SelectedItem>());
      this.Definition.TargetBody.Body = body;
      this.Cleanup();
      base.OnAccept(ref veto);
    }

    protected override void OnCancel(ref bool veto) => this.Cleanup();

    protected override void OnStart()
    {
      if (this.Viewport == null || !this.Viewport.Visible)
      {
        this.Cancel();
      }
      else
      {
        this.PrepareFeature(Resources.Resources.sMeshReduce);
        // A new set is built on every start and bound to the current viewport.
        this.m_HighlightMesh = new HighlightSet(this.Viewport)
        {
          Color = new Color?(Color.Orange)
        };
        if (this.Definition.TargetBody?.Body != null)
        {
          MeshWithIDs mesh = this.Model.GetMesh((Body) this.Definition.TargetBody);
          if (mesh != null)
            this.m_MeshSelectionStep.Add(new SelectedItem(new Stack<BlockReference>(), (mesh as ISelectableItem)));
          // Clear and Add run even when the mesh lookup returned null. In that case only what the
          // step already holds gets highlighted.
          this.m_HighlightMesh.Clear(true);
          this.m_HighlightMesh.Add(this.m_MeshSelectionStep.Selection, autoCompile: true);
        }
        else
          this.SelectionSequence.Start();
      }
    }

    /// <summary>
    /// Returns 0 when nothing is selected. Otherwise it goes from the first selected item to its
    /// body, then to the model's mesh for that body, and returns that mesh's Triangles length. For
    /// example, a picked mesh with 1200 triangles gives 1200.
    /// </summary>
    public int GetMeshTriangleCount()
    {
      if (this.m_MeshSelectionStep.Selection.Count == 0)
        return 0;
      Body body = this.Model.GetBody(this.m_MeshSelectionStep.Selection.First<SelectedItem>());
      return ((Mesh) this.Model.GetMesh(body)).Triangles.Length;
    }
  }
}
