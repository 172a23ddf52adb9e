/*
 * Mirrors one sketch entity across a picked line and ties the copy to the original with a mirror
 * constraint. The constructor builds a two-step selection sequence (axis line, then entity), and
 * OnStart runs it. When the sequence finishes with both steps filled, the handler adds the
 * reflected copy and goes back to the entity step, so more entities can be mirrored about the same
 * axis. Accept and cancel both stop the sequence; accept also refreshes the sketch and regenerates
 * the root block's entities.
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
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Command that mirrors a sketch entity about a selected axis line.
    /// </summary>
    public class SketchMirror : ASketchCommand
    {
        MirrorConstraint m_MirrorConstraint;
        /// <summary>
        /// The first step accepts only Line entities; its first selected item is read as the mirror
        /// axis.
        /// </summary>
        private ASelectionStep m_AxisSelectionStep;
        /// <summary>
        /// The second step accepts any entity; its first selected item is the one that gets cloned
        /// and reflected.
        /// </summary>
        private ASelectionStep m_SecondSelectionStep;

        /// <summary>
        /// Basic constructor.
        /// </summary>
        public SketchMirror()
            : base(true, true, false, typeof(SketchMirror).Name, typeof(SketchMirror).FullName, typeof(SketchMirror).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };

            // The count argument of 1 asks for one axis line; the null argument is passed through
            // to the step unchanged.
            m_AxisSelectionStep = new EntityByTypeSelection(new List<Type> {typeof(Line)}, SelectionModes.Add, SelectionFilterTypes.AnyEntity, Resources.Resources.sSelectAxis, 1, null);
            m_SecondSelectionStep = new AnyEntitySelection(SelectionModes.Add, SelectionFilterTypes.AnyEntity, Resources.Resources.sConstraintSelectPointOrLine, 1, null);

            // The order of the steps matters: the finish handler reads index 0 as the axis and
            // index 1 as the entity.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                m_AxisSelectionStep,
                m_SecondSelectionStep

            });
            // The sequence is wired once here in the constructor, so the handler fires each time
            // both steps have been completed while the command runs.
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }


        public override CommandUIControl UIProvider { get; protected set; }
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // If either step ended with nothing selected, the sequence restarts from the axis step
            // and nothing is added.
            if (SelectionSequence[0].Selection.Count == 0 || SelectionSequence[1].Selection.Count == 0)
            {
                SelectionSequence.ResetToStep(0);
                return;
            }

            // If the first pick is not a Line, the cast gives null and the whole block is skipped
            // without resetting the sequence.
            var axis = m_AxisSelectionStep.Selection[0].Item as Line;

            if (axis != null)
            {
                var entity = m_SecondSelectionStep.Selection[0].Item as Entity;
                // The copy is made with Clone, so the source entity stays in place and both end up
                // in the sketch.
                var mirrored = entity.Clone() as Entity;

                // The mirror plane passes through the axis start point and holds both the axis
                // direction and the sketch normal. Reflecting through it therefore flips geometry
                // across the axis line while keeping it in the sketch plane.
                mirrored.TransformBy(Transformation.CreateReflection(new Plane(axis.StartPoint, axis.StartTangent, Viewport.CurrentSketch.Plane.AxisZ)));
                // Mirroring reverses the arc direction, so the copy is reversed back; an
                // EllipticalArc is reversed through its own type.
                if (entity is Arc)
                    (mirrored as Arc).Reverse();
                else if (entity is EllipticalArc)
                    (mirrored as EllipticalArc).Reverse();
                // The copy must be in the sketch before the constraint is added, because the
                // constraint refers to both entities.
                Viewport.CurrentSketch.AddEntity(mirrored);
                // The mirror constraint lets the solver keep the copy symmetric to the source
                // about the axis when either one changes later.
                Viewport.CurrentSketch.AddConstraintMirror(entity, mirrored, axis);
                entity.Selected = false;

                // Resetting to step 1 rather than 0 keeps the chosen axis, so the next pick
                // mirrors another entity about the same line.
                SelectionSequence.ResetToStep(1);
            }
        }

        /// <summary>
        /// The base runs first and may veto; only an accepted command stops the sequence and
        /// refreshes the display.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (veto)
                return;


            Cleanup();

            // The sketch is updated before the root block regenerates, so the regenerated entities
            // use the new sketch geometry.
            Sketch.SketchEntity.UpdateAndInvalidate();
            Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Start the selection sequence.
            SelectionSequence.Start();
        }

        /// <summary>
        /// Like accept, cancel only stops the selection sequence when the base class does not veto;
        /// copies already added stay in the sketch.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto)
                return;

            Cleanup();
        }


        /// <summary>
        /// The null check lets cleanup run even if no selection sequence was set up.
        /// </summary>
        private void Cleanup()
        {
            if (SelectionSequence != null)
                SelectionSequence.Cancel();

        }
    }
}
