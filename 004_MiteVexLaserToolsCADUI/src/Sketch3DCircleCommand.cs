/*
 * Creates a circle feature in the active 3D sketch from points picked in the viewport. The
 * constructor places a single point-only selection step in the selection sequence and hooks its
 * events, and OnStart starts that sequence. Each pick updates the status-bar prompt. Accepting the
 * step stores the picked components in the definition and draws a preview. Accepting the command
 * puts the feature into the sketch and recomputes it.
 */
using System.Collections.Generic;

using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;
using System.Linq;
using System;
using devDept.Serialization;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.CAD.Commands;
using devDept.Eyeshot.Translators;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DCircleCommand : AModelFeatureCommand<Sketch3DCircleFeature, Sketch3DCircleDefinition>
    {
        #region selection

        /// <summary>
        /// The only selection step. Lines and planes are switched off so that only points can be
        /// picked.
        /// </summary>
        GeometryComponentSelectionStep m_CirclePointSelection;

        #endregion selection

        public Sketch3DCircleCommand() : this(null) { }

        public Sketch3DCircleCommand(object feature) : base(feature, "Sketch3DCircleCommand", typeof(Sketch3DCircleCommand).FullName, string.Empty)
        {
            // Shows Sketch3DCircleSC as the side panel. No context form is set here.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DCircleSC)
            };

            #region Selection

            m_CirclePointSelection = new GeometryComponentSelectionStep(Resources.Resources.sSelectAxisPoint1, 3);
            m_CirclePointSelection.SelectLines = false;
            m_CirclePointSelection.SelectPlanes = false;
            m_CirclePointSelection.SelectPoints = true;

            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                m_CirclePointSelection
            });

            m_CirclePointSelection.OnSelectionChanged += M_CirclePointSelection_OnSelectionChanged;


            m_CirclePointSelection.OnAccept += M_CirclePointSelection_OnAccept;

            #endregion selection
        }

        /// <summary>
        /// After one pick the prompt becomes the sSelectPoint2 text, and after two picks the
        /// sSelectPoint3 text. At any other count the status bar is left unchanged.
        /// </summary>
        private void M_CirclePointSelection_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (m_CirclePointSelection.Selection.Count == 1)
            {
                App.MainWindow.StatusBarText = Resources.Resources.sSelectPoint2;
            }

            if (m_CirclePointSelection.Selection.Count == 2)
            {
                App.MainWindow.StatusBarText = Resources.Resources.sSelectPoint3;
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public Sketch3D Sketch { get; private set; }


        /// <summary>
        /// Shared by accept and cancel. It removes preview entities and leaves nothing selected,
        /// with selection mode None.
        /// </summary>
        private void Cleanup()
        {
            ClearPreviewEntities();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <summary>
        /// Cleanup runs first, so the preview is gone before the sketch is recomputed. Compute
        /// follows UpdateFeature, so the recompute sees the updated feature.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            Cleanup();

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
        /// Cancels without starting when the viewport is missing or hidden, or when the active
        /// feature is not a Sketch3D. Otherwise the sketch is kept for OnAccept.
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

            PrepareFeature("Sketch3DCircle");

            SelectionSequence.Start();
        }

        /// <summary>
        /// Copies every selected component into the circle point list, then rebuilds the preview.
        /// </summary>
        private void M_CirclePointSelection_OnAccept(object sender, EventArgs e)
        {
            Definition.CirclePointComponents.SetData(m_CirclePointSelection.SelectedComponents.ToList());
            UpdatePreview();
        }

        /// <summary>
        /// The preview is cleared before computing, so a throw from ComputePreviewEntities leaves
        /// no preview. The finally block repaints in every case.
        /// </summary>
        private void UpdatePreview()
        {
            try
            {
                ClearPreview();
                List<Entity> entities = Feature.ComputePreviewEntities(Model.CurrentState);
                ClearPreview();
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
    }
}
