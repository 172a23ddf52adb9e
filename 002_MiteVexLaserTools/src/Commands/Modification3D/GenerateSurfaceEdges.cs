/*
 * Interactive command that lets the user pick faces and then generates their boundary curves in
 * the background. A single face-selection step fills m_SelectedBrepFaces through OnStepFinish.
 * Accepting the command closes the step, starts a GenerateFaceEdgesWorkUnit over the collected
 * faces, and clears the selection state while the unit keeps running. When the unit completes, its
 * ResultCurves are added to the viewport; when it ends, the command detaches from it. Cancelling
 * the command detaches from the unit and cancels it, then cleans up without adding anything.
 */
using System;
using System.Windows.Forms;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Commands.Modification3D;

public class GenerateSurfaceEdges : Core.Commands.AGeometry3DCommand
{
    private GenerateFaceEdgesWorkUnit m_WorkUnit;

    /// <summary>
    /// Collects SelectedFace items from finished selection steps; the same list instance becomes
    /// the work unit's input.
    /// </summary>
    private System.Collections.Generic.List<SelectedItem> m_SelectedBrepFaces;

    public GenerateSurfaceEdges() : base(true, true, false, nameof(GenerateSurfaceEdges), typeof(GenerateSurfaceEdges).FullName) {

        UIProvider = new CommandUIControl()
        {
            ContextFormType = typeof(DefaultCommandContextForm),
            UseContextForm = true,
            UseCommandSideControl = true,
            SideControlType = typeof(AppCore.UserControls.SideControls.UserControlSideBasicCommand)
        };

        SelectionSequence = new Core.Selection.SelectionSequence(new System.Collections.Generic.List<Core.Selection.ASelectionStep>(new Core.Selection.ASelectionStep[]
        {
                new Core.Selection.AnyEntitySelection(Core.SelectionModes.Single, selectionFilterType.Face, Resources.Resources.sSelectFaces, 0, null)
        }));

        SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        m_SelectedBrepFaces = new System.Collections.Generic.List<SelectedItem>();
    }

    public override CommandUIControl UIProvider { get; protected set; } 

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    /// <summary>
    /// Keeps only face selections; other selected items are ignored.
    /// </summary>
    private void SelectionSequence_OnStepFinish(object sender, Core.Selection.SelectionStepEventArgs e)
    {
        foreach (var selectedItem in e.Step.Selection)
        {
            if (selectedItem is SelectedFace)
            {
                m_SelectedBrepFaces.Add(selectedItem);
            }
        }
    }

    /// <summary>
    /// Removes preview entities and switches selection off. It does not touch the work unit, so it
    /// can run right after StartWorkUnit while the unit is still working.
    /// </summary>
    private void Cleanup()
    {
        if (m_PreviewEntities != null)
        {
            foreach (var entity in m_PreviewEntities)
            {
                Viewport.Entities.Remove(entity);
            }

            m_PreviewEntities.Clear();
        }

        this.Viewport.SelectionMgr.ClearSelection();
        this.Viewport.SelectionMgr.Mode = Core.SelectionModes.None;
    }

    /// <summary>
    /// The open step is accepted first, so its selection is finished before StartWorkUnit reads the
    /// collected faces.
    /// </summary>
    protected override void OnAccept(ref bool veto)
    {
        //finish step manually
        if (SelectionSequence.State == Core.InteractionStates.Working)
        {
            SelectionSequence.CurrentStep.Accept();
        }

        StartWorkUnit();

        Cleanup();
    }

    protected override void OnCancel(ref bool veto)
    {
        ClearWorkUnit();
        Cleanup();
    }

    protected override void OnSelectionChanged(SelectionChangedEventArgs e)
    {
    }

    protected override void OnStart()
    {
        // A cancelled start returns at once, so the selection sequence does not start.
        if (Viewport == null || !Viewport.Visible)
        {
            this.Cancel();
            return;
        }

        SelectionSequence.Viewport = Viewport;
        SelectionSequence.Start();
    }

    /// <summary>
    /// Unsubscribes before cancelling, so a unit being cancelled no longer reaches this command's
    /// completion or end handlers.
    /// </summary>
    private void ClearWorkUnit()
    {
        if (m_WorkUnit != null)
        {
            m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
            m_WorkUnit.CancelAsync();
            m_WorkUnit = null;
        }
    }

    private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
    {
        ClearWorkUnit();
    }

    private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
    {
        // Ignores a completion raised by a unit that is no longer the current one.
        if (sender == m_WorkUnit)
        {
            // ResultCurves stays null when the unit returned before assigning it, for example when
            // it had no input faces.
            if (m_WorkUnit.ResultCurves != null)
                Viewport.Entities.AddRange(m_WorkUnit.ResultCurves);

            this.Viewport.Invalidate();
        }
    }

    private void StartWorkUnit()
    {
        this.ClearWorkUnit();

        // Nothing is started for an empty selection, though any earlier unit has already been
        // cleared.
        if (this.m_SelectedBrepFaces == null || this.m_SelectedBrepFaces.Count == 0)
            return;

        // FixTopology is fixed to false here, and the unit shares m_SelectedBrepFaces rather than
        // getting a copy.
        m_WorkUnit = new GenerateFaceEdgesWorkUnit(this)
        {
            InputBrepFaces = m_SelectedBrepFaces,
            FixTopology = false
        };

        m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
        m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
        m_WorkUnit.StartAsync();
    }
}
