/*
 * Runs an interactive command that builds a helix-on-body feature inside the active 3D sketch. The
 * user picks a B-rep body, then a work axis, and then clicks mesh vertices on that body to add
 * control points. Handlers on the chained selection steps store the body, remember its
 * transparency, show work axes for the duration of axis picking, and switch the command into
 * control-point mode. Mouse moves snap to a vertex of the target mesh, the overlay marks that
 * vertex, and a left click adds it. Each definition change rebuilds the preview, and both accept
 * and cancel go through Cleanup.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DHelixOnBodyCommand : AModelFeatureCommand<Sketch3DHelixOnBodyFeature, Sketch3DHelixOnBodyDefinition>
    {
        /// <summary>
        /// Body step and axis step, created in the constructor and chained in that order, so axis
        /// picking starts only after the body step has finished.
        /// </summary>
        private BodySelectionStep m_BodySelection;
        private ModelFeatureSelectionStep m_AxisSelection;

        /// <summary>
        /// Visibility each work axis had before axis picking began. It is filled in
        /// M_AxisSelection_OnStart and written back in M_AxisSelection_OnStop.
        /// </summary>
        private Dictionary<WorkAxisFeature, bool> m_WorkAxisVisibility;

        /// <summary>
        /// Selected body item. Its Item mesh is used for transparency and vertex snapping, and its
        /// Parents supply the transform applied to that mesh.
        /// </summary>
        private SelectedItem m_TargetObject;
        /// <summary>
        /// Snapped vertex under the cursor. It is null when nothing snapped or picking is not
        /// active, and it is reset on every mouse move and after every click.
        /// </summary>
        private HitPoint? m_MouseHoverPoint;
        /// <summary>
        /// Alpha read when the body was accepted. Cleanup restores it.
        /// </summary>
        private int m_OriginalAlpha;
        /// <summary>
        /// True when the mouse went down while the selection sequence was still selecting. The
        /// click that ends such a press is ignored for vertex picking.
        /// </summary>
        private bool m_Selecting;

        /// <summary>
        /// Overriden constructor
        /// </summary>
        public Sketch3DHelixOnBodyCommand() : this(null)
        {
        }

        /// <summary>
        /// Overriden constructor
        /// </summary>
        /// <param name="feature">feature</param>
        public Sketch3DHelixOnBodyCommand(object feature) : base(feature, "3D Helix on body", typeof(Sketch3DHelixOnBodyCommand).FullName)
        {
            // Defines the user interface used for content creation
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,

                // Custom context menu form
                ContextFormType = typeof(UI.Controls.ContextMenus.frmMenuSketch3DDefault),

                // Use the custom command area.
                UseCommandSideControl = true,

                // Override the FeatureContextMenuForm from the FeatureType if the type is specified.
                UseContextForm = true,

                SideControlType = typeof(Sketch3DHelixOnBodySC)
            };

            m_BodySelection = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectTargetBody, 1);
            m_AxisSelection = new ModelFeatureSelectionStep(new List<Type>() { typeof(WorkAxisFeature) }, Resources.Resources.sSelectAxis, 1);
            SelectionSequence = new SelectionSequence(m_BodySelection, m_AxisSelection);
            m_BodySelection.OnAccept += M_BodySelection_OnAccept;
            m_AxisSelection.OnStart += M_AxisSelection_OnStart;
            m_AxisSelection.OnStop += M_AxisSelection_OnStop;
            m_AxisSelection.OnAccept += M_AxisSelection_OnAccept;
        }

        public override CommandUIControl UIProvider { get; protected set; }
        /// <summary>
        /// Reads or writes the transparency of the target body through GetAlpha and SetAlpha. With
        /// no mesh target the getter returns 255 and the setter does nothing.
        /// </summary>
        public int DisplayAlpha
        {
            get { return GetAlpha(m_TargetObject); }
            set { SetAlpha(value, m_TargetObject); }
        }
        public HelixOnBodyControlPoint FocusedPoint { get; set; }
        /// <summary>
        /// Becomes ControlPointSelection once the axis step is accepted, or during OnStart if
        /// preselection already completed the sequence. Mouse move and click do nothing while it is
        /// Idle.
        /// </summary>
        internal HelixOnSurfaceCmdState CommandState { get; private set; }

        /// <summary>
        /// Rebuilds the whole preview: the styled axis trimmed to the control points, the control
        /// points themselves, and the feature's computed entities. Any exception is swallowed, and
        /// the viewport is still regenerated.
        /// </summary>
        public void UpdatePreview()
        {
            try
            {
                ClearPreview();

                devDept.Eyeshot.Entities.Line axis = null;
                if (Definition.Axis.Feature != null)
                {
                    // The axis is cloned so that styling and trimming leave the work axis
                    // feature's own geometry untouched.
                    axis = Definition.Axis.Feature.Geometry.Clone() as devDept.Eyeshot.Entities.Line;
                    axis.Color = Viewport.Settings.SelectionSettings.PostSelectionColor1;
                    axis.ColorMethod = colorMethodType.byEntity;
                    axis.LineWeight = 2f;
                    axis.LineWeightMethod = colorMethodType.byEntity;
                }

                var controlPoints = Definition.ControlPoints;
                // These track how far the control points' projections reach along the axis. For
                // example, projections at parameters 0.2 and 0.7 trim the preview axis to the
                // segment from PointAt(0.2) to PointAt(0.7).
                double minPar = double.MaxValue;
                double maxPar = double.MinValue;
                for (int i = 0; i < controlPoints.Count; i++)
                {
                    // The control point position is resolved against the model's current state.
                    var pt = new devDept.Eyeshot.Entities.Point(controlPoints[i].Point.GetPosition(Model.CurrentState));
                    pt.LineWeight = 10;
                    pt.LineWeightMethod = colorMethodType.byEntity;
                    pt.Color = Viewport.Settings.SelectionSettings.PostSelectionColor2;
                    pt.ColorMethod = colorMethodType.byEntity;

                    var displayPt = pt;

                    if (axis != null)
                    {
                        axis.Project(displayPt.Position, out double par);
                        minPar = Math.Min(minPar, par);
                        maxPar = Math.Max(maxPar, par);
                    }

                    // The focused point is matched by reference and drawn larger, in the selection
                    // color.
                    if (controlPoints[i] == FocusedPoint)
                    {
                        displayPt.LineWeight = 16;
                        displayPt.Color = Viewport.Settings.SelectionSettings.SelectionColor;
                    }

                    AddPreviewEntity(displayPt);
                }

                if (axis != null)
                {
                    var startPt = axis.PointAt(minPar);
                    var endPt = axis.PointAt(maxPar);
                    
                    axis.StartPoint = startPt;
                    axis.EndPoint = endPt;
                    AddPreviewEntity(axis);
                }

                // Add the preview 
                try
                {
                    var ePreview = Feature.ComputePreviewEntities(Model.CurrentState);
                    foreach (var entity in ePreview)
                    {
                        entity.Color = Viewport.Settings.SelectionSettings.PostSelectionColor3;
                        entity.ColorMethod = colorMethodType.byEntity;
                        entity.LineWeight = 6;
                        entity.LineWeightMethod = colorMethodType.byEntity;
                    }

                    AddPreviewEntities(ePreview, true);
                }
                catch
                {
                }
            }
            catch
            {
            }
            finally
            {
                // These run in finally so the viewport reflects the cleared or rebuilt preview
                // even when an error occurred.
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Shared by accept and cancel. It puts back the body's original alpha, removes the
        /// preview, clears the selection and switches selection mode off.
        /// </summary>
        private void Cleanup()
        {
            SetAlpha(m_OriginalAlpha, m_TargetObject); // Restore alpha
            ClearPreview(); // Clear preview entity
            Viewport.SelectionMgr.ClearSelection(false, true); // Clear selection
            Viewport.SelectionMgr.Mode = SelectionModes.off;
        }
        protected override void OnAccept(ref bool veto)
        {
            // A step still in progress is accepted first, so its pending pick reaches the
            // definition before cleanup and the feature update.
            if (SelectionSequence.State == InteractionStates.Selecting)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            Cleanup();
            UpdateFeature(Model.Doc.ActiveFeature.Features);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // The command only runs in a visible viewport whose active feature is a Sketch3D,
            // which is also the feature whose Features receive the result in OnAccept.
            if (Viewport == null ||
                !Viewport.Visible ||
                !(Viewport.Doc.ActiveFeature is Sketch3D))
            {
                Cancel();
                return;
            }

            // Init a new instance of the feature
            PrepareFeature("Sketch3DHelixOnBody");

            // Add default event handler
            Definition.Changed += Definition_Changed;

            // Set Selection
            int preSelCount = 0;

            // Start the selection sequence
            // NOTE: SelectionSequence needs to be started before the pre selection
            SelectionSequence.Start();

            // A body or axis already set on the definition is fed into its step once the sequence
            // has started, so the user does not have to pick it again.
            if (Definition.TargetBody.Body != null)
            {
                m_BodySelection.AddBody(Definition.TargetBody.Body);
                ++preSelCount;
            }
            if (Definition.Axis.Feature != null)
            {
                m_AxisSelection.AddFeature(this.Definition.Axis.Feature);
                if (preSelCount == 1)
                {
                    ++preSelCount;
                }
            }

            // If the preselection completed both steps, control-point picking is enabled right
            // away.
            if (SelectionSequence.State == InteractionStates.Accept)
            {
                CommandState = HelixOnSurfaceCmdState.ControlPointSelection;
            }

            UpdatePreview();
        }

        private void Definition_Changed(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        private void M_BodySelection_OnAccept(object sender, EventArgs e)
        {
            // Only the first selected item is used. The command keeps it for alpha handling and
            // vertex snapping.
            m_TargetObject = m_BodySelection.Selection[0];
            Definition.TargetBody.Body = m_BodySelection.SelectedBodies[0];
            // Remember the original transparency of the model
            m_OriginalAlpha = GetAlpha(m_TargetObject);
        }

        /// <summary>
        /// Returns the diffuse alpha of the mesh's named material when it has one, and the entity
        /// color's alpha otherwise. It returns 255 when the item is null or not a Mesh.
        /// </summary>
        private int GetAlpha(SelectedItem it)
        {
            var entity = it?.Item as Mesh;
            if (entity == null)
            {
                return 255;
            }

            if (!string.IsNullOrEmpty(entity.MaterialName))
            {
                return Viewport.Materials[entity.MaterialName].Diffuse.A;
            }
            else
            {
                return entity.Color.A;
            }
        }
        /// <summary>
        /// Writes alpha to the same place GetAlpha reads it. For a mesh with a material, this
        /// changes the viewport's material entry rather than the entity.
        /// </summary>
        private void SetAlpha(int newVal, SelectedItem it)
        {
            var entity = it?.Item as Mesh;
            if (entity == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(entity.MaterialName))
            {
                // Color.FromArgb(alpha, color) keeps the RGB channels and replaces only the alpha.
                Viewport.Materials[entity.MaterialName].Diffuse = Color.FromArgb(newVal, Viewport.Materials[entity.MaterialName].Diffuse);
            }
            else
            {
                entity.Color = Color.FromArgb(newVal, entity.Color);
            }
        }

        private void M_AxisSelection_OnStop(object sender, EventArgs e)
        {
            // Restores each axis's earlier visibility, undoing the forced visibility set in
            // OnStart.
            foreach (var pair in m_WorkAxisVisibility)
            {
                if (pair.Key != null)
                {
                    pair.Key.Visible = pair.Value;
                }
            }
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void M_AxisSelection_OnStart(object sender, EventArgs e)
        {
            // Make all work axis visible during the selection
            m_WorkAxisVisibility = new Dictionary<WorkAxisFeature, bool>();
            foreach (WorkAxisFeature workAxis in Document.Features.GetFeatures<WorkAxisFeature>(true))
            {
                if (workAxis != null)
                {
                    m_WorkAxisVisibility[workAxis] = workAxis.Visible;
                    // Every work axis is shown so that hidden axes can still be picked.
                    workAxis.Visible = true;
                }
            }
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void M_AxisSelection_OnAccept(object sender, EventArgs e)
        {
            var feat = m_AxisSelection.SelectedFeatures[0] as WorkAxisFeature;
            Definition.Axis.Feature = feat;
            // Once an axis is chosen, clicks on the body start adding control points.
            CommandState = HelixOnSurfaceCmdState.ControlPointSelection;
        }

        protected override void OnMouseDown(MouseEventArgs args)
        {
            base.OnMouseDown(args);
            // This is captured at mouse-down because by click time the sequence may already have
            // moved to Accept. Without it, the click that completes a selection would also add a
            // vertex.
            m_Selecting = SelectionSequence.State == InteractionStates.Selecting;
        }

        protected override void OnMouseUp(MouseEventArgs args)
        {
            base.OnMouseUp(args);
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if (m_Selecting)
            {
                return;
            }

            if (args.Button != MouseButtons.Left)
            {
                return;
            }

            if (CommandState == HelixOnSurfaceCmdState.Idle)
            {
                return;
            }

            // The hover point is used once and then cleared, so the next pick needs a fresh mouse
            // move to snap again.
            if (m_MouseHoverPoint.HasValue)
            {
                SelectVertex(m_MouseHoverPoint);
            }
            m_MouseHoverPoint = null;
        }
        /// <summary>
        /// Adds the snapped vertex, by its index on the target body, as a control point and
        /// refreshes the preview. It does this only in control-point mode, and any exception is
        /// swallowed.
        /// </summary>
        private void SelectVertex(HitPoint? hoverPoint)
        {
            try
            {
                if (CommandState == HelixOnSurfaceCmdState.ControlPointSelection)
                {
                    Definition.AddControlVertex(Definition.TargetBody.Body, hoverPoint.Value.VertexIndex);
                    UpdatePreview();
                }
            }
            catch
            {
            }
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            try
            {
                base.OnMouseMove(args);

                // The hover point is reset first, so any early return leaves nothing marked or
                // pickable.
                m_MouseHoverPoint = null;

                if (SelectionSequence.State != InteractionStates.Accept)
                {
                    return;
                }

                if (CommandState == HelixOnSurfaceCmdState.Idle)
                {
                    return;
                }

                var entity = m_TargetObject?.Item as Mesh;
                if (entity == null)
                {
                    return;
                }

                var pickLn = Viewport.GetPickingRay(args.Location);
                // The transform built from the item's parent chain places the mesh in world space,
                // so that its vertices line up with the picking ray.
                var tr = EntityUtil.GetTransformation(m_TargetObject.Parents);
                m_MouseHoverPoint = Core.Selection.PointOnSurfaceSelection.PickSnappedVertex(entity, tr, pickLn, double.PositiveInfinity);
            }
            catch
            {
            }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            try
            {
                if (m_MouseHoverPoint.HasValue)
                {
                    // The previous wire color is saved and put back afterwards, so the yellow
                    // cross does not affect later overlay drawing.
                    var prevCol = args.Params.RenderContext.CurrentWireColor;

                    args.Params.RenderContext.SetColorWireframe(Color.Yellow, true);

                    // A 12-unit cross is drawn at the screen position of the snapped intersection
                    // point.
                    OverlayUtil.DrawCross(args.Params.RenderContext, 12, Viewport.WorldToScreen(m_MouseHoverPoint.Value.IntersectionPoint));

                    args.Params.RenderContext.SetColorWireframe(prevCol, false);
                }
            }
            catch
            {
            }
        }
    }
}
