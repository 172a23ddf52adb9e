/*
 * Offsets either whole Breps or individual B-rep faces by OffsetDistance, depending on the
 * selection mode. The command starts in face mode. SetSelectionMode rebuilds the selection
 * sequence for faces or Breps and creates only the matching list, so OnStepFinish drops items that
 * do not fit the current mode. StartSurfaceOffsets closes the current step and launches an
 * OffsetBrepSurfaceWorkUnit or an OffsetBrepFacesWorkUnit, using the offset settings held in this
 * command's properties. Offsets start only through StartSurfaceOffsets; cancelling stops any
 * running unit and removes previews.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.Commands.Modification3D;

public class OffsetSurface : Core.Commands.AGeometry3DCommand
{
    private OffsetBrepSurfaceWorkUnit m_WorkUnitBrep;
    private OffsetBrepFacesWorkUnit m_WorkUnitFaces;

    /// <summary>
    /// Non-null only in Brep mode; the constructor leaves it null, so the command starts in face
    /// mode.
    /// </summary>
    private List<Brep> m_SelectedBreps;
    /// <summary>
    /// Non-null only in face mode; OnStepFinish adds to whichever of the two lists exists.
    /// </summary>
    private List<SelectedItem> m_SelectedBrepFaces;

    public OffsetSurface() : base(true, true, false, "Offset surface", typeof(Modification3D.OffsetSurface).FullName) {
        UIProvider = new UserControlBaseUICommand() { Command = this, UseCommandSideControl = true, SideControlType = typeof(UserControls.SideControls.UserControlSideSurfaceOffset) };

        SelectionSequence = new Core.Selection.SelectionSequence(new List<Core.Selection.ASelectionStep>(new Core.Selection.ASelectionStep[]
        {
                new Core.Selection.AnyEntitySelection(Core.SelectionModes.Single, selectionFilterType.Face, Resources.Resources.sSelectFaces, 0, null)
        }));

        SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        m_SelectedBreps = null;
        m_SelectedBrepFaces = new List<SelectedItem>();
    }

    /// <summary>
    /// These settings are copied into a work unit when it is created, so changing them later does
    /// not affect a unit that has already started.
    /// </summary>
    public bool FixTopology { get; set; }
    public double OffsetDistance { get; set; }

    public double OffsetTolerance { get; set; }
    public bool StichResultFaces { get; set; }
    public override CommandUIControl UIProvider { get; protected set; } 

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    /// <summary>
    /// Discards everything picked so far: switching from face to Brep mode with three faces chosen
    /// leaves no faces and an empty Brep list. The old sequence is cancelled and its handler
    /// detached before the replacement is built, so it cannot add to the new lists.
    /// </summary>
    public void SetSelectionMode(bool selectFace)
    {
        this.m_SelectedBrepFaces = null;
        this.m_SelectedBreps = null;

        SelectionSequence.Cancel();
        SelectionSequence.OnStepFinish -= SelectionSequence_OnStepFinish;
        if (selectFace)
        {
            SelectionSequence = new Core.Selection.SelectionSequence(new List<Core.Selection.ASelectionStep>(new Core.Selection.ASelectionStep[]
            {
                    new Core.Selection.AnyEntitySelection(Core.SelectionModes.Single, selectionFilterType.Face, Resources.Resources.sSelectFaces, 0, null)
            }));

            m_SelectedBrepFaces = new List<SelectedItem>();
        }
        else
        {
            SelectionSequence = new Core.Selection.SelectionSequence(new List<Core.Selection.ASelectionStep>(new Core.Selection.ASelectionStep[]
            {
                    new Core.Selection.EntityByTypeSelection(typeof(Brep), Core.SelectionModes.Single, selectionFilterType.Entity, Resources.Resources.sSelectBreps, 0, null)
            }));

            m_SelectedBreps = new List<Brep>();
        }

        // The handler is attached to the new sequence only, and that sequence is started on the
        // current viewport.
        SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        SelectionSequence.Viewport = Viewport;
        SelectionSequence.Start();
    }

    /// <summary>
    /// Only one of the two lists is ever non-null, so at most one work unit starts per call, and an
    /// empty list starts nothing. Calling again cancels the unit from the previous call, because
    /// each start clears the existing units first.
    /// </summary>
    public void StartSurfaceOffsets()
    {
        if (SelectionSequence.CurrentStep != null)
        {
            SelectionSequence.CurrentStep.Accept();
        }

        if (this.m_SelectedBreps != null && this.m_SelectedBreps.Count > 0)
        {
            this.StartWorkUnitBrep();
        }

        if (this.m_SelectedBrepFaces != null && this.m_SelectedBrepFaces.Count > 0)
        {
            this.StartWorkUnitFaces();
        }
    }

    /// <summary>
    /// Restores the cursor and removes previews; the selection manager is left as it is.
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

        this.Viewport.CursorVisible = true;
    }

    /// <summary>
    /// Cancels both units without waiting and drops the references, so the command stops tracking
    /// them.
    /// </summary>
    private void ClearWorkUnit()
    {
        if (m_WorkUnitBrep != null)
        {
            m_WorkUnitBrep.CancelAsync();
            m_WorkUnitBrep = null;
        }

        if (m_WorkUnitFaces != null)
        {
            m_WorkUnitFaces.CancelAsync();
            m_WorkUnitFaces = null;
        }
    }

    private void SelectionSequence_OnStepFinish(object sender, Core.Selection.SelectionStepEventArgs e)
    {
        foreach (var selectedItem in e.Step.Selection)
        {
            if (selectedItem is SelectedFace)
            {
                // The null-conditional adds drop any item whose list does not exist in the current
                // mode.
                m_SelectedBrepFaces?.Add(selectedItem);
            }
            else if (selectedItem.Item is Brep brep)
            {
                m_SelectedBreps?.Add(brep);
            }
        }
    }

    private void StartWorkUnitBrep()
    {
        this.ClearWorkUnit();

        if (m_SelectedBreps != null)
        {
            // ConvertAll gives the Brep unit its own list, so later edits to m_SelectedBreps do
            // not change its input; the face unit shares m_SelectedBrepFaces instead.
            m_WorkUnitBrep = new OffsetBrepSurfaceWorkUnit(this)
            {
                InputBreps = m_SelectedBreps.ConvertAll<Brep>(b => b),
                OffsetDistance = OffsetDistance,
                OffsetTolerance = OffsetTolerance,
                FixTopology = FixTopology,
                BrepColor = LaserToolsApp.Instance.Settings.CADSettings.BRepColor
            };

            m_WorkUnitBrep.StartAsync();
        }
    }

    private void StartWorkUnitFaces()
    {
        this.ClearWorkUnit();

        if (m_SelectedBrepFaces != null)
        {
            m_WorkUnitFaces = new OffsetBrepFacesWorkUnit(this)
            {
                InputBrepFaces = this.m_SelectedBrepFaces,
                OffsetDistance = OffsetDistance,
                OffsetTolerance = OffsetTolerance,
                FixTopology = FixTopology,
                StichResultFaces = StichResultFaces,
                BrepColor = LaserToolsApp.Instance.Settings.CADSettings.BRepColor
            };

            m_WorkUnitFaces.StartAsync();
        }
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
        // A cancelled start returns at once, so the selection does not start.
        if (Viewport == null || !Viewport.Visible)
        {
            this.Cancel();
            return;
        }

        SelectionSequence.Viewport = Viewport;
        SelectionSequence.Start();
    }
}
