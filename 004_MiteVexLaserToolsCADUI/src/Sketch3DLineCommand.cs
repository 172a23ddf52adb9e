/*
 * Command that adds 3D lines to the active 3D sketch from picked points. OnStart checks for a
 * visible viewport and an active Sketch3D, prepares the feature and starts a one-step, points-only
 * selection sequence. Each accepted selection is copied into the definition, and the preview is
 * recomputed. Accepting or cancelling runs Cleanup. Accepting also stores the feature in the
 * sketch and recomputes the sketch.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.Selection;
using System;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DLineCommand : AModelFeatureCommand<Sketch3DLineFeature, Sketch3DLineDefinition>
    {
        GeometryComponentSelectionStep m_LinePointSelection;

        public Sketch3DLineCommand()
            : this(null)
        { }

        public Sketch3DLineCommand(object feature)
            : base(feature, "Sketch3DLineCommand", typeof(Sketch3DLineCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketch3DDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DLineSC)
            };

            // Only points can be picked; lines and planes are switched off for this step.
            m_LinePointSelection = new GeometryComponentSelectionStep(Resources.Resources.sSelect3dLinePoints)
            {
                SelectLines = false,
                SelectPlanes = false,
                SelectPoints = true
            };

            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_LinePointSelection });

            m_LinePointSelection.OnAccept += M_LinePointSelection_OnAccept;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public Sketch3D Sketch { get; private set; }

        void Cleanup()
        {
            SelectionSequence?.Cancel();
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.SelectEntity;
        }

        protected override void OnAccept(ref bool veto)
        {
            // The pending step is accepted before Cleanup cancels the selection sequence.
            m_LinePointSelection?.Accept();

            Cleanup();

            // Hands the feature to the sketch's feature collection before the sketch is recomputed
            // and the view is regenerated.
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

            var sketch = Document.ActiveFeature as Sketch3D;

            if (sketch == null)
            {
                Cancel();
                return;
            }

            // Stored so that OnAccept adds the feature to this same sketch, even if the active
            // feature changes later.
            Sketch = sketch;

            PrepareFeature("3D Lines");

            SelectionSequence.Start();
        }

        private void M_LinePointSelection_OnAccept(object sender, EventArgs e)
        {
            // Replaces the definition's point components with the step's current selection.
            Definition.LinePointComponents.SetData(m_LinePointSelection.SelectedComponents.ToList());

            UpdatePreview();
        }

        /// <summary>
        /// The preview is cleared before computing, so a throwing computation leaves no stale
        /// entities. On that path the catch returns, and finally still redraws the viewport.
        /// </summary>
        private void UpdatePreview()
        {
            try
            {
                ClearPreview();
                var entities = Feature.ComputePreviewEntities(Model.CurrentState);
                ClearPreview();
                AddPreviewEntities(entities, true);
            }
            catch
            {
                return;
            }
            finally
            {
                Viewport.Invalidate();
            }
        }
    }
}
