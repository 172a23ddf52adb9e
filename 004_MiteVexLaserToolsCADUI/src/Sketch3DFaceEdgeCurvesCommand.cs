/*
 * Turns faces picked in the active 3D sketch into face references on the definition. On accept it
 * adds or updates the feature in that sketch's feature list and recomputes the sketch. OnStart
 * cancels unless there is a visible viewport and the document's active feature is a Sketch3D,
 * which it stores in Sketch. Accept first commits any open selection step, so the face handler
 * fills the definition before the feature is updated.
 */
using devDept.Eyeshot;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Faces to curve command.
    /// </summary>
    public class Sketch3DFaceEdgeCurvesCommand : AModelFeatureCommand<Sketch3DFaceEdgeCurvesFeature, Sketch3DFaceEdgeCurvesDefinition>
    {
        private ASelectionStep m_FaceSelectionStep;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public Sketch3DFaceEdgeCurvesCommand() : this(null)
        { }

        /// <summary>
        /// Creates a new instance. 
        /// </summary>
        /// <param name="feature">A CAD feature instance.</param>
        public Sketch3DFaceEdgeCurvesCommand(Object feature) : base(feature, "Sketch3DFaceEdgeCurvesCommand", typeof(Sketch3DFaceEdgeCurvesCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DFaceEdgeCurvesSC),
                ContextFormType = typeof(Controls.ContextMenus.frmMenuSketch3DDefault),
                UseContextForm = true
            };

            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.MultipleItems, SelectionFilterTypes.Face, Resources.Resources.sSelectFaces, 0);
            m_FaceSelectionStep.OnAccept += M_FaceSelectionStep_OnAccept;
            SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
        }

        private void M_FaceSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // An empty selection leaves the stored faces unchanged.
            if (SelectionSequence[0].Selection.Count < 1) 
            { 
                return;
            }

            // Only SelectedFace items become components, and SetData replaces any earlier faces.
            Definition.Faces.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => new FaceReferenceComponent(Model, sf)));
        }

        /// <summary>
        /// Gets the sketch where this command will add curves.
        /// </summary>
        public Sketch3D Sketch { get; private set; }

        /// <inheritdoc />
        public override CommandUIControl UIProvider { get; protected set; }

        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <inheritdoc />
        protected override void OnAccept(ref bool veto)
        {
            // Unlike the other commands, committing the open step does not veto; the command goes
            // on to finish in the same call.
            if (this.SelectionSequence.State == InteractionStates.Selecting)
            {
                this.SelectionSequence.CurrentStep.Accept();
            }
            Cleanup();
            // The feature is stored in the active sketch's feature list rather than the model's.
            UpdateFeature(Sketch.Features);
            Sketch.Compute();                           //update the feature with the definition values
            Viewport.Entities.Regen();                  //update preview with the definition values
            Viewport.Invalidate();
        }

        /// <inheritdoc />
        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <inheritdoc />
        protected override void OnStart()
        {
            // Validate prerequisites
            if (Viewport is null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // Verify we can obtain the required Sketch3D
            if (!(Document.ActiveFeature is Sketch3D s3d))
            {
                Cancel(false);
                return;
            }

            Sketch = s3d;
            PrepareFeature("GenerateFaceEdges");
            SelectionSequence.Start();

        }

        /// <summary>
        /// Uses the body of the first selected item, or null when nothing is selected.
        /// </summary>
        private void UpdateTargetBody()
        {
            if (this.SelectionSequence[0].Selection.Count == 0)
            {
                Definition.TargetBody.Body = null;
                return;
            }
            Definition.TargetBody.Body = Model.GetBody(SelectionSequence[0].Selection[0]);
        }

    }
}
