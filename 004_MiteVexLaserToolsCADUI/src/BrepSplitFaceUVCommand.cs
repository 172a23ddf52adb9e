/*
 * Runs an interactive command that picks one face of a model body, stores that body and the face's
 * id in the feature definition, and draws the feature's split curve in red as a preview. The
 * constructor builds a face-only selection step. Its pre-selection handler drops faces that have
 * no owning body, and its change handler writes the definition and then rebuilds the preview.
 * OnStart either restores the face already stored in the definition or starts interactive
 * selection. OnAccept first accepts the pending selection step and only finishes the command on a
 * later accept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepSplitFaceUVCommand : CAD.Commands.AModelFeatureCommand<Features.BrepSplitFaceUVFeature, Features.BrepSplitFaceUVDefinition>
	{
		public BrepSplitFaceUVCommand()
			: this(null)
		{
		}

		public BrepSplitFaceUVCommand(object feature)
			: base(feature, Resources.Resources.sSplitFaceUV, typeof(BrepSplitFaceUVCommand).FullName, Resources.Resources.sSelectFace)
		{
			m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Add, SelectionFilterTypes.Face, Resources.Resources.sSelectFace, 1);
			m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
			m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

			UIProvider = new UserControlBaseUICommand
			{
				Command = this,

				ContextFormType = typeof(frmCAD3DCommandDefault),
				UseContextForm = true,

				UseCommandSideControl = true,
				SideControlType = typeof(BrepSplitFaceUVSC),
			};

			// The sequence holds only this step, so SelectionSequence[0] in
			// UpdateTargetBodyAndFaceID is m_FaceSelectionStep.
			SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
		}

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Used by both accept and cancel: removes the preview and the face selection and puts the
		/// selection manager back into Brep mode.
		/// </summary>
		private void Cleanup()
		{
			ClearPreview();
			Viewport.SelectionMgr.ClearSelection(false, true);
			Viewport.SelectionMgr.Mode = SelectionModes.Brep;
		}

		/// <summary>
		/// Accepting is two-phase: while the selection step is running with a valid pick, accept
		/// only confirms that step and vetoes finishing. A later accept cleans up and lets the base
		/// class finish the feature.
		/// </summary>
		protected override void OnAccept(ref bool veto)
		{
			// Accept information from the current selection step
			if (SelectionSequence.State == InteractionStates.Runnning && SelectionSequence.CurrentStep.IsValidStep())
			{
				SelectionSequence.CurrentStep.Accept();
				veto = true;	// Prevent command from finishing
				return;
			}

			Cleanup();

			// Finish command (apply geometrical information to fill out original geometry properties)
			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
			Cleanup();
		}

		protected override void OnStart()
		{

			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);	// cancel command if user closed viewport
				return;
			}
			PrepareFeature(Resources.Resources.sSplitFaceUV);

			// Preset UV Reslt
			if (Definition.TargetBody.Body != null   )
			{
				var brep = Model.GetBrep(Definition.TargetBody.Body);
				var face = brep?.FaceById(Definition.FaceID.Value);
				if (face != null)
				{
					// SelectedFace takes the face's index in brep.Faces, found with Array.IndexOf
					// from the face object returned by FaceById.
					m_FaceSelectionStep.Selection.Add(new SelectedFace(new Stack<BlockReference>(), brep, Array.IndexOf(brep.Faces, face)));
				}
			}

			if (m_FaceSelectionStep.Selection.Count == 0)
			{
				SelectionSequence.Start();
			}
			else
			{
				UpdatePreviewSplitCurve();
			}
		}

		protected override void OnDrawOverlay(DrawOverlayEventArgs args)
		{
			base.OnDrawOverlay(args);

			if (m_PreviewCurve != null)
			{
				OverlayUtil.DrawCurve(Viewport, m_PreviewCurve as ICurve, 2f, System.Drawing.Color.Red);
			}
		}

		internal void UpdatePreviewSplitCurve()
		{
			// Only the first preview entity is kept. If the feature returns none, m_PreviewCurve
			// becomes null and OnDrawOverlay draws nothing.
			var previewEntities = Feature.ComputePreviewEntities();

			m_PreviewCurve = previewEntities.FirstOrDefault();

			Viewport.Invalidate();
		}

		private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
		{
			// Walks backwards so RemoveAt does not shift items that have not been checked yet.
			for (var i = e.AddedItems.Count - 1; i >= 0; i--)
			{
				var face = e.AddedItems[i] as SelectedFace;
				if (Model.GetBody(face) == null)
					e.AddedItems.RemoveAt(i);
			}
		}

		private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			UpdateTargetBodyAndFaceID();

			UpdatePreviewSplitCurve();
		}

		private void UpdateTargetBodyAndFaceID()
		{
			// An empty selection clears only the body; FaceID keeps its last value.
			if (m_FaceSelectionStep.Selection.Count == 0)
			{
				Definition.TargetBody.Body = null;
				return;
			}

			Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());

			var face = SelectionSequence[0].Selection.OfType<SelectedFace>().FirstOrDefault();
			// The face id is stored as the string form of the face's FaceData, or null when there
			// is no face or no data.
			Definition.FaceID.Value = face?.GetFace()?.FaceData?.ToString();
		}

		private Entity m_PreviewCurve;
		private ASelectionStep m_FaceSelectionStep;
	}
}
