/*
 * Projects selected faces, edges and vertices of model geometry onto the current sketch plane as
 * new sketch entities. The constructor sets up a one-step selection of curves and curve entities,
 * and OnStart runs it together with a click tracker. On accept, every selected item is turned into
 * world-space curves and projected; projected results are drawn blue and heavier so they stand
 * out. Left clicks only trigger a viewport redraw, and accept or cancel turn off sketch edge
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using MiteVex.LaserTools.CAD.Commands;


using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;

namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Command that projects selected faces, edges and vertices onto the sketch plane.
    /// </summary>
    public class SketchProjectToSketchplane : ASketchCommand
    {
        /// <summary>
        /// Created and started in OnStart; the clicks it records are not read anywhere in this
        /// class.
        /// </summary>
        ClickTracker m_ClickTracker;

        /// <summary>
        /// Not read anywhere in this class; the selection is taken from the selection sequence's
        /// first step instead.
        /// </summary>
        private List<SelectedItem> m_SelectedEdges;
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public SketchProjectToSketchplane()
            : base(true, true, false, typeof(SketchProjectToSketchplane).Name, typeof(SketchProjectToSketchplane).FullName, typeof(SketchProjectToSketchplane).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };
            // First step: select the edges to project.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new AnyEntitySelection(SelectionModes.Add, SelectionFilterTypes.Curve | SelectionFilterTypes.CurveEntity, Resources.Resources.sSelectEdges, 0, null)
            });
            // Both handlers have empty bodies, so projection happens only on accept, not when a
            // selection step or the sequence finishes.
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

        }

        public override CommandUIControl UIProvider { get; protected set; }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks the sketch to project the curve first. If that returns an empty array, the curve's
        /// NURBS form is dropped onto the sketch plane and added as a sketch spline instead. Each
        /// resulting entity is then styled by entity: blue colour and line weight 2.
        /// </summary>
        private void ProjectICurve(ICurve c)
        {
            var projectedCurves = Sketch.SketchEntity.ProjectCurve(c, true);
            // The fallback runs only for an empty result; a null result skips it and the method
            // returns without styling anything.
            if(projectedCurves != null && projectedCurves.Length == 0)
            {
                var dropped = Curve.Drop(Sketch.SketchEntity.Plane, c.GetNurbsForm());
                if(dropped != null)
                {
                    var converted = Sketch.SketchEntity.AddSketchSplineFromCurveEntity(dropped);
                    projectedCurves = converted;
                }
            }
             
            // Covers both a null projection and the case where the fallback could not produce a
            // dropped curve.
            if (projectedCurves == null)
                return;
            // OfType keeps only results that are Entity objects; other elements in the array are
            // not styled.
            foreach(var v in projectedCurves.OfType<Entity>())
            {
                v.Color = System.Drawing.Color.Blue;
                v.LineWeight = 2;
                v.ColorMethod = colorMethodType.byEntity;
                v.LineWeightMethod = colorMethodType.byEntity;
            }
        }


        /// <summary>
        /// Walks the first step's selection and sends each item to ProjectICurve according to its
        /// kind. A face contributes all of its edge curves; an edge contributes one curve, and a
        /// vertex contributes a Point entity. Items of any other kind are ignored. The sketch is
        /// refreshed once after the loop.
        /// </summary>
        private void ProjectSelectedItem()
        {
            foreach (var item in SelectionSequence[0].Selection)
            {
                if (SelectionSequence == null)
                    return;

                var face = item as SelectedFace;

                if (face != null)
                {
                    var edges = face.GetEdgeCurves();
                    foreach(var v in edges)
                        ProjectICurve(v);

                }
                else
                {
                    var edge = item as SelectedEdge;
                    if (edge != null)
                    {
                        // The edge curve is moved by the transformation of its parent chain, so it
                        // is projected from its world position rather than from block-local
                        // coordinates.
                        var curve = edge.GetCurve(true);
                        curve.TransformBy(EntityUtil.GetTransformation(edge.Parents));
                        ProjectICurve(curve);

                    }
                    else
                    {
                        var vertex = item as SelectedVertex;
                        if (vertex != null)
                        {
                            // A vertex becomes a Point entity, moved by its parents'
                            // transformation like an edge, and is passed to ProjectICurve as a
                            // curve.
                            var pt = new Point(vertex.GetPoint());
                            pt.TransformBy(EntityUtil.GetTransformation(vertex.Parents));
                            ProjectICurve(pt);
                        }
                    }
                }
            }
            Sketch.SketchEntity.UpdateAndInvalidate();
        }


        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (veto)
                return;

            // Projection runs only on a non-vetoed accept, so cancelling leaves the sketch
            // unchanged.
            ProjectSelectedItem();
            CleanUp();
        }

        private void CleanUp()
        {
            // Runs on both accept and cancel, turning off the sketch's edge selection once the
            // command ends.
            Sketch.SketchEntity.DisableEdgeSelection();
        }

        protected override void OnStart()
        {
            base.OnStart();
            m_ClickTracker = new ClickTracker(Viewport);
            m_ClickTracker.Start(false);

            // Start the selection sequence.
            SelectionSequence.Start();


        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto)
                return;

            // Clearing the live mouse point keeps a stale cursor position from being used after
            // cancel.
            m_MouseMovePoint = null;

            CleanUp();
        }
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
        }
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs mea)
        {
        }

        /// <summary>
        /// Only left clicks are handled; other buttons return without doing anything.
        /// </summary>
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            HandleMouseClick();

        }

        /// <summary>
        /// Only invalidates the viewport so that it redraws; clicks do not change the selection or
        /// the sketch here.
        /// </summary>
        protected void HandleMouseClick()
        {
            Viewport.Invalidate();
        }
    }

}
