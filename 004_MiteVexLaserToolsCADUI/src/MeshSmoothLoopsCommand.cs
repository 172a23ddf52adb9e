/*
 * Lets the user pick one MeshWithIDs entity, converts it to a g3 DMesh3, finds its boundary loops,
 * and then lets callers choose which loops the feature works on. Chosen loops are tracked in two
 * places that change together. m_SelectedLoops maps each EdgeLoop to a light-green preview curve.
 * The definition's SelectedLoopIndices stores each loop's position in m_BoundaryLoops.Loops, and
 * OnStart uses these positions to restore the choice when an existing feature is edited. A
 * separate red hover highlight is kept in the viewport's temporary entities. An accept while the
 * pick step is still running only confirms the pick and vetoes closing. A later accept writes the
 * target body and closes.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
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
  public class MeshSmoothLoopsCommand :
    AModelFeatureCommand<MeshSmoothLoopsFeature, MeshSmoothLoopsDefinition>
  {
    private ASelectionStep m_MeshSelectionStep;
    /// <summary>
    /// The selected mesh in g3 form. SetMesh rebuilds it on each accepted pick and sets it to null
    /// when nothing is selected.
    /// </summary>
    private DMesh3 m_ConvertedMesh;
    /// <summary>
    /// Boundary loops of m_ConvertedMesh, null until a mesh is chosen. The loop indices kept in the
    /// definition are positions in its Loops list.
    /// </summary>
    private MeshBoundaryLoops m_BoundaryLoops;
    /// <summary>
    /// Maps each chosen loop to its preview curve, so RemoveFromSelection can find the entity to
    /// take out of the preview.
    /// </summary>
    private Dictionary<EdgeLoop, Entity> m_SelectedLoops = new Dictionary<EdgeLoop, Entity>();
    /// <summary>
    /// The red hover curves, which are also added to the viewport's TempEntities.
    /// </summary>
    private List<LinearPath> m_LoopCurves = new List<LinearPath>();

    public event EventHandler SelectionChanged;

    public IEnumerable<EdgeLoop> BoundaryLoops
    {
      // Returns an empty array before any mesh is chosen, so callers can enumerate without
      // checking for null.
      get => this.m_BoundaryLoops != null ? (IEnumerable<EdgeLoop>) this.m_BoundaryLoops : new EdgeLoop[0];
    }

    public MeshSmoothLoopsCommand()
      : this((object) null)
    {
    }

    public MeshSmoothLoopsCommand(object feature)
      : base(feature, Resources.Resources.sMeshSmoothLoops, typeof (MeshSmoothLoopsCommand).FullName, string.Empty)
    {
      this.UIProvider = (CommandUIControl) new UserControlBaseUICommand()
      {
        Command = (ACommand) this,
        UseCommandSideControl = true,
        SideControlType = typeof (MeshSmoothLoopsSC),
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

    public override CommandUIControl UIProvider { get; protected set; }

    /// <summary>
    /// Recomputes the g3 mesh and its boundary loops from the first selected item, or sets both to
    /// null when the selection is empty.
    /// </summary>
    private void SetMesh()
    {
      if (this.m_MeshSelectionStep.Selection.Count == 0)
      {
        this.m_ConvertedMesh = (DMesh3) null;
        this.m_BoundaryLoops = (MeshBoundaryLoops) null;
      }
      else
      {
        MeshWithIDs entity = this.m_MeshSelectionStep.Selection.First<SelectedItem>().Item as MeshWithIDs;
        this.m_ConvertedMesh = EyeshotGeometry3.EyeshotMeshToDMesh3((Mesh) entity, false, true);
        this.m_BoundaryLoops = new MeshBoundaryLoops(this.m_ConvertedMesh, true);
      }
    }

    private void M_MeshSelectionStep_OnAccept(object sender, EventArgs e)
    {
      this.SetMesh();
      this.SelectionChanged?.Invoke((object) this, EventArgs.Empty);
    }

    private void Cleanup()
    {
      // Removes the red hover curves from the viewport. The m_LoopCurves list itself is not
      // cleared here.
      this.Viewport.TempEntities.Clear();
      this.ClearPreview();
      this.Viewport.SelectionMgr.ClearSelection();
      this.Viewport.SelectionMgr.Mode = SelectionModes.None;
    }

    protected override void OnAccept(ref bool veto)
    {
      // Accepting takes two stages. While the pick step is running, accept only confirms the pick,
      // which runs SetMesh through the step's event, and sets veto so the command stays open for
      // choosing loops. The next accept stores the body and finishes.
      if (this.SelectionSequence.State != InteractionStates.Running)
      {
        // First<SelectedItem> throws if no mesh is selected.
        this.Definition.TargetBody.Body = this.Model.GetBody(this.m_MeshSelectionStep.Selection.First<SelectedItem>());
        this.Cleanup();
        base.OnAccept(ref veto);
      }
      else
      {
        this.SelectionSequence.CurrentStep.Accept();
        veto = true;
      }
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
        this.PrepareFeature(Resources.Resources.sMeshSmoothLoops);
        // Fresh collections are created on each start, so curves and loops from an earlier run are
        // not carried over.
        this.m_SelectedLoops = new Dictionary<EdgeLoop, Entity>();
        this.m_LoopCurves = new List<LinearPath>();
        bool meshRestored = false;
        if (this.Definition.TargetBody?.Body != null)
        {
          MeshWithIDs mesh = this.Model.GetMesh((Body) this.Definition.TargetBody);
          meshRestored = mesh != null;
          if (mesh != null)
          {
            this.m_MeshSelectionStep.Add(new SelectedItem(new Stack<BlockReference>(), (mesh as ISelectableItem)));
            this.SetMesh();
            // Each stored index is used as a position in the newly computed loop list, so it has
            // to fall within that list.
            foreach (int selectedLoopIndex in (ObservableCollectionComponent<int>) this.Definition.SelectedLoopIndices)
              this.AddToSelection(this.m_BoundaryLoops.Loops[selectedLoopIndex], false);
            // The per-loop regen was turned off above, so the regen and repaint happen once here
            // for all restored loops.
            this.Viewport.Entities.Regen();
            this.Viewport.Invalidate();
          }
        }
        // With a restored mesh the pick step is skipped, so loops can be edited straight away.
        if (meshRestored)
          return;
        this.SelectionSequence.Start();
      }
    }

    /// <summary>
    /// A loop is added at most once. A loop already in m_SelectedLoops, or one not in the current
    /// loop list, is ignored. Its preview curve is drawn with weight 8 in light green. Its index
    /// goes into the definition only if it is not already there, so restoring from the definition
    /// does not create duplicate indices.
    /// </summary>
    public void AddToSelection(EdgeLoop el, bool regen = true)
    {
      if (this.m_SelectedLoops.ContainsKey(el))
        return;
      int index = this.m_BoundaryLoops.Loops.IndexOf(el);
      if (index == -1)
        return;
      LinearPath linearPath = CurveUtil.ConvertEdgeLoopToCurve(el, false);
      linearPath.LineWeight = 8f;
      linearPath.LineWeightMethod = colorMethodType.byEntity;
      linearPath.Color = Color.LightGreen;
      linearPath.ColorMethod = colorMethodType.byEntity;
      this.m_SelectedLoops.Add(el, (Entity) linearPath);
      if (!this.Definition.SelectedLoopIndices.Contains(index))
        ((ObservableCollectionComponent<int>) this.Definition.SelectedLoopIndices).Data.Add(index);
      this.AddPreviewEntity((Entity) linearPath);
      // Pass regen false when adding several loops, then regen once afterwards, as OnStart does.
      if (!regen)
        return;
      this.Viewport.Entities.Regen();
      this.Viewport.Invalidate();
    }

    /// <summary>
    /// The index is removed from the definition before the preview lookup. A loop that has a stored
    /// index but no curve therefore still leaves the definition, and regen only happens when a
    /// curve was actually removed.
    /// </summary>
    public void RemoveFromSelection(EdgeLoop el)
    {
      int index = this.m_BoundaryLoops.Loops.IndexOf(el);
      if (index == -1)
        return;
      ((ObservableCollectionComponent<int>) this.Definition.SelectedLoopIndices).Data.Remove(index);
      Entity entity;
      if (!this.m_SelectedLoops.TryGetValue(el, out entity))
        return;
      this.m_SelectedLoops.Remove(el);
      this.RemovePreviewEntity(entity);
      this.Viewport.Entities.Regen();
      this.Viewport.Invalidate();
    }

    /// <summary>
    /// Empties both the hover list and all of TempEntities. With invalidate false, the repaint is
    /// left to the caller, for example after HighlightEdgeLoop adds the next curve.
    /// </summary>
    public void ClearEdgeLoopHighlight(bool invalidate)
    {
      this.m_LoopCurves.Clear();
      this.Viewport.TempEntities.Clear();
      if (!invalidate)
        return;
      this.Viewport.Invalidate();
    }

    /// <summary>
    /// Adds a red curve with weight 15 on top of any earlier hover curves. A null loop only
    /// triggers the optional repaint. Because the curve is in TempEntities and not in the preview,
    /// RemoveFromSelection does not touch it.
    /// </summary>
    public void HighlightEdgeLoop(EdgeLoop loop, bool invalidate)
    {
      if (loop != null)
      {
        LinearPath linearPath = CurveUtil.ConvertEdgeLoopToCurve(loop, false);
        linearPath.LineWeight = 15f;
        linearPath.LineWeightMethod = colorMethodType.byEntity;
        linearPath.Color = Color.Red;
        linearPath.ColorMethod = colorMethodType.byEntity;
        this.m_LoopCurves.Add(linearPath);
        this.Viewport.TempEntities.Add((Entity) linearPath);
      }
      if (!invalidate)
        return;
      this.Viewport.Invalidate();
    }
  }
}
