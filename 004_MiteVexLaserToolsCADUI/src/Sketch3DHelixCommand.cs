/*
 * Creates a helix feature in the active 3D sketch from a work axis and a root point, chosen in two
 * selection steps. The constructor builds the sequence with the axis first, then the point. Each
 * step's accept handler writes its pick into the definition and refreshes the preview. OnStart
 * checks the viewport and active sketch, prepares the feature and draws an initial preview. It
 * then preloads the steps with inputs the definition already holds and runs the selection only if
 * one is missing. Accept puts the feature into the sketch and recomputes it, and both accept and
 * cancel clear the preview and selection.
 */
using MiteVex.LaserTools.Core.Components;
using System.Collections.Generic;
using System.Linq;

using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;
using System;

using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.CAD.Commands;
using devDept.Eyeshot.Translators;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DHelixCommand : AModelFeatureCommand<Sketch3DHelixFeature, Sketch3DHelixDefinition>
    {
        #region selection

        /// <summary>
        /// The axis step filters to WorkAxisFeature, and the point step allows points only.
        /// </summary>
        ModelFeatureSelectionStep m_AxisSelection;
        GeometryComponentSelectionStep m_RootPointSelection;
        #endregion selection

        public Sketch3DHelixCommand() : this(null) { }

        public Sketch3DHelixCommand(object feature) : base(feature, "Delete bodies", typeof(Sketch3DHelixCommand).FullName, "Select bodies")
        {
            // Shows Sketch3DHelixSC as the side panel. No context form is set here.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DHelixSC)
            };

            #region Selection

            m_AxisSelection = new ModelFeatureSelectionStep(new List<Type> { typeof(WorkAxisFeature) }, Resources.Resources.sSelectAxis, 1);
            m_RootPointSelection = new GeometryComponentSelectionStep(Resources.Resources.sSelectRootPoint);
            m_RootPointSelection.SelectLines = false;
            m_RootPointSelection.SelectPlanes = false;
            m_RootPointSelection.SelectPoints = true;

            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                m_AxisSelection,
                m_RootPointSelection
            });

            m_AxisSelection.OnAccept += M_AxisSelection_OnAccept;



            m_RootPointSelection.OnAccept += M_RootPointSelection_OnAccept;

            #endregion selection
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public Sketch3D Sketch { get; private set; }

        /// <summary>
        /// Shared by accept and cancel. It removes the preview and leaves selection mode None.
        /// </summary>
        private void Cleanup()
        {
            ClearPreviewEntities();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <summary>
        /// Compute follows UpdateFeature, so the recompute sees the updated feature. Regen and
        /// Invalidate then redraw.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            Cleanup();

            UpdateFeature(Sketch.Features);

            Sketch.Compute();

            Viewport.Entities.Regen();

            Viewport.Invalidate();
        }

        /// <summary>
        /// Clears first, so a throwing compute leaves no preview. The finally block repaints either
        /// way.
        /// </summary>
        public void UpdatePreview()
        {
            try
            {
                ClearPreview();
                List<Entity> entities = Feature.ComputePreviewEntities(Model.CurrentState);
                AddPreviewEntities(entities);
            }
            catch
            {

            }
            finally
            {
                Viewport.Invalidate();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <summary>
        /// Cancels without starting when the viewport is missing or hidden, or when the active
        /// feature is not a Sketch3D.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            if (!(Document.ActiveFeature is Sketch3D sketch3D))
            {
                Cancel(false);
                return;
            }

            Sketch = sketch3D;

            PrepareFeature("Sketch3DHelix");

            // Runs even when the axis or point is still missing. Any exception is caught inside
            // UpdatePreview.
            UpdatePreview();

            // Preloads the steps so that an axis or root point already in the definition starts
            // out as the step's selection.
            if (Definition.Axis.Feature != null)
            {
                m_AxisSelection.SelectedFeatures.Add(Definition.Axis.Feature);

            }

            if (Definition.RootPoint != null)
            {
                m_RootPointSelection.SetData(Definition.RootPoint);

            }

            // Selection runs only if an input is missing. For example, an axis set with a null
            // root point starts the sequence, while with both set no prompt starts.
            if (Definition.Axis.Feature == null || Definition.RootPoint == null)
            {
                SelectionSequence.Start();
            }
        }

        private void M_AxisSelection_OnAccept(object sender, EventArgs e)
        {
            // Takes the first selected feature. The `as` cast gives null for any other type, and
            // that null becomes the axis feature.
            WorkAxisFeature axis = m_AxisSelection.SelectedFeatures[0] as WorkAxisFeature;

            Definition.Axis.Feature = axis;

            UpdatePreview();
        }

        private void M_RootPointSelection_OnAccept(object sender, EventArgs e)
        {
            // FirstOrDefault gives null when nothing is selected, and that null is stored as the
            // root point.
            AComponent point = m_RootPointSelection.SelectedComponents.FirstOrDefault();

            Definition.RootPoint = point;

            UpdatePreview();
        }
    }
}
