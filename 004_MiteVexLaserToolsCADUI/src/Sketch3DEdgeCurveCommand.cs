/*
 * Runs a command inside an active 3D sketch in which the user picks edges. The command records
 * them in the edge-curve definition as edge reference components, together with the body of the
 * first pick. OnStart cancels unless the viewport is visible and the document's active feature is
 * a Sketch3D, which it keeps in Sketch. When the sequence finishes, the definition is filled from
 * the selection. On accept, UpdateFeature receives the sketch's feature list, the sketch is
 * recomputed and the viewport is regenerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.Core.UI.CommandUI;


using MiteVex.LaserTools.Resources;
using DevExpress.XtraGrid.Columns;
	namespace MiteVex.LaserTools.CAD.UI
    {
	public class Sketch3DEdgeCurveCommand : AModelFeatureCommand<Sketch3DEdgeCurveFeature, Sketch3DEdgeCurveDefinition>
	{
		public Sketch3DEdgeCurveCommand() : this(null)
		{
		}

		public Sketch3DEdgeCurveCommand(object feature) : base(feature, "Sketch3DEdgeCurveCommand", typeof(Sketch3DEdgeCurveCommand).FullName, string.Empty)
		{
			UIProvider = new UserControlBaseUICommand()
			{
				Command = this,
				ContextFormType = typeof(frmMenuSketch3DDefault),
				UseContextForm = true,
				UseCommandSideControl = true,
				SideControlType = typeof(Sketch3DEdgeCurveSC)
			};

			SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
			{
				new AnyEntitySelection(SelectionModes.Multiple, SelectionFilterTypes.Edges, Resources.Resources.sSelectEdge, 0)
			});

			SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
		}

		public override CommandUIControl UIProvider { get; protected set; }
		/// <summary>
		/// The sketch active when the command started; it is set only in OnStart and is read on
		/// accept.
		/// </summary>
		public Sketch3D Sketch { get; private set; }
		
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // An active step is accepted first, so its selection reaches the definition before the
            // sketch is updated.
            if (SelectionSequence.State == InteractionStates.Active)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            Cleanup();

            // Cleanup runs before the sketch is updated and recomputed; Regen and Invalidate then
            // redraw the viewport with the result.
            UpdateFeature(Sketch.Features);
            Sketch.Compute();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

		protected override void OnStart()
		{
			if (Viewport == null || !Viewport.Visible)
			{
				Cancel();
				return;
			}

			// Edge curves are added to a sketch, so without an active Sketch3D the command
			// cancels.
			if (!(Document.ActiveFeature is Sketch3D sketch))
			{
				Cancel();
				return;
			}

			Sketch = sketch;

			PrepareFeature("EdgeCurve");

			SelectionSequence.Start();
		}

		private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
		{
			if (SelectionSequence[0].Selection.Count < 1)
				return;
			
			// Only SelectedEdge items are kept; each becomes an EdgeReferenceComponent built
			// against the model, replacing any earlier edges.
			Definition.Edges.SetData(SelectionSequence[0].Selection.OfType<SelectedEdge>().Select((se) => new EdgeReferenceComponent(Model,se)));
			UpdateTargetBody();
		}

		/// <summary>
		/// Takes the body of the first selected item, or null when the selection is empty.
		/// </summary>
		private void UpdateTargetBody()
		{
			if (SelectionSequence[0].Selection.Count == 0)
			{
				Definition.TargetBody.Body = null;
				return;
			}
			Definition.TargetBody.Body = Model.GetBody(SelectionSequence[0].Selection[0]);
		}
	}
}
