/*
 * Lets the user select point clouds and shows a downsampled copy for a chosen tolerance, computed
 * on a background work unit. Finishing the selection step or changing Tolerance sets Dirty. Apply
 * runs only with a selection, no active run and Dirty set: it restores the originals, removes
 * earlier results and starts a PointCloudDownSamplingWorkUnit, which on completion swaps clones in
 * for the originals. The clones are kept in m_EditedPointCloud so a later Apply or Cancel can take
 * them out again. Cancel stops a run, restores the originals and removes the clones; Accept starts
 * a pending run and keeps the result.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using devDept;
using devDept.Serialization;

namespace MiteVex.LaserTools.Commands.PointClouds;

public class PointCloudDownsampling : AGeometry3DCommand
{
	/// <summary>
	/// Originals from the selection step; null until that step finishes.
	/// </summary>
	private List<FastPointCloud> m_SelectedPointCloud;
	/// <summary>
	/// Clones currently shown in place of the originals.
	/// </summary>
	private List<FastPointCloud> m_EditedPointCloud = new List<FastPointCloud>();

	private double m_Tolerance;
	private bool m_Dirty;

	/// <summary>
	/// Non-null while a run is active; new Apply calls return until the ended handler clears it.
	/// </summary>
	private PointCloudDownSamplingWorkUnit m_WorkUnit;

	public override CommandUIControl UIProvider { get; protected set; }

	public double Tolerance
	{
		get => m_Tolerance;
		set
		{
			// Changes of 0.0001 or less are ignored: 0.5 to 0.50005 leaves Dirty alone.
			if (Math.Abs(m_Tolerance - value) > 0.0001)
			{
				m_Tolerance = value;
				Dirty = true;
			}
		}
	}

	public bool Dirty
	{
		get => m_Dirty;
		private set
		{
			// DirtyChanged fires only on a real change.
			if (m_Dirty != value)
			{
				m_Dirty = value;
				DirtyChanged?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	public event EventHandler DirtyChanged;

	public PointCloudDownsampling()
		: base(true, true, false, "Punktewolke filtern", typeof(PointCloudDownsampling).FullName, null, string.Empty)
	{
		UIProvider = new UserControlBaseUICommand
		{
			Command = this,
			SideControlType = typeof(UserControlSidePointCloudSampling),
			UseCommandSideControl = true
		};
		// One step selecting FastPointCloud entities with a crossing filter.
		SelectionSequence = new SelectionSequence(new List<ASelectionStep>
		{
			new EntityByTypeSelection(typeof(FastPointCloud), SelectionModes.EntityGrip, selectionFilterType.crossing, Resources.Resources.sSelectPointCloud)
		});
		SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
	}

	protected override void OnStart()
	{
		SelectionSequence.Start();
	}

	protected override void OnCancel(ref bool veto)
	{
		SelectionSequence.Cancel();
		// A run still working is stopped and no longer swaps its result in for the originals.
		if (m_WorkUnit != null)
		{
			m_WorkUnit.ReplaceInputWithResult = false;
			m_WorkUnit.CancelAsync();
		}
		if (m_SelectedPointCloud != null)
		{
			foreach (FastPointCloud item in m_SelectedPointCloud)
			{
				if (!base.Viewport.Entities.Contains(item))
				{
					base.Viewport.Entities.Add(item);
				}
			}
		}
		foreach (FastPointCloud editedCloud in m_EditedPointCloud)
		{
			base.Viewport.Entities.Remove(editedCloud);
		}
		base.Viewport.Entities.Regen();
		base.Viewport.Invalidate();
	}

	public override void Add3DPoint(double x, double y, double z)
	{
	}

	public void Apply()
	{
		if (m_SelectedPointCloud == null || m_WorkUnit != null)
		{
			return;
		}
		if (!Dirty)
		{
			return;
		}
		// Cleared before the run starts, so only a later change marks the command dirty again.
		Dirty = false;
		// Originals removed by an earlier run are put back, so the new run replaces the originals
		// and not older clones.
		foreach (FastPointCloud item in m_SelectedPointCloud)
		{
			if (!base.Viewport.Entities.Contains(item))
			{
				base.Viewport.Entities.Add(item);
			}
		}
		foreach (FastPointCloud editedCloud in m_EditedPointCloud)
		{
			base.Viewport.Entities.Remove(editedCloud);
		}
		m_EditedPointCloud.Clear();
		m_WorkUnit = new PointCloudDownSamplingWorkUnit(base.Viewport)
		{
			PointClouds = m_SelectedPointCloud,
			Tolerance = m_Tolerance,
			ReplaceInputWithResult = true
		};
		m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
		m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
		m_WorkUnit.StartAsync();
	}

	protected override void OnAccept(ref bool veto)
	{
		if (SelectionSequence.State == InteractionStates.BetweenStep)
		{
			// Between steps, accepting finishes the selection step and the veto keeps the command
			// open.
			SelectionSequence.CurrentStep.Accept();
			veto = true;
		}
		else if (m_SelectedPointCloud == null || m_SelectedPointCloud.Count == 0)
		{
			// Nothing selected: the veto keeps the command open.
			veto = true;
		}
		else
		{
			if (Dirty)
			{
				Apply();
			}
			Cleanup();
		}
	}

	private void Cleanup()
	{
	}

    /// <summary>
    /// Clears the active run so Apply can start another.
    /// </summary>
    private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
    {
        m_WorkUnit = null;
    }

    private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
    {
        // Result is set to null when Work throws. Because this handler only runs on success, the
        // list is valid here. Dirty was cleared when the run started, so a change made during the
        // run stays pending.
        m_EditedPointCloud = (sender as PointCloudDownSamplingWorkUnit).Result;
    }

	private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
	{
		// Only the first step counts, and only when its first selected item is a FastPointCloud.
		if (SelectionSequence.CurrentStepIndex == 0 && e.Step.Selection[0].Item is FastPointCloud)
		{
			m_SelectedPointCloud = e.Step.Selection.Select((SelectedItem sit) => sit.Item as FastPointCloud).ToList();
			Dirty = true;
		}
	}
}

/// <summary>
/// Clones and downsamples each cloud on the worker, then swaps the results into the viewport on
/// completion when ReplaceInputWithResult is set.
/// </summary>
internal class PointCloudDownSamplingWorkUnit(DocumentModel model) : AWorkUnitEx(model)
{
	public List<FastPointCloud> PointClouds { get; set; }
	public double Tolerance { get; set; }
	public bool ReplaceInputWithResult { get; set; }

	public List<FastPointCloud> Result { get; private set; }

	protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
	{
		try
		{
			StartContinuousAnimation(Resources.Resources.sDownSampling
				+ string.Format(" {0}...", Tolerance), worker);
			Result = new List<FastPointCloud>();
			foreach (var pc in PointClouds)
			{
				// Working on a clone leaves the original untouched, so it can be shown again.
				var pc2 = (FastPointCloud)pc.Clone();
				pc2.CentroidDownsampling(Tolerance);
				Result.Add(pc2);
			}
		}
		catch
		{
			Result = null;
			throw;
		}
		finally
		{
			// The animation stops whether the run succeeds or throws.
			StopContinuousAnimation(worker);
		}
	}

	protected override void WorkComplete(Workspace environment)
	{
		base.WorkComplete(environment);

		// Cancel clears this flag, so a run that finishes afterwards does not swap its clones in.
		if (ReplaceInputWithResult)
		{
			foreach (var pc in PointClouds)
			{
				Viewport.Entities.Remove(pc);
			}
			foreach (var pc in Result)
			{
				Viewport.Entities.Add(pc);
			}
			Viewport.Entities.Regen();
		}
	}
}
