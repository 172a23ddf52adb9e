/*
 * Creates a curve feature in the active 3D sketch from a run of points placed one by one. After
 * checking for a visible viewport and an active Sketch3D, OnStart prepares the feature and starts
 * a single point-definition action. That action restarts itself after each placed point, appending
 * the point to the definition's CurvePoints list. Mouse moves redraw a preview that includes the
 * hovered point. The list keeps growing until the command is accepted, which puts the feature into
 * the sketch and recomputes it.
 */
using MiteVex.LaserTools.CAD.Actions;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

using System;
using System.Collections.Generic;
using System.Linq;

using Point = devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DCurveOnBodyCommand : AModelFeatureCommand<Sketch3DCurveOnBodyFeature, Sketch3DCurveOnBodyDefinition>
    {
        #region actions
        /// <summary>
        /// One action reused for every point. It stays null until OnStart.
        /// </summary>
        PointDefinitionAction m_ActionPointSelection;

        #endregion actions

        #region constructors

        public Sketch3DCurveOnBodyCommand() : this(null) { }

        public Sketch3DCurveOnBodyCommand(object feature) : base(feature, "Delete bodies", typeof(Sketch3DCurveOnBodyCommand).FullName, "Select bodies")
        {
            // Side panel is Sketch3DCurveOnBodySC and the context form is frmMenuSketch3DDefault.
            // The status bar text is then set empty.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketch3DDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DCurveOnBodySC)
            };

            StatusBarText = "";
        }

        #endregion constructors

        public override CommandUIControl UIProvider { get; protected set; }

        public Sketch3D Sketch { get; private set; }

        private void Cleanup()
        {
            // The null-conditional lets Cleanup run when OnStart returned before the action was
            // created.
            m_ActionPointSelection?.Cancel();
            ClearPreview();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // The action is accepted before Cleanup cancels it. The feature is built from the
            // points already in CurvePoints, and a hovered point that was never placed is not
            // added.
            m_ActionPointSelection?.Accept();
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

            PrepareFeature("Sketch3DCurveOnBody");

            m_ActionPointSelection = new PointDefinitionAction(Viewport);

            m_ActionPointSelection.MouseMoved += M_ActionPointSelection_MouseMoved;

            // Each placed point is fixed, appended and followed by a restart of the same action,
            // so there is no fixed count. For example, three clicks leave three entries in
            // CurvePoints.
            m_ActionPointSelection.PointChanged += (s, e) =>
            {
                m_ActionPointSelection.Accept();

                Definition.CurvePoints.Add(m_ActionPointSelection.PointComponent);

                m_ActionPointSelection.Start();
            };

            m_ActionPointSelection.Start();
        }

        private void M_ActionPointSelection_MouseMoved(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        private void UpdatePoint(Point entity, APointComponent comp)
        {
            try
            {
                entity.Position = comp.GetPosition(Model.CurrentState);
                entity.Visible = true;
            }
            catch
            {
                entity.Visible = false;
            }

            try
            {
                entity.Regen(REGEN_STEP);
            }
            catch
            {

            }
        }

        private void UpdatePreview()
        {
            // Skips the preview while nothing is hovered or before the first point is placed. The
            // hovered component is passed to ComputePreviewEntities directly rather than stored in
            // the definition.
            if (m_ActionPointSelection.HoverPointComponent == null || Feature.Definition.CurvePoints.Count < 1) return;

            // The old preview is cleared only after computing succeeds, so an exception leaves it
            // in place.
            try
            {
                List<devDept.Eyeshot.Entities.Entity> entities = Feature.ComputePreviewEntities(Model.CurrentState, m_ActionPointSelection.HoverPointComponent);

                ClearPreview();
                AddPreviewEntities(entities);
            }
            catch
            {

            }
        }
    }
}
