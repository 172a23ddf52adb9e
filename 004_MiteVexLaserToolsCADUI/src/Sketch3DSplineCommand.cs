/*
 * Adds a spline to the active 3D sketch from picked points. OnStart needs a visible viewport and
 * an active Sketch3D, then prepares the feature and starts a one-step, points-only selection
 * sequence. Each accepted selection copies the picked components into the definition and rebuilds
 * the preview. On accept, pending picks are taken, selection and preview are torn down, the
 * feature is written into the sketch and the sketch is recomputed; on cancel only the teardown
 * runs.
 */
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.UI;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DSplineCommand : AModelFeatureCommand<Sketch3DSplineFeature, Sketch3DSplineDefinition>
    {
        public Sketch3DSplineCommand() : this(null)
        {

        }

        public Sketch3DSplineCommand(object feature) : base(feature, nameof(Sketch3DSplineCommand), typeof(Sketch3DSplineCommand).FullName, string.Empty)
        {
            // Shows the Sketch3DSplineSC side panel and the default 3D-sketch context form while
            // the command runs.
            this.UIProvider = new UserControlBaseUICommand() { Command = this, ContextFormType = typeof(frmMenuSketch3DDefault), UseContextForm = true, UseCommandSideControl = true, SideControlType = typeof(Sketch3DSplineSC) };

            // Only points can be picked; line and plane selection are switched off.
            m_SplinePointSelection = new GeometryComponentSelectionStep(Resources.Resources.sSelect3DSplinePoints, 0, null) { SelectLines = false, SelectPlanes = false, SelectPoints = true };
            this.SelectionSequence = new SelectionSequence(m_SplinePointSelection);

            m_SplinePointSelection.OnAccept += this.M_SplinePointSelection_OnAccept;
        }

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        private GeometryComponentSelectionStep m_SplinePointSelection;

        public Sketch3D Sketch
        {
            get;
            private set;
        }

        private void Cleanup()
        {
            this.SelectionSequence?.Cancel();
            this.ClearPreview();

            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = MiteVex.LaserTools.Core.SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Accept any active selection
            m_SplinePointSelection?.Accept();
            // Runs after the Accept above because Cleanup cancels the selection sequence.
            Cleanup();

            UpdateFeature(Sketch.Features);
            // The sketch is recomputed only after the feature is in its list; then the viewport
            // entities are regenerated and redrawn.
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
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            // Check if we have a sketch feature selected
            if (!(this.Document.ActiveFeature is Sketch3D sketchFeature))
            {
                // Without an active Sketch3D, or without a visible viewport, the command cancels
                // before any selection starts.
                this.Cancel(false);
                return;
            }

            this.Sketch = sketchFeature;
            PrepareFeature("Sketch3DSpline");
            this.SelectionSequence.Start();
        }

        private void M_SplinePointSelection_OnAccept(object sender, EventArgs e)
        {
            // Replaces the definition's point list with the step's current components on every
            // accept, rather than appending to it.
            this.Definition.LinePointComponents.SetData(m_SplinePointSelection.SelectedComponents.ToList());
            UpdatePreview();
        }

        private void UpdatePreview()
        {
            try
            {
                ClearPreview();

                List<Entity> entities = Feature.ComputePreviewEntities(Model.CurrentState, null);

                ClearPreview();
                AddPreviewEntities(entities, true);
            }
            catch
            {

            }
            finally
            {
                // Sits in finally so the viewport repaints whether or not computing the preview
                // throws; the empty catch swallows any exception.
                this.Viewport.Invalidate();
            }
        }
    }
}
