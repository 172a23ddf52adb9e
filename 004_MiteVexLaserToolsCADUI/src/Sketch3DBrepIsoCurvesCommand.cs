/*
 * Runs an interactive command that builds a Sketch3DBrepIsoCurves feature inside the active
 * Sketch3D from faces the user picks. OnStart checks that a viewport is visible and a Sketch3D is
 * active, prepares the feature, subscribes to definition changes and starts a one-step face
 * selection. Accepting the step wraps each selected face into the definition, which fires Changed
 * and rebuilds the preview. OnAccept then adds the feature to the sketch, recomputes it and
 * redraws, while both accept and cancel clear the preview and the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using Entity = devDept.Eyeshot.Entities.Entity;


namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DBrepIsoCurvesCommand : AModelFeatureCommand<Sketch3DBrepIsoCurvesFeature, Sketch3DBrepIsoCurvesDefinition>
    {
        #region Fields
        private readonly ASelectionStep m_FaceSelectionStep;
        #endregion

        #region Constructors
        public Sketch3DBrepIsoCurvesCommand()
            : this(null)
        {
        }

        /// <summary>
        /// The side panel and context menu types are set here, and the selection sequence holds
        /// only the face step.
        /// </summary>
        public Sketch3DBrepIsoCurvesCommand(object feature)
            : base (feature, "Delete bodies", typeof(Sketch3DBrepIsoCurvesCommand).FullName, "Select bodies")
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketch3DDefault),
                UseContextForm = true,
                UseCommandSideControl =  true,
                SideControlType = typeof(Sketch3DBrepIsoCurvesSC)
            };
            // Faces are added to the selection rather than replacing it, and only faces pass the
            // filter.
            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Add, SelectionFilterTypes.Face, Resources.Resources.sSelectFaces);
            m_FaceSelectionStep.OnAccept += M_FaceSelectionStep_OnAccept;
            SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
        }
        #endregion

        #region Properties
        public Sketch3D Sketch { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }
        #endregion

        #region EventHandlers
        private void M_FaceSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // An empty selection leaves the definition's faces unchanged.
            if (SelectionSequence[0].Selection.Count < 1)
                return;

            // Only SelectedFace items are kept, and each one becomes a FaceReferenceComponent
            // bound to the model.
            Definition.Faces.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>()
                .Select(sf => new Components.FaceReferenceComponent(Model, sf)));
        }
        #endregion

        #region Methods

        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.Clear;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The active step is accepted first so its handler writes the faces into Definition before
        /// UpdateFeature reads it.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            // accept the currently active step
            if (SelectionSequence.State == InteractionStates.Active)
                SelectionSequence.CurrentStep.Accept();
            // Cleanup runs before the feature is computed, so the preview entities are gone from
            // the viewport when the real result is regenerated.
            Cleanup();

            // compute the feature
            UpdateFeature(Sketch.Features);
            Sketch.Compute();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <summary>
        /// The command cancels itself at once when there is no visible viewport or the active
        /// feature is not a Sketch3D.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }

            var sketch = Document.ActiveFeature as Sketch3D;
            if (sketch == null)
            {
                Cancel();
                return;
            }
            Sketch = sketch;

            PrepareFeature("Sketch3DBrepIsoCurves");
            // The subscription is made before selection starts, so faces from the first accept
            // already refresh the preview.
            Definition.Changed += Definition_Changed;
            SelectionSequence.Start();
        }

        private void Definition_Changed(object sender, EventArgs e)
        {
            UpdatePreviewEntities();
        }

        private void UpdatePreviewEntities()
        {
            // The new preview is computed before the old one is cleared, and then swapped in.
            List<Entity> es = Feature.ComputePreviewEntities();
            ClearPreview();
            AddPreviewEntities(es);
        }
        #endregion
    }
}
