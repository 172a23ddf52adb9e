/*
 * Runs an interactive two-step command: the user picks faces, then curves, and the command starts
 * a SplitFaceByCurveWorkUnit on them. A change to either selection sets IsDirty, and finishing a
 * step highlights its picks in one of two HighlightSets created in OnStart. Apply starts the work
 * unit only when something changed, both selections are non-empty and no unit is running.
 * m_WorkUnit holds the unit until OnWorkEnded unsubscribes and clears it. A completed run restarts
 * the face selection, while a failed or cancelled run sets IsDirty again so the next accept
 * applies again.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.ProfileScanner;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Modification3D
{
  /// <summary>
  /// Splits surfaces by a 3D curve.
  /// </summary>
  public class SplitSurfaceByCurve : AGeometry3DCommand
  {
    #region Public Properties

    /// <summary>
    /// Passed to the work unit, which uses it only to rebuild Breps whose faces lack parametric
    /// data.
    /// </summary>
    public double Tolerance { get; set; } = 0.01;

    #endregion Public Properties

    #region Public Constructors

    /// <summary>
    /// The selection sequence runs faces first and then curves. The curve step accepts only
    /// entities of type ICurve.
    /// </summary>
    public SplitSurfaceByCurve() : base(true, true, false, nameof(SplitSurfaceByCurve), typeof(SplitSurfaceByCurve).FullName, null, string.Empty)
    {
      this.m_FaceSelection = new AnyEntitySelection(SelectionModes.Multi, selectionFilterType.Face,
        Resources.Resources.sSelectFaces);
      this.m_CurveSelection = new EntityByTypeSelection(new List<Type> { typeof(ICurve) },
        SelectionModes.Multi, selectionFilterType.Entity,
        Resources.Resources.sSelectCurves);

      this.m_FaceSelection.OnSelectionChanged += this.M_FaceSelection_OnSelectionChanged;
      this.m_CurveSelection.OnSelectionChanged += this.M_CurveSelection_OnSelectionChanged;

      this.m_FaceSelection.OnStop += this.M_FaceSelection_OnStop;
      this.m_CurveSelection.OnStop += this.M_CurveSelection_OnStop;

      // Set-Up SelectionSequence
      this.SelectionSequence = new SelectionSequence(new[] { this.m_FaceSelection, m_CurveSelection });

      // Set up the UI provider
      this.UIProvider = new UserControlBaseUICommand
      {
        Command = this,
        SideControlType = typeof(UserControls.SideControls.UserControlSideSplitSurfByCurve),
        UseCommandSideControl = true,
      };
    }

    #endregion Public Constructors

    #region Private Fields

    private HighlightSet m_FaceHighlight;

    private HighlightSet m_CurveHighlight;

    private ASelectionStep m_FaceSelection;

    private ASelectionStep m_CurveSelection;

    /// <summary>
    /// Non-null while a split is running. Apply refuses to start another unit, and OnCancel cancels
    /// this one instead of letting the cancel through.
    /// </summary>
    private AWorkUnitEx m_WorkUnit;

    #endregion Private Fields

    #region Public Properties

    public bool DeleteCurves { get; set; }
    public bool IsDirty { get; set; }

    public override CommandUIControl UIProvider { get; protected set; }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Point input is ignored.
    /// </summary>
    public override void Add3DPoint(double x, double y, double z)
    {
    }

    public void Apply(bool final)
    {
      if (!this.IsDirty)
        return;
      if (this.m_FaceSelection.Selection.Count == 0)
        return;
      if (this.m_CurveSelection.Selection.Count == 0)
        return;

      // Only one work unit runs at a time. A call made during a run does nothing, and IsDirty
      // stays set.
      if (this.m_WorkUnit != null)
        return;

      this.m_FaceHighlight.Clear();
      this.m_CurveHighlight.Clear();

      // The curve list is a fresh copy made by ToList, so the work unit removing used curves from
      // it leaves the selection unchanged.
      this.m_WorkUnit = new SplitFaceByCurveWorkUnit(this)
      {
        Curves = this.m_CurveSelection.Selection.Select(si => (ICurve)si.Item).ToList(),
        FacesToSplit = this.m_FaceSelection.Selection.OfType<SelectedFace>().ToList(),
        Tolerance = this.Tolerance,
        DeleteCurves = this.DeleteCurves,
        ShowCancelButton = true
      };
      this.m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
      this.m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed;
      this.m_WorkUnit.OnWorkCancelled += this.M_WorkUnit_OnWorkCancelled;
      this.m_WorkUnit.OnWorkEnded += this.M_WorkUnit_OnWorkEnded;
      // execute workunit async
      this.m_WorkUnit.StartAsync();

      // IsDirty is cleared only after the unit has started. OnWorkFailed and OnWorkCancelled set
      // it again, so a later Apply can retry.
      this.IsDirty = false;
    }

    private void M_WorkUnit_OnWorkCancelled(object sender, WorkUnitEventArgs e)
    {
      this.IsDirty = true;
    }

    /// <summary>
    /// Unsubscribing and clearing m_WorkUnit here is what allows the next Apply to start a new
    /// unit.
    /// </summary>
    private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
    {
      this.m_WorkUnit.OnWorkCompleted -= this.M_WorkUnit_OnWorkCompleted;
      this.m_WorkUnit.OnWorkFailed -= this.M_WorkUnit_OnWorkFailed;
      this.m_WorkUnit.OnWorkCancelled -= this.M_WorkUnit_OnWorkCancelled;
      this.m_WorkUnit.OnWorkEnded -= this.M_WorkUnit_OnWorkEnded;
      this.m_WorkUnit = null;
    }

    public void ComputeSurfaceSplit()
    {
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Relies on the highlight sets built in OnStart. It also removes each preview entity from the
    /// viewport before emptying the list.
    /// </summary>
    private void Cleanup()
    {
      // clear highlight
      this.m_CurveHighlight.Clear();
      this.m_FaceHighlight.Clear();

      if (this.m_PreviewEntities != null)
      {
        foreach (var e in this.m_PreviewEntities)
        {
          this.Viewport.Entities.Remove((e));
        }
        this.m_PreviewEntities.Clear();
      }
    }

    private void M_CurveSelection_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      this.IsDirty = true;
    }

    private void M_CurveSelection_OnStop(object sender, EventArgs e)
    {
      // add highlight
      m_CurveHighlight.Clear();
      m_CurveHighlight.Add(m_CurveSelection.Selection, false);
      this.Viewport.Invalidate();
    }

    private void M_FaceSelection_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      this.IsDirty = true;
    }

    private void M_FaceSelection_OnStop(object sender, EventArgs e)
    {
      // add highlight
      m_FaceHighlight.Clear();
      m_FaceHighlight.Add(m_FaceSelection.Selection, false);
      this.Viewport.Invalidate();
    }

    /// <summary>
    /// After a successful split, the highlights are cleared and the selection starts over from the
    /// face step.
    /// </summary>
    private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
    {
      this.ResetForRestart();
    }

    private void M_WorkUnit_OnWorkFailed(object sender, WorkFailedEventArgs e)
    {
      this.IsDirty = true;
    }

    private void ResetForRestart()
    {
      this.Cleanup();

      // Start selection again
      this.SelectionSequence.ResetToStep(0, true);
      this.IsDirty = true;
    }

    #endregion Private Methods

    #region Protected Methods

    /// <summary>
    /// While a step is still selecting, accept finishes that step and vetoes, which keeps the
    /// command open. Only a later accept applies pending changes and cleans up.
    /// </summary>
    protected override void OnAccept(ref bool veto)
    {
      base.OnAccept(ref veto);
      if (veto)
        return;

      if (this.SelectionSequence.CurrentStep != null && ((this.SelectionSequence.CurrentStep).State == InteractionStates.Selecting))
      {
        veto = true;
        this.SelectionSequence.CurrentStep.Accept();
        return;
      }

      if (this.IsDirty)
      {
        // Apply starts the split asynchronously, so Cleanup below runs while the work unit may
        // still be running.
        this.Apply(true);
      }

      this.Cleanup();
    }

    protected override void OnCancel(ref bool veto)
    {
      base.OnCancel(ref veto);
      if (veto)
        return;

      // Cancel is handled in stages. An active selection step is cancelled first, then a running
      // work unit, and only when neither exists is the cancel let through after cleanup.
      if (this.SelectionSequence.CurrentStep != null && ((this.SelectionSequence.CurrentStep).State == InteractionStates.Selecting))
      {
        veto = true;
        this.SelectionSequence.CurrentStep.Cancel();
        return;
      }

      if (this.m_WorkUnit != null)
      {
        this.m_WorkUnit.CancelAsync();
        veto = true;
        return;
      }

      this.Cleanup();
    }

    protected override void OnStart()
    {
      // A cancelled start returns at once, so no highlight sets are built and no selection starts.
      if (this.Viewport == null || !this.Viewport.Visible)
      {
        this.Cancel(false);
        return;
      }

      var selSettings = LaserToolsApp.Instance.Settings.SelectionSettings;
      this.m_FaceHighlight = new HighlightSet(this.Viewport)
      {
        Color = selSettings.PostSelectionColor1
      };
      this.m_CurveHighlight = new HighlightSet(this.Viewport)
      {
        Color = selSettings.PostSelectionColor2,
        LineWidth = 3,
      };
      this.SelectionSequence.Start();
    }

    #endregion Protected Methods
  }
}
