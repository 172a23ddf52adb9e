/*
 * Background unit that fills the holes bounded by the edge loops checked in a node list. DoWork
 * converts the input mesh to a DMesh3 and runs g3 FillHoles for each checked loop in list order.
 * Each filled mesh feeds into the next fill. WorkCompleted converts the result back, colors it
 * green and replaces the input entity in the workspace. Any exception from DoWork is stored in
 * Exception and rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using DevExpress.XtraEditors;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Meshes
{
public class MeshCloseLoopsWorkUnit : WorkUnit
{
	#region Ctor

	public MeshCloseLoopsWorkUnit()
	{
	}

	#endregion Ctor

	#region Properties

	public AGeometry3DCommand Command { get; set; }

	/// <summary>
	/// Working copy. Each successful fill replaces it, so later loops are filled on the already
	/// patched mesh.
	/// </summary>
	public DMesh3 Dmesh { get; private set; }
	public Exception Exception { get; protected set; }
	public Mesh InputMesh { get; set; }
	/// <summary>
	/// Gates WorkCompleted: when false, the workspace is left as it was.
	/// </summary>
	public bool IsChanged { get; set; }
	public Color MeshColor { get; set; }
	public Mesh ResultMesh { get; private set; }
	public BindingList<MeshLoopNode> SelectedNodes { get; set; }

	#endregion Properties

	#region Methods

	public override void DoWork(
		System.ComponentModel.BackgroundWorker worker,
		DoWorkEventArgs doWorkEventArgs)
	{
			try
			{
				// Shows the progress bar's cancel button as an action button with a tooltip. The
				// UI elements are then recompiled to apply those settings.
				DocumentModel doc = Command.Viewport;
				doc.ProgressBar.CancelButton.StyleMode = devDept.Eyeshot.Control.ToolBarButton.styleType.Action;
				doc.ProgressBar.CancelButton.ToolTipText = Resources.Resources.sCancel;
				doc.ProgressBar.CancelButton.Visible = true;
				doc.CompileUserInterfaceElements();
				StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

				Dmesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, includeFaceNormals: true, includeVertexNormals: true);

				if (InputMesh != null)
				{
					int numOfSelectedLoops = 0;
					// Nodes are processed in list order, and unchecked nodes are skipped.
					foreach (MeshLoopNode node in SelectedNodes)
					{
						if (!node.IsNodeChecked)
						{
							continue;
						}

						try
						{
							// Perform the work...
							FillHoles fh = new FillHoles(Dmesh, (int)node.EdgeLoop.BoundaryPostIdx);
							// Only a successful Fill replaces the working mesh.
							if (fh.Fill())
							{
								this.Dmesh = fh.Mesh;
								IsChanged = true;
							}

							IsChanged = true;

							numOfSelectedLoops++;
						}
						catch (Exception ex)
						{
							throw;
						}
					}
				}
				else
				{
					XtraMessageBox.Show(Resources.Resources.sNoValidMesh);
				}
				return;
			}
			catch (Exception ex)
			{
				// Kept so the failure can be inspected after the worker ends. The rethrow still
				// reports the work as failed.
				Exception = ex;
				throw;
			}
			finally
			{
				StopContinuousAnimation(worker);
			}
	}

	public override void WorkCancelled(object environment)
	{
		base.WorkCancelled(environment);
	}

	/// <summary>
	/// Runs with the workspace as environment and swaps meshes only if DoWork flagged a change.
	/// </summary>
	public override void WorkCompleted(object environment)
	{
        if (IsChanged)
        {
            Workspace w = environment as Workspace;

            // Replaces color if the converted mesh has no colors of its own.
            ResultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(Dmesh, replaceColorIfNoColorsExist: true);

            // Set the resulting mesh to be a different color than the original mesh such that
            // it is evident where the mesh was repaired.
            ResultMesh.Color = Color.Green;
            ResultMesh.ColorMethod = colorMethodType.byEntity;

            // Remove the original mesh and replace with the repaired one
            if (InputMesh != null)
            {
                // The original mesh is removed before the repaired one is added, so only one of
                // them stays in the scene.
                w.Entities.Remove(InputMesh);
            }
            if (ResultMesh != null)
            {
                // Copies the input's display properties onto the result before it is added.
                MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
                w.Entities.Add(ResultMesh);
            }
            // Regenerates the root block's entities and then repaints, so the swapped mesh is
            // rebuilt and drawn.
            w.RootBlock.Entities.Regen();
            w.Invalidate();
        }
	}

	public override void WorkFailed(object environment)
	{
		base.WorkFailed(environment);
	}

	#endregion Methods
}
}
