/*
 * Runs an interactive pick of a face, an edge bounding that face, and a chain of target curves,
 * then writes them into the feature definition when the user accepts. The face step's change
 * handler caches the picked face and updates the definition's target body. The edge step's
 * pre-selection filter reads that cached face to reject edges not on it, so the face must be
 * picked first. Accepting the curve step turns the first connected set of picked curves into
 * profile components. When editing, OnStart reloads the stored face, edge and curves into the
 * steps, and OnAccept checks each stored piece before handing off to the base accept.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
namespace MiteVex.LaserTools.CAD.UI


{
	public class BrepReplaceEdgeWithCurveCommand : AModelFeatureCommand<BrepReplaceEdgeWithCurveFeature, BrepReplaceEdgeWithCurveDefinition>
	{
		public BrepReplaceEdgeWithCurveCommand() : this(null)
		{

		}
		public BrepReplaceEdgeWithCurveCommand(object feature) :
		   base(feature, "Replace Edge With Curve", typeof(BrepReplaceEdgeWithCurveCommand).FullName, string.Empty)
		{
			m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.OneShot, SelectionFilterTypes.Surface, "Select the face", 1, "Face");
			// Selection changes refresh m_SelectedFace and the definition's target body, and both
			// the edge filter and OnAccept read them.
			m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

			m_EdgeSelectionStep = new AnyEntitySelection(SelectionModes.OneShot, SelectionFilterTypes.Edge, "Select the edge to replace", 1, "Edge");
			// Edges are screened in the pre-selection event by removing them from AddedItems, so a
			// rejected pick never joins the step's selection.
			m_EdgeSelectionStep.OnPreSelection += M_EdgeSelectionStep_OnPreSelection;

			m_CurveSelectionStep = new CurveSelectionStep(SelectionFilterTypes.Curve | SelectionFilterTypes.SketchCurve, "Select the target sketch curve", 0, "Target Curve");
			// The curve profile is rebuilt only when this step is accepted, not on each click.
			m_CurveSelectionStep.OnAccept += M_CurveSelectionStep_OnAccept;

			UIProvider = new UserControlBaseUICommand()
			{
				Command = this,
				ContextFormType = typeof(frmCAD3DCommandDefault),
				UseContextForm = true,
				UseCommandSideControl = true,
				SideControlType = typeof(BrepReplaceEdgeWithCurveSC)
			};

			// Step order matters: the edge filter depends on the face picked in step 0, and
			// OnStart addresses the steps by index 0, 1 and 2.
			SelectionSequence = new SelectionSequence(
				m_FaceSelectionStep,
				m_EdgeSelectionStep,
				m_CurveSelectionStep
				);
		}
		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Shared by accept and cancel: drops the preview and the cached face, clears the viewport
		/// selection and sets the selection mode to None.
		/// </summary>
		private void Cleanup()
		{
			ClearPreview();

			m_SelectedFace = null;

			Viewport.SelectionMgr.ClearSelection(false, true);
			Viewport.SelectionMgr.Mode = SelectionModes.None;
		}

		protected override void OnAccept(ref bool veto)
		{
			// Pressing accept mid-sequence first accepts the current step. If the sequence is
			// still running afterwards, more steps remain, so the command vetoes and stays open.
			// For example, accepting on the face step moves on to the edge step and vetoes.
			if (SelectionSequence.State == InteractionStates.Started)
			{
				SelectionSequence.CurrentStep.Accept();

				if (SelectionSequence.State == InteractionStates.Started)
				{
					veto = true;
					return;
				}
			}

			// Each missing piece below vetoes without calling Cleanup, so the current picks stay
			// in place.
			if (m_SelectedFace == null)
			{
				veto = true;
				return;
			}

			SelectedEdge edge = m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().FirstOrDefault();

			if (edge == null)
			{
				veto = true;
				return;
			}

			if (Definition.TargetCurveProfile.Count == 0)
			{
				veto = true;
				return;
			}

			if (Definition.TargetBody == null)
			{
				veto = true;
				return;
			}

			// The face's owner must be a Brep because the face ID is read from its Faces array by
			// index.
			Brep brep = m_SelectedFace.Item as Brep;

			if (brep == null)
			{
				veto = true;
				return;
			}

			Definition.SelectedEdge.SetToEdge(Model, edge);
			// The face is stored by its FaceData text rather than its index, and OnStart looks it
			// up by that text. A face with null FaceData is stored as an empty string.
			Definition.FaceID.Value = brep.Faces[m_SelectedFace.Index].FaceData?.ToString() ?? string.Empty;

			// Cleanup runs only after every check has passed; a vetoed accept above leaves the
			// selection and preview untouched.
			Cleanup();

			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
			Cleanup();
		}

		protected override void OnStart()
		{
			// Without a visible viewport nothing can be picked, so the command cancels at once.
			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);
				return;
			}

			PrepareFeature("ReplaceEdgeWithCurve");

			// The sequence is started before the stored picks are restored; the code below then
			// fills and accepts the steps in order.
			SelectionSequence.Start();

			// Edit path: the stored face is found by comparing each face's FaceData text with
			// FaceID. If nothing matches, FindIndex returns -1 and the face step stays empty.
			if (Definition.FaceID.Value != null && Definition.TargetBody.Body != null)
			{
				Brep brep = Model.GetBrep(Definition.TargetBody.Body);

				if (brep != null)
				{
					int faceIndex = Array.FindIndex(brep.Faces, f => f.FaceData?.ToString() == Definition.FaceID.Value);

					if (faceIndex >= 0)
					{
						// The restored face goes into step 0 and is accepted at once, as if the
						// user had picked it.
						SelectionSequence[0].Add(new SelectedFace(null, brep, faceIndex));
						SelectionSequence[0].Accept();
					}
				}
			}

			if (Definition.SelectedEdge.EdgeID != null && Definition.SelectedEdge.Body != null)
			{
				Brep brep = Model.GetBrep(Definition.SelectedEdge.Body);
				Brep.Edge edge = Definition.SelectedEdge.GetEdge();

				if (brep != null && edge != null)
				{
					// The selection identifies the edge by its position in brep.Edges, found by
					// IndexOf on the instance that GetEdge returns.
					SelectionSequence[1].Add(new SelectedEdge(null, brep, Array.IndexOf(brep.Edges, edge)));
					SelectionSequence[1].Accept();
				}
			}

			// Each stored profile component is turned back into the matching selection item,
			// mirroring the conversion in M_CurveSelectionStep_OnAccept. Unlike steps 0 and 1,
			// step 2 is filled here but not accepted.
			if (Definition.TargetCurveProfile.Count > 0)
			{
				foreach (ICurveComponent component in Definition.TargetCurveProfile)
				{
					if (component is EdgeReferenceComponent edgeComponent)
					{
						BrepWithIDs brep = Model.GetEntity(edgeComponent.Body) as BrepWithIDs;
						if (brep != null)
						{
							Brep.Edge edge = brep.EdgeById(edgeComponent.EdgeID);
							SelectionSequence[2].Add(new SelectedEdge(null, brep, Array.IndexOf(brep.Edges, edge)));
						}
					}
					else if (component is Sketch2DCurveComponent sketchCurveComponent)
					{
						Sketch sketchFeature = sketchCurveComponent.Feature;
						ICurve curve = sketchFeature.CurveByID(sketchCurveComponent.CurveID);
						int index = sketchFeature.SketchEntity.CurveList.IndexOf(curve);

						SelectionSequence[2].Add(new SelectedSketchCurve(null, sketchFeature.SketchEntity, index));

					}
					else if (component is Sketch3DCurveComponent sketch3dComponent)
					{
						Entity curve = sketch3dComponent.Feature.CurveByID(sketch3dComponent.CurveID) as Entity;
						SelectionSequence[2].Add(new SelectedItem(curve));
					}
					else
					{
						// Any other component type aborts the start with an exception.
						throw new Exception("Unsupported profile component type: " + component.GetType().Name);
					}
				}
			}
		}

		private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Only the first selected face is kept; the field becomes null when the selection is
			// empty.
			m_SelectedFace = m_FaceSelectionStep.Selection.OfType<SelectedFace>().FirstOrDefault();

			UpdateTargetBody();
		}

		private void M_EdgeSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
		{
			// The loop runs backwards so that RemoveAt does not shift items still to be visited.
			// With three added items, removing index 2 leaves indices 0 and 1 unchanged.
			for (int i = e.AddedItems.Count - 1; i >= 0; i--)
			{
				if (!(e.AddedItems[i] is SelectedEdge selectedEdge))
				{
					e.AddedItems.RemoveAt(i);
					continue;
				}

				if (m_SelectedFace == null)
				{
					e.AddedItems.RemoveAt(i);
					continue;
				}

				// The edge must belong to the same Brep as the selected face.
				if (selectedEdge.Item != m_SelectedFace.Item)
				{
					e.AddedItems.RemoveAt(i);
					continue;
				}

				if (!(selectedEdge.Item is Brep brep))
				{
					e.AddedItems.RemoveAt(i);
					continue;
				}

				if (selectedEdge.Index < 0 ||
					selectedEdge.Index >= brep.Edges.Length)
				{
					e.AddedItems.RemoveAt(i);
					continue;
				}

				// The final test keeps the edge only if its index is among those GetUsedEdges
				// lists for the selected face's index.
				IEnumerable<int> edges = BRepUtil.GetUsedEdges(brep, m_SelectedFace.Index, true, true);
				if (!edges.Contains(selectedEdge.Index))
				{
					e.AddedItems.RemoveAt(i);
					continue;
				}
			}
		}

		private void M_CurveSelectionStep_OnAccept(object sender, EventArgs e)
		{
			var curves = m_CurveSelectionStep.SelectedCurves;

			// An empty pick returns before Clear, so the stored profile is left as it was.
			if (curves.Count == 0) return;

			// The picked curves are grouped into connected chains with a 0.01 tolerance. Only the
			// first chain becomes the profile. If the picks form two separate chains, the curves
			// in the second are dropped.
			var sets = CurveUtil.BuildConnectedCurveSets(curves, 0.01);

			// Cleared first, so if no set is built the profile stays empty and OnAccept vetoes.
			Definition.TargetCurveProfile.Clear();

			if (sets.Count > 0)
			{
				List<SelectedItem> curveSelection = m_CurveSelectionStep.GetSelectedItems(sets[0]);
				List<ICurveComponent> components = new List<ICurveComponent>();

				foreach (SelectedItem item in curveSelection)
				{
					if (item is SelectedSketchCurve sketchCurve)
					{
						components.Add(new Sketch2DCurveComponent(Model, sketchCurve));
					}
					else if (item is SelectedEdge selectedEdge)
					{
						components.Add(new EdgeReferenceComponent(Model, selectedEdge));
					}
					else
					{
						// Anything that is neither a sketch curve nor an edge is treated as a 3D
						// sketch curve.
						components.Add(new Sketch3DCurveComponent(Model, item));
					}
				}

				Definition.SetTargetCurveProfile(components);
			}
		}

		private void UpdateTargetBody()
		{
			if (m_FaceSelectionStep.Selection.Count == 0)
			{
				Definition.TargetBody.Body = null;
				return;
			}

			// The body is taken from the first selected item only.
			Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
		}

		private ASelectionStep m_FaceSelectionStep;
		private ASelectionStep m_EdgeSelectionStep;
		private CurveSelectionStep m_CurveSelectionStep;
		private SelectedFace m_SelectedFace;
	}
}
