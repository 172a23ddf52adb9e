/*
 * Lets the user pick one MeshWithIDs entity and records it in a MeshRemeshDefinition, both as a
 * body reference and as a body ID. A selection sequence with one step feeds OnAccept, and each
 * accepted pick raises SelectionChanged. When the definition already names a body, OnStart
 * restores its mesh as the selection and does not start the sequence. Otherwise the sequence
 * starts so a mesh can be picked. Accept and cancel both clear the preview and the viewport
 * selection and set picking mode back to none.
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
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
  public class MeshRemeshCommand :
    AModelFeatureCommand<MeshRemeshFeature, MeshRemeshDefinition>
  {
    private ASelectionStep m_MeshSelectionStep;

    public event EventHandler SelectionChanged;

    public MeshRemeshCommand()
      : this((object) null)
    {
    }

    public MeshRemeshCommand(object feature)
      : base(feature, Resources.Resources.sMeshRemesh, typeof (MeshRemeshCommand).FullName, string.Empty)
    {
      this.UIProvider = (CommandUIControl) new UserControlBaseUICommand()
      {
        Command = (ACommand) this,
        UseCommandSideControl = true,
        SideControlType = typeof (MeshRemeshSC),
        UseContextForm = true,
        ContextFormType = typeof (frmCAD3DCommandDefault)
      };
      // Restricts picking to a single MeshWithIDs entity, filtered as a mesh.
      this.m_MeshSelectionStep = (ASelectionStep) new EntityByTypeSelection(typeof (MeshWithIDs), SelectionModes.Single, SelectionFilterTypes.Mesh, Resources.Resources.sSelectMesh, 1);
      this.m_MeshSelectionStep.OnAccept += new EventHandler(this.M_MeshSelectionStep_OnAccept);
      this.SelectionSequence = new SelectionSequence(new ASelectionStep[1]
      {
        this.m_MeshSelectionStep
      });
    }

    private void M_MeshSelectionStep_OnAccept(object sender, EventArgs e)
    {
      // Signals listeners after each accepted pick. The command itself keeps no other state for
      // the pick.
      this.SelectionChanged?.Invoke((object) this, EventArgs.Empty);
    }

    public override CommandUIControl UIProvider { get; protected set; }

    private void Cleanup()
    {
      this.ClearPreview();
      this.Viewport.SelectionMgr.ClearSelection();
      this.Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto)
    {
      // A pending pick is confirmed first, so Selection already holds it when it is read below.
      if (this.SelectionSequence.State == InteractionStates.Running)
        this.SelectionSequence.CurrentStep.Accept();
      // Throws through First if no mesh was ever selected, before the definition is changed.
      Body body = this.Model.GetBody(this.m_MeshSelectionStep.Selection.First<SelectedItem>());
      this.Definition.TargetBody.Body = body;
      // The body's ID is stored next to the body reference in the definition.
      this.Definition.BodyID.Value = body.ID;
      this.Cleanup();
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
        this.PrepareFeature(Resources.Resources.sMeshRemesh);
        // A stored body means the feature is being edited, so its mesh is re-selected instead of
        // asking for a new pick.
        if (this.Definition.TargetBody?.Body != null)
        {
          MeshWithIDs mesh = this.Model.GetMesh((Body) this.Definition.TargetBody);
          if (mesh != null)
            this.m_MeshSelectionStep.Add(new SelectedItem(new Stack<BlockReference>(), (mesh as ISelectableItem)));
        }
        else
          this.SelectionSequence.Start();
      }
    }
  }
}
