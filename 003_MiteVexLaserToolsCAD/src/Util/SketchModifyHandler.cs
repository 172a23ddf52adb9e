/*
 * Lets the user edit a constraint-solver sketch inside an Eyeshot viewport. Start hooks keyboard
 * and mouse events, and Stop unhooks them and resets selection, temporary entities and action
 * mode. When no drag is running, mouse movement highlights whatever is under the cursor. A
 * mouse-down on an entity starts the sketch's DragStart/DragTo/DragEnd sequence, which later moves
 * continue and mouse-up closes. Double-clicking a dimension rewrites its value constraint through
 * a dialog, and Delete removes selected curves and constraints. Each mouse move refreshes
 * m_MouseMovePoint, and mouse-down reads it as the drag anchor.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.OnScreen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Sketch = MiteVex.LaserTools.CAD.Features.Sketch;

namespace MiteVex.LaserTools.CAD.Util
{
    internal class SketchModifyHandler
    {
        /// <summary>
        /// Not set by the constructor; it must be assigned before Start, because Init subscribes to
        /// its events straight away.
        /// </summary>
        public DocumentModel Viewport { get; set; }
        public Sketch Sketch { get; }

        public SketchModifyHandler(Sketch sketch)
        {
            Sketch = sketch;
        }

        internal void Stop()
        {
            Cleanup();
        }

        internal void Start()
        {
            Init();
        }

        /// <summary>
        /// Latest cursor position in sketch coordinates, taken from the snap point when there is
        /// one; mouse-down copies it as the drag start.
        /// </summary>
        protected Point2D m_MouseMovePoint;

        /// <summary>
        /// Item under the cursor, set by mouse-down and by every mouse move that happens while no
        /// drag is running.
        /// </summary>
        private ISelectableItem m_Target;
        private ISelectableItem m_PreviousTarget;
        private Point2D m_LastPos;
        /// <summary>
        /// True from a mouse-down on an entity until the next mouse-up; it switches mouse-move
        /// between dragging and hover highlighting.
        /// </summary>
        private bool m_Dragging;
        private bool m_WasSelected;

        public void Init()
        {
            // Register event handlers
            Viewport.KeyUp += new KeyEventHandler(Viewport_KeyUp);
            Viewport.MouseDoubleClick += new MouseEventHandler(Viewport_MouseDoubleClick);
            Viewport.MouseDown += Viewport_MouseDown;
            Viewport.MouseUp += Viewport_MouseUp;
            Viewport.MouseMove += Viewport_MouseMove;

            m_Dragging = false;
            m_LastPos = null;
            m_PreviousTarget = null;

            Viewport.ActionMode = actionType.SelectAuto;
            Viewport.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Escape clears both entity and label selections. For Delete, entities and constraints are
        /// first collected and only then removed, so the sketch's own collections are not changed
        /// while they are being enumerated.
        /// </summary>
        private void Viewport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Viewport.Entities.ClearSelection();
                Viewport.ActiveViewport.Labels.ClearSelection();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                var entitiesToBeDeleted = new List<Entity>();
                var constraintsToBeDeleted = new List<VisualConstraint>();

                // Selected constraint labels contribute their constraint, and further on a
                // constraint whose dimension entity is selected is also collected.
                foreach (var label in Viewport.ActiveViewport.Labels)
                {
                    if (label is StackedLabel stl && stl.Selected && stl.Constraint != null)
                    {
                        constraintsToBeDeleted.Add(stl.Constraint);
                    }
                }

                var sketch = Sketch.SketchEntity;

                foreach (var entity in sketch.CurveList)
                {
                    if (entity is Entity ent && ent.Selected)
                    {
                        entitiesToBeDeleted.Add(ent);
                    }
                }

                foreach (var constraint in sketch.Constraints)
                {
                    if (constraint.ConstraintDimension != null && constraint.ConstraintDimension.Selected)
                    {
                        constraintsToBeDeleted.Add(constraint);
                    }
                }

                // Entities are deleted before constraints, and the solver is updated only once at
                // the end.
                foreach (var ent in entitiesToBeDeleted)
                {
                    Sketch.SketchEntity.DeleteEntity(ent);
                }

                foreach (var constraint in constraintsToBeDeleted)
                {
                    Sketch.SketchEntity.DeleteConstraint(constraint);
                }

                Sketch.SketchEntity.UpdateAndInvalidate();
            }
        }

        private void Cleanup()
        {
            // Removing a freshly created delegate still works, because delegates compare equal
            // when their target and method match.
            Viewport.KeyUp -= new KeyEventHandler(Viewport_KeyUp);
            Viewport.MouseDoubleClick -= new MouseEventHandler(Viewport_MouseDoubleClick);
            Viewport.MouseDown -= Viewport_MouseDown;
            Viewport.MouseUp -= Viewport_MouseUp;
            Viewport.MouseMove -= Viewport_MouseMove;

            Viewport.Entities.ClearSelection();
            Viewport.ActiveViewport.Labels.ClearSelection();
            Viewport.TempEntities.Clear();

            Viewport.ActionMode = actionType.None;
            Viewport.Cursor = Cursors.Default;
            Viewport.Invalidate();
        }

        /// <summary>
        /// Resolves priority between entities and labels. A StackedLabel under the cursor replaces
        /// the picked entity unless that entity is a sketch Point. So with a point and a label
        /// overlapping, the point wins; with a line and a label overlapping, the label wins.
        /// </summary>
        private ISelectableItem GetTarget(Point location)
        {
            ISelectableItem ret = null;

            var selItem = Viewport.GetItemUnderMouseCursor(location, true);
            if (selItem != null)
            {
                ret = selItem.Item;
            }

            int labelIndex = Viewport.GetLabelUnderMouseCursor(location, false);
            if (ret is not devDept.Eyeshot.Entities.Point && labelIndex >= 0 && Viewport.ActiveViewport.Labels[labelIndex] is StackedLabel)
            {
                ret = Viewport.ActiveViewport.Labels[labelIndex];
            }

            return ret;
        }

        /// <summary>
        /// Only dimensions backed by a ValueVisualConstraint are editable. The dialog starts from
        /// the dimension's measured Distance. The stored value is read only so its sign can be kept
        /// for angles. For example, an input of 90 with an old value of -0.5 gives -(90/180·π) =
        /// -π/2 radians.
        /// </summary>
        private void Viewport_MouseDoubleClick(object sender, MouseEventArgs args)
        {
            var target = GetTarget(args.Location);
            if (target == null) return;

            if (target is Dimension dim)
            {
                var unitType = UnitTypes.Linear;
                if (dim is AngularDim)
                {
                    unitType = UnitTypes.Angular;
                }

                if (Sketch.SketchEntity.GetConstraint(dim) is ValueVisualConstraint valueCon)
                {
                    var value = dim.Distance;
                    var oldValue = PrepareValue(valueCon);
                    ValueInputForm valueInputForm = new ValueInputForm(Cursor.Position, (decimal)value, unitType, true);
                    if (valueCon != null)
                    {
                        valueInputForm.Reference = valueCon.Reference;
                    }

                    if (valueInputForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    double inputValue = valueInputForm.InputNumber;
                    bool reference = valueInputForm.Reference;

                    if (valueCon is AngleVisualConstraint)
                    {
                        inputValue = Math.Sign(oldValue) * Math.Abs(inputValue / 180 * Math.PI);
                    }

                    valueCon.Value = inputValue;
                    valueCon.Reference = reference;
                    // Reference constraints are drawn light gray and driving ones black.
                    valueCon.ConstraintDimension.Color = reference ? Color.LightGray : Color.Black;

                    Sketch.SketchEntity.UpdateAndInvalidate();
                }
            }
        }

        /// <summary>
        /// Turns a stored constraint value into display units and returns 0 for null. Angle values
        /// go from radians to degrees (π becomes 180). A radial dimension's value is halved, so 10
        /// becomes 5.
        /// </summary>
        private double PrepareValue(ValueVisualConstraint valueCon)
        {
            if (valueCon == null) return 0;

            double value = valueCon.Value;
            if (valueCon is AngleVisualConstraint)
            {
                value = value / Math.PI * 180;
            }

            if (valueCon?.ConstraintDimension is RadialDim)
            {
                value /= 2;
            }

            return value;
        }

        /// <summary>
        /// Handles three cases. Empty space starts window-polygon selection. A stacked label
        /// switches to label selection, clearing entity selection only when the mode actually
        /// changes. An entity starts a drag.
        /// </summary>
        private void Viewport_MouseDown(object sender, MouseEventArgs mea)
        {
            m_Target = GetTarget(mea.Location);

            if (m_Target == null)
            {
                Viewport.ActiveViewport.Labels.ClearSelection();
                Viewport.ActionMode = actionType.SelectWindowPolygon;
                Viewport.Cursor = Cursors.Default;
                return;
            }

            if (m_Target is StackedLabel)
            {
                if (Viewport.ActionMode != actionType.SelectLabels)
                {
                    Viewport.Entities.ClearSelection();
                    Viewport.ActionMode = actionType.SelectLabels;
                    Viewport.Cursor = Cursors.Default;
                }

                m_Target.Selected = true;
                return;
            }

            var entity = m_Target as Entity;

            // Targets that are neither labels nor entities do nothing and never start a drag.
            if (entity == null) return;

            if (Viewport.ActionMode != actionType.SelectAuto)
            {
                Viewport.ActiveViewport.Labels.ClearSelection();
                Viewport.ActionMode = actionType.SelectAuto;
                Viewport.Cursor = Cursors.Default;
            }

            // Takes a copy, so the drag start stays fixed while mouse moves replace
            // m_MouseMovePoint.
            m_LastPos = m_MouseMovePoint.Clone() as Point2D;
            m_Dragging = true;

            // An unselected entity is dragged alone. Pressing on an already selected entity drags
            // the whole current selection.
            if (!m_Target.Selected)
            {
                m_WasSelected = false;
                Sketch.SketchEntity.DragStart(m_LastPos, new Entity[] { entity });
            }
            else
            {

                // Switch to none action type here so the SelectAuto does not unselect all entities prematurely
                // this would prevent the multiple selection drag case from working
                Viewport.ActionMode = actionType.None;

                m_WasSelected = true;
                Sketch.SketchEntity.DragStart(m_LastPos, Viewport.Entities.Where(en => en.Selected).ToArray());
            }
        }

        private void Viewport_MouseMove(object sender, MouseEventArgs mea)
        {
            // Snap coordinates are world coordinates, so they go through WorldToSketch, while raw
            // cursor positions are projected from the screen.
            var snap = Viewport.SnappingMgr.CurrentClosest;
            if (snap != null)
            {
                m_MouseMovePoint = Sketch.WorldToSketch(snap.Coordinates);
            }
            else
            {
                m_MouseMovePoint = Sketch.ScreenToSketch(Viewport, mea.Location);
            }

            // DragTo runs only for entity targets. Redrawing happens only while the left button is
            // held.
            if (m_Dragging)
            {
                if (m_Target is Entity)
                {
                    Sketch.SketchEntity.DragTo(m_MouseMovePoint);
                }

                m_LastPos = m_MouseMovePoint;

                // Refreshing is needed when dragging entities

                if ((mea.Button & MouseButtons.Left) != 0)
                {
                    // A dimension target is deselected and the entities regenerated instead of
                    // re-solving the sketch.
                    if (m_Target is Dimension)
                    {
                        // There is a bug in regenerating when the value of a constraint dimension is changed here
                        m_Target.Selected = false;
                        Viewport.Entities.Regen();
                        Viewport.Invalidate();
                    }
                    else if (Sketch.SketchEntity.DOF > 0)
                    {
                        Sketch.SketchEntity.UpdateAndInvalidate();
                    }
                }
            }
            else
            {
                m_Target = GetTarget(mea.Location);

                // Temporary entities are cleared on every hover move, so at most one highlight
                // clone is shown at a time.
                Viewport.TempEntities.Clear();

                m_PreviousTarget = m_Target;

                if (m_Target is Entity ent)
                {
                    // A clone, not the entity itself, carries the highlight colour, which leaves
                    // the sketch entity's own colour unchanged.
                    var newEnt = ent.Clone() as Entity;
                    newEnt.Color = Viewport.Settings.SelectionSettings.HighlightAddColor;
                    newEnt.ColorMethod = colorMethodType.byEntity;
                    Viewport.TempEntities.Add(newEnt);
                }
                else if (m_Target is StackedLabel label)
                {
                    Sketch.SketchEntity.DisplayConstraintEntities(label.Constraint);
                }

                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// DragEnd is called only when mouse-down actually started a drag. The drag flag and the
        /// highlight clones are reset on every release.
        /// </summary>
        private void Viewport_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                Sketch.SketchEntity.DragEnd();
                Sketch.SketchEntity.UpdateAndInvalidate();
            }

            m_Dragging = false;
            Viewport.TempEntities.Clear();
            Viewport.Invalidate();
        }
    }
}
