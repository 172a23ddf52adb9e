/*
 * Drives an interactive split of Brep bodies: the user first picks the bodies to trim, then a tool
 * body, and each finished step is copied into the feature definition. The constructor builds the
 * two-step selection sequence and sets BrepSplitByBodySC as the side panel. OnStart prepares the
 * feature, preloads bodies already stored in the definition, and starts the sequence only if a
 * step is still empty. Accepting the trim step paints its selection in a translucent lime
 * highlight, and both accept and cancel clear the highlight, the preview and the viewport
 * selection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepSplitByBodyCommand : AModelFeatureCommand<BrepSplitByBodyFeature, BrepSplitByBodyDefinition>
	{
		public BrepSplitByBodyCommand() : this(null)
		{

		}

		public BrepSplitByBodyCommand(object feature) : base(feature, Resources.Resources.sBrepSplitByBrep, typeof(BrepSplitByBodyCommand).FullName, string.Empty) 
		{
			UIProvider = new UserControlBaseUICommand
			{
				Command = this,
				ContextFormType = typeof(frmCAD3DCommandDefault),
				UseContextForm = true,
				UseCommandSideControl = true,
				SideControlType = typeof(BrepSplitByBodySC)
			};
			var tStepTrimBodies = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBrep, 1, Resources.Resources.sSelectBrep);
			tStepTrimBodies.OnAccept += M_TargetBodySelectionStep_OnAccept;
			m_TrimBodySelectionStep = tStepTrimBodies;
			var tStepToolBody = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBreps, 1, Resources.Resources.sSelectBreps);
			m_ToolBodySelectionStep = tStepToolBody;
			SelectionSequence = new SelectionSequence(new List<ASelectionStep>
			{
				tStepTrimBodies,
				tStepToolBody,
			});
			SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
		}


		private BodySelectionStep m_TrimBodySelectionStep;
		private BodySelectionStep m_ToolBodySelectionStep;


		private void M_TargetBodySelectionStep_OnAccept(object sender, System.EventArgs e)
		{
			// Any exception from highlighting or redrawing is caught and ignored, so accepting the
			// step is not interrupted. The highlight set exists only after OnStart has run.
			try
			{
				m_TrimBodyHighlight.Clear(true);
				m_TrimBodyHighlight.Add(m_TrimBodySelectionStep.Selection, false, true);
				Viewport.Entities.Regen(null);
				Viewport.Invalidate();
			}
			catch
			{}
		}
		private HighlightSet m_TrimBodyHighlight;
		private HighlightSet m_ToolBodyHighlight;

		private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
		{
			if (e.StepIndex == 0)
			{
				// The first selected trim body also becomes the target body, and an empty
				// selection gives null through FirstOrDefault. The trim list is rebuilt from
				// scratch, so repeating the step leaves no stale entries.
				Definition.TargetBody.Body = m_TrimBodySelectionStep.SelectedBodies.FirstOrDefault();
				Definition.TrimBodies.Clear();

				foreach (var tBody in m_TrimBodySelectionStep.SelectedBodies)
				{
					Definition.TrimBodies.Add(new BodyReferenceComponent() { Body = tBody });
				}
			}
			else if(e.StepIndex == 1)
			{
				Definition.ToolBody.Body = m_ToolBodySelectionStep.SelectedBodies.FirstOrDefault();
			}
			
		}

		public override CommandUIControl UIProvider { get; protected set; }
		

		/// <summary>
		/// Shared by accept and cancel. The null check covers an OnStart that returned before it
		/// created the highlight.
		/// </summary>
		private void Cleanup()
		{
			m_TrimBodyHighlight?.Clear(true);
			ClearPreview();
			Viewport.SelectionMgr.ClearSelection(false, true);
			Viewport.SelectionMgr.Mode = SelectionModes.None;
		}

		protected override void OnAccept(ref bool veto)
		{
			if (SelectionSequence.State == InteractionStates.InProgress)
			{
				//if there is a unifinished step, that has contains items, accept it
				SelectionSequence.CurrentStep.Accept();
			}
			Cleanup();
			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
			// Only cleanup runs here; base.OnCancel is not called.
			Cleanup();
		}

		protected override void OnStart()
		{
			if (Viewport == null  || !Viewport.Visible)
			{
				Cancel(false);
				return;
			}

			base.PrepareFeature(Resources.Resources.sBrepSplitByBrep);

			m_TrimBodyHighlight = new HighlightSet(Viewport)
			{
				Color = System.Drawing.Color.FromArgb(120, System.Drawing.Color.Lime)
			};

			if (Definition.TrimBodies.Count > 0)
			{
				foreach (var tComp in Definition.TrimBodies)
				{
					m_TrimBodySelectionStep.AddBody(tComp.Body);
				}
			}

			if (Definition.ToolBody.Body != null)
			{
				m_ToolBodySelectionStep.AddBody(Definition.ToolBody.Body);
			}

			// Example: reopening a feature whose definition already holds trim bodies and a tool
			// body preloads both steps and skips the sequence. If the tool body is missing, the
			// sequence starts.
			if (Definition.TrimBodies.Count == 0 || Definition.ToolBody.Body == null)
			{
				SelectionSequence.Start();
			}
		}
	}
}
