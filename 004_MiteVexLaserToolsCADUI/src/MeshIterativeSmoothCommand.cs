/*
 * Lets the user pick one MeshWithIDs entity in the viewport and stores it as the target body of a
 * MeshIterativeSmoothDefinition. The constructor sets up a side control, a context form and a
 * selection sequence with one step. OnStart prepares the feature, pre-selects the mesh already
 * stored in the definition if its lookup succeeds, and then starts the sequence in either case.
 * OnAccept confirms a pick that is still running, copies the first selected item's body and its ID
 * into the definition, clears preview and selection, and then calls the base accept. OnCancel only
 * clears.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
  public class MeshIterativeSmoothCommand :
    AModelFeatureCommand<MeshIterativeSmoothFeature, MeshIterativeSmoothDefinition>
  {
    private ASelectionStep m_MeshSelectionStep;

    public event EventHandler SelectionChanged;

    public MeshIterativeSmoothCommand()
      : this((object) null)
    {
    }

    public MeshIterativeSmoothCommand(object feature)
      : base(feature, Resources.Resources.sMeshInteractiveSmooth, typeof (MeshIterativeSmoothCommand).FullName, string.Empty)
    {
      this.UIProvider = (CommandUIControl) new UserControlBaseUICommand()
      {
        Command = (ACommand) this,
        UseCommandSideControl = true,
        SideControlType = typeof (MeshIterativeSmoothSC),
        UseContextForm = true,
        ContextFormType = typeof (frmCAD3DCommandDefault)
      };
      // Takes only MeshWithIDs entities through the mesh filter, one at a time. OnAccept reads the
      // pick from this step's Selection.
      this.m_MeshSelectionStep = (ASelectionStep) new EntityByTypeSelection(typeof (MeshWithIDs), SelectionModes.Single, SelectionFilterTypes.Mesh, Resources.Resources.sSelectMesh, 1);
      this.m_MeshSelectionStep.OnAccept += new EventHandler(this.M_MeshSelectionStep_OnAccept);
      // The sequence has one step, so while it is running its CurrentStep is this mesh step.
      this.SelectionSequence = new SelectionSequence(new ASelectionStep[1]
      {
        this.m_MeshSelectionStep
      });
    }

    public override CommandUIControl UIProvider { get; protected set; }

    private void M_MeshSelectionStep_OnAccept(object sender, EventArgs e)
    {
    }

    private void Cleanup()
    {
      this.ClearPreview();
      this.Viewport.SelectionMgr.ClearSelection();
      // Sets picking back to none, so later clicks in the viewport are no longer taken as mesh
      // picks.
      this.Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto)
    {
      // A pick the user has not confirmed yet is accepted here, so Selection holds it before it is
      // read below.
      if (this.SelectionSequence.State == InteractionStates.Running)
        this.SelectionSequence.CurrentStep.Accept();
      // First<SelectedItem> throws on an empty selection, so accepting with no mesh picked fails
      // here before the definition is touched.
      Body body = this.Model.GetBody(this.m_MeshSelectionStep.Selection.First<SelectedItem>());
      this.Definition.TargetBody.Body = body;
      this.Definition.BodyID.Value = body.ID;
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
        this.PrepareFeature(Resources.Resources.sMeshInteractiveSmooth);
        // When an existing feature is edited, its stored body is looked up as a mesh and added to
        // the step, so it appears as already chosen.
        if (this.Definition.TargetBody?.Body != null)
        {
          MeshWithIDs mesh = this.Model.GetMesh((Body) this.Definition.TargetBody);
          if (mesh != null)
            this.m_MeshSelectionStep.Add(new SelectedItem(new Stack<BlockReference>(), (mesh as ISelectableItem)));
        }
        this.SelectionSequence.Start();
      }
    }
  }
}
