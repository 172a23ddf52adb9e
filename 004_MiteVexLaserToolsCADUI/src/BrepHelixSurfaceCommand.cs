/*
 * Runs the interactive command that builds a helical surface feature from an ordered list of helix
 * curves. The constructor sets up a single selection step limited to Sketch3DHelixOnBodyFeature
 * entities. The pre-selection handler rejects helices whose axis does not line up with the first
 * selected helix. The selection-changed handler keeps Definition.Curves in step with the
 * selection. Reordering, start-up and selection changes all end in UpdatePreview, and both accept
 * and cancel clear the preview and the viewport selection.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI;

public class BrepHelixSurfaceCommand : AModelFeatureCommand<BrepHelixSurfaceFeature, BrepHelixSurfaceDefinition>
{
    public override CommandUIControl UIProvider { get; protected set; }

    private ModelFeatureSelectionStep m_HelixSelection;

    public BrepHelixSurfaceCommand() : this(null)
    {
    }

    public BrepHelixSurfaceCommand(object feature) : base(feature, Resources.Resources.sHelicalSurface, typeof(BrepHelixSurfaceCommand).FullName, string.Empty)
    {
        UIProvider = new UserControlBaseUICommand() { Command = this, ContextFormType = typeof(frmCAD3DCommandDefault), UseContextForm = true, UseCommandSideControl = true, SideControlType = typeof(BrepHelixSurfaceSC) };

        m_HelixSelection = new ModelFeatureSelectionStep(new[] { typeof(Sketch3DHelixOnBodyFeature) }, Resources.Resources.sSelectHelixCurves, 0);
        m_HelixSelection.OnPreSelection += M_HelixSelection_OnPreSelection;
        m_HelixSelection.OnSelectionChanged += M_HelixSelection_OnSelectionChanged;
        SelectionSequence = new SelectionSequence(m_HelixSelection);
    }

    /// <summary>
    /// Moves the curve one slot earlier. The guard i &lt; 1 covers both "not found" (-1) and
    /// "already first" (0). Example: for [A,B,C], moving B gives i = 1, B is removed and reinserted
    /// at 0, giving [B,A,C].
    /// </summary>
    public void MoveCurveUp(Sketch3DHelixOnBodyFeature curve)
    {
        var i = Definition.Curves.FindIndex(c => c.Feature == curve);
        if (i < 1)
            return;
        var c = Definition.Curves[i];
        Definition.Curves.RemoveAt(i);
        Definition.Curves.Insert(i - 1, c);
        UpdatePreview();
    }

    public void MoveCurveDown(Sketch3DHelixOnBodyFeature curve)
    {
        var i = Definition.Curves.FindIndex(c => c.Feature == curve);
        // Rejects "not found" and the last entry. With Count = 3, any i > 1 returns, so only
        // indices 0 and 1 can move down.
        if (i < 0 || i > Definition.Curves.Count - 2)
            return;
        var c = Definition.Curves[i];
        Definition.Curves.RemoveAt(i);
        Definition.Curves.Insert(i + 1, c);
        UpdatePreview();
    }

    /// <summary>
    /// Reverses Definition.Curves in place and leaves the selection step as it is. The
    /// selection-changed handler only removes missing curves and appends new ones, so the reversed
    /// order survives later selection changes.
    /// </summary>
    public void ReverseCurvesOrder()
    {
        Definition.Curves.Reverse();
        UpdatePreview();
    }
    
    private void Cleanup()
    {
        ClearPreview();
        Viewport.SelectionMgr.ClearSelection();
        Viewport.SelectionMgr.Mode = SelectionModes.Nothing;
    }

    protected override void OnAccept(ref bool veto)
    {
        // A still-running selection step is accepted before the preview and selection are cleared
        // and before the base accept runs.
        if (SelectionSequence.State == InteractionStates.Running)
            SelectionSequence.CurrentStep.Accept();
        Cleanup();

        base.OnAccept(ref veto);
    }

    protected override void OnCancel(ref bool veto)
    {
        // Cancel only clears the preview and selection; it does not call the base OnCancel.
        Cleanup();
    }

    protected override void OnStart()
    {
        // Without a visible viewport the command cancels itself before any feature is prepared.
        if (Viewport == null || !Viewport.Visible)
        {
            Cancel(false);
            return;
        }

        PrepareFeature(Resources.Resources.sHelicalSurface);

        // For a feature that already has curves, they are pushed into the selection step with the
        // change handler detached. If it stayed attached, each AddFeature would rebuild
        // Definition.Curves in selection order and lose the stored order.
        if (Definition.Curves.Count > 0)
        {
            m_HelixSelection.OnSelectionChanged -= M_HelixSelection_OnSelectionChanged;
            foreach (var c in Definition.Curves)
                m_HelixSelection.AddFeature(c.Feature);
            m_HelixSelection.OnSelectionChanged += M_HelixSelection_OnSelectionChanged;
            UpdatePreview();
        }

        SelectionSequence.Start();
    }

    /// <summary>
    /// Rebuilds the preview from the feature's own computation on the current model state. Any
    /// exception is swallowed, so an invalid curve set leaves no preview instead of failing the
    /// command.
    /// </summary>
    public void UpdatePreview()
    {
        ClearPreview();
        try
        {
            var tmp = Feature.ComputePreviewEntities(Model.CurrentState);
            if (tmp != null)
                AddPreviewEntities(tmp);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Filters candidate picks against the axis of the first selected helix; with nothing selected
    /// yet, every pick passes. The loop runs backwards so RemoveAt does not skip items. A pick
    /// survives only if it resolves to a helix, the dot product of its axis direction with the
    /// reference axis direction is at least 0.999 (so 0.998 is dropped), and its axis start point
    /// lies within 0.001 of the reference axis.
    /// </summary>
    private void M_HelixSelection_OnPreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
    {
        if (m_HelixSelection.SelectedFeatures.Count == 0)
            return;
    
        var axis = (m_HelixSelection.SelectedFeatures.First() as Sketch3DHelixOnBodyFeature).Definition.Axis.Feature.Geometry;
        for (int i = e.AddedItems.Count - 1; i >= 0; --i)
        {
            var si = e.AddedItems[i];
            var otherFeature = Document.GetFeatureForEntityAndParentStack<Sketch3DHelixOnBodyFeature>(si.Item as devDept.Eyeshot.Entities.Entity, si.Parents);
            if (otherFeature == null ||
                axis.Direction * otherFeature.Definition.Axis.Feature.Geometry.Direction < 0.999 ||
                axis.ClosestPointToWithMaxDist(otherFeature.Definition.Axis.Feature.Geometry.StartPoint).Item2 > 0.001)
                e.AddedItems.RemoveAt(i);
        }
    }
    
    /// <summary>
    /// Removes curves that are no longer selected, walking backwards so removals are safe. Newly
    /// selected features are then appended at the end, so curves already in the list keep their
    /// user-chosen order.
    /// </summary>
    private void M_HelixSelection_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
    {
        for (int i = Definition.Curves.Count - 1; i >= 0; --i)
        {
            if (!m_HelixSelection.SelectedFeatures.Contains(Definition.Curves[i].Feature))
                Definition.Curves.RemoveAt(i);
        }

        foreach (var sf in m_HelixSelection.SelectedFeatures)
        {
            if (!Definition.Curves.Any(fc => fc.Feature == sf))
                Definition.Curves.Add(new FeatureReferenceComponent<Sketch3DHelixOnBodyFeature>() { Feature = sf as Sketch3DHelixOnBodyFeature });
        }
        UpdatePreview();
    }
}
