/*
 * Two interactive sketch commands that edit curves in the active sketch. SketchFilletChamfer has
 * the user pick two curves in a two-step selection sequence and finds where they intersect. It
 * builds up to four candidate fillets or chamfers, one for each side combination, and applies one
 * of them. If only one candidate is valid it is applied at once; otherwise the candidates are
 * shown in the overlay and a left click picks the one under the cursor. SketchTrim tracks the
 * non-construction entity under the cursor on each mouse move and previews the trim. A click trims
 * that entity, or deletes it when the trim fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Commands.Sketching;
using Entity = devDept.Eyeshot.Entities.Entity;

namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Rounds or bevels the corner between two selected sketch curves, depending on the Type passed
    /// in.
    /// </summary>
    public class SketchFilletChamfer : ASketchCommand
    {
        /// <summary>
        /// Inside this class the parameter type Type resolves to the nested Fillet/Chamfer enum,
        /// not System.Type. Both selection steps accept visible ICurve entities, and their handlers
        /// are hooked here so each finished step stores its curve.
        /// </summary>
        public SketchFilletChamfer(Type type) : base(true, true, false, typeof(SketchFilletChamfer).Name, typeof(SketchFilletChamfer).FullName, typeof(SketchFilletChamfer).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };

            SelectionSequence = new SelectionSequence(new[]
            {
                new EntityByTypeSelection(typeof(ICurve), SelectionModes.Add,
                    SelectionFilterTypes.Visible, Resources.Resources.sSelectProfile),
                new EntityByTypeSelection(typeof(ICurve), SelectionModes.Add,
                    SelectionFilterTypes.Visible, Resources.Resources.sSelectProfile)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            m_Type = type;
        }

        /// <summary>
        /// Maps a candidate index 0..3 to two side flags: Item1 is bit 1 and Item2 is bit 0. For
        /// example 0 gives (false,false), 1 gives (false,true), 2 gives (true,false) and 3 gives
        /// (true,true). The same mapping is used when computing candidates and when applying one,
        /// so index i always refers to the same side combination.
        /// </summary>
        private Tuple<bool, bool> ToBinary(int i) => new Tuple<bool, bool>(i / 2 % 2 == 1, i % 2 == 1);

        /// <summary>
        /// Applies the chosen candidate to the original sketch curves, reusing m_Radius as the
        /// fillet radius or the chamfer distance. It does nothing while no candidate index is set.
        /// </summary>
        private void AddFilletChamfer()
        {
            if (m_FilletChamferIndex != null)
            {
                var binary = ToBinary(m_FilletChamferIndex.Value);

                if (IsFillet())
                    Sketch.SketchEntity.AddFillet(m_Curve1, m_Curve2, binary.Item1, binary.Item2, m_Radius);
                else
                    Sketch.SketchEntity.AddChamfer(m_Curve1, m_Curve2, binary.Item1, binary.Item2, m_Radius);
            }
        }

        /// <summary>
        /// Runs once both curves are picked. It uses the last intersection point found and asks the
        /// user for a distance near the cursor, starting from 5. Leaving either the intersection or
        /// the prompt empty ends the handler without changes.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            var intersections = Utility.Intersection(m_Curve1, m_Curve2, 0.0);
            m_Intersect = intersections.LastOrDefault();

            if (m_Intersect == null) return;

            var frm = SketcherUtil.UserValueUpdate(System.Windows.Forms.Cursor.Position, 5m, UnitTypes.Distance, null);

            if (frm == null) return;

            m_Radius = frm.InputNumber;

            ComputeFilletsChamfers();

            // Tuples of nulls mark degenerate candidates, so only entries with a result curve
            // count as choices.
            var filletsChamfersnotNull = m_FilletsChamfers.Where(f => f != null && f.Item1 != null).ToList();

            if (!filletsChamfersnotNull.Any()) return;

            if (filletsChamfersnotNull.Count() == 1)
            {
                // IndexOf finds the same tuple object again, which gives its slot and so its side
                // combination.
                m_FilletChamferIndex = Array.IndexOf(m_FilletsChamfers, filletsChamfersnotNull.First());
                AddFilletChamfer();

                Sketch.SketchEntity.UpdateAndInvalidate(null);
            }
            else
                m_IsDrawing = true;
        }

        /// <summary>
        /// Fills all four slots of m_FilletsChamfers, one per side combination, each as (result
        /// curve, first curve, second curve).
        /// </summary>
        private void ComputeFilletsChamfers()
        {
            for (var i = 0; i < 4; i++)
            {
                // The curves are cloned on every pass, so the geometry operation never alters the
                // sketch's own curves and each combination starts from the original shapes.
                var ent1 = (ICurve)((Entity)m_Curve1).Clone();
                var ent2 = (ICurve)((Entity)m_Curve2).Clone();

                var binary = ToBinary(i);
                if (IsFillet())
                {
                    Curve.Fillet(
                        ent1, ent2, m_Radius,
                        binary.Item1, binary.Item2,
                        ent1 is Arc || ent1 is Line,
                        ent2 is Arc || ent2 is Line,
                        out Arc arc);

                    // An arc sweeping under 0.001 radians counts as no fillet and is stored as a
                    // tuple of nulls.
                    if (arc == null || arc.AngleInRadians < 0.001)
                    {
                        m_FilletsChamfers[i] = new Tuple<ICurve, ICurve, ICurve>(null, null, null);
                    }
                    else
                    {
                        // The result and both clones are moved from the sketch plane to the
                        // drawing plane so the overlay draws them where the sketch is displayed.
                        var align = new Align3D(Sketch.SketchEntity.Plane, Sketch.SketchEntity.DrawingPlane);
                        arc.TransformBy(align);
                        ent1.TransformBy(align);
                        ent2.TransformBy(align);
                        m_FilletsChamfers[i] = new Tuple<ICurve, ICurve, ICurve>(arc, ent1, ent2);
                    }
                }
                else
                {
                    Curve.Chamfer(
                        ent1, ent2, m_Radius,
                        binary.Item1, binary.Item2,
                        ent1 is Arc || ent1 is Line,
                        ent2 is Arc || ent2 is Line,
                        out Line chamfer);

                    // A chamfer line shorter than 0.001 counts as no chamfer.
                    if (chamfer == null || chamfer.Length() < 0.001)
                    {
                        m_FilletsChamfers[i] = new Tuple<ICurve, ICurve, ICurve>(null, null, null);
                    }
                    else
                    {
                        var align = new Align3D(Sketch.SketchEntity.Plane, Sketch.SketchEntity.DrawingPlane);
                        chamfer.TransformBy(align);
                        ent1.TransformBy(align);
                        ent2.TransformBy(align);
                        m_FilletsChamfers[i] = new Tuple<ICurve, ICurve, ICurve>(chamfer, ent1, ent2);
                    }
                }
            }
        }

        /// <summary>
        /// Only the first selected item of each step is read. Step 0 fills m_Curve1 and any later
        /// step fills m_Curve2, and non-curve items are ignored.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (e.StepIndex == 0)
            {
                if (e.Step.Selection[0] != null && e.Step.Selection[0].Item is ICurve)
                    m_Curve1 = e.Step.Selection[0].Item as ICurve;
            }
            else
            {
                if (e.Step.Selection[0] != null && e.Step.Selection[0].Item is ICurve)
                    m_Curve2 = e.Step.Selection[0].Item as ICurve;
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;

            Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Each run starts with four empty slots and no chosen candidate.
            m_FilletsChamfers = new Tuple<ICurve, ICurve, ICurve>[4];
            m_FilletChamferIndex = null;

            SelectionSequence.Start();
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;

            m_MouseMovePoint = null;
        }

        /// <summary>
        /// Clears the chosen index on every redraw, then picks the first candidate whose sector
        /// contains the cursor. The sector is spanned from the intersection by the projected
        /// vectors to the result curve's start, end and midpoint. The picked candidate and its two
        /// curves are highlighted, and its index is what the next click applies.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            m_FilletChamferIndex = null;

            if (m_Intersect == null)
                return;

            for (var i = 0; i < 4; i++)
            {
                if (m_FilletsChamfers[i] != null && m_FilletsChamfers[i].Item1 != null)
                {
                    var center = m_FilletsChamfers[i].Item1;

                    var start = center.StartPoint;
                    var end = center.EndPoint;
                    var mid = center.PointAt(center.Domain.Mid);

                    var sector = new CircularSector(
                        Sketch.Plane.Geometry.Project(start - m_Intersect).AsVector,
                        Sketch.Plane.Geometry.Project(end - m_Intersect).AsVector,
                        Sketch.Plane.Geometry.Project(mid - m_Intersect).AsVector);

                    // The test vector runs from the projected intersection to the last mouse-move
                    // point.
                    if (sector.Contains(new Vector2D(Sketch.Plane.Geometry.Project(m_Intersect), m_MouseMovePoint)))
                    {
                        OverlayUtil.DrawCurve(Viewport, m_FilletsChamfers[i].Item1, 5.0f, Color.DodgerBlue);
                        OverlayUtil.DrawCurve(Viewport, m_FilletsChamfers[i].Item2, 5.0f, Color.DodgerBlue);
                        OverlayUtil.DrawCurve(Viewport, m_FilletsChamfers[i].Item3, 5.0f, Color.DodgerBlue);

                        m_FilletChamferIndex = i;

                        break;
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
        }

        /// <summary>
        /// Left button only, and both curves must be set. While a choice is pending the click
        /// applies the hovered candidate, if any, and accepts the command.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mea)
        {
            if (mea.Button != MouseButtons.Left) return;
            if (m_Curve1 == null || m_Curve2 == null) return;

            if (m_IsDrawing)
            {
                try
                {
                    AddFilletChamfer();
                    Accept();
                }
                catch
                {
                }

                return;
            }

            var intersections = Utility.Intersection(m_Curve1, m_Curve2, 0.0);
            m_Intersect = intersections.LastOrDefault();

            if (m_Intersect == null) return;

            // The default size is 2% of the shorter curve's length; for lengths 50 and 200 that
            // gives 1.0.
            m_Radius = m_Curve1.Length() < m_Curve2.Length() ? m_Curve1.Length() * .02 : m_Curve2.Length() * .02;

            ComputeFilletsChamfers();

            var filletsChamfersnotNull = m_FilletsChamfers.Where(f => f != null && f.Item1 != null).ToList();

            if (!filletsChamfersnotNull.Any()) return;

            if (filletsChamfersnotNull.Count() == 1)
            {
                m_FilletChamferIndex = Array.IndexOf(m_FilletsChamfers, filletsChamfersnotNull.First());

                try
                {
                    AddFilletChamfer();
                    Accept();
                }
                catch
                {
                }
            }
            else
            {
                // Several candidates fit, so the status bar asks the user to choose a position and
                // drawing mode is switched on.
                if (m_Type == Type.Chamfer)
                    LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSketcherSelectChamferPosition;
                else
                    LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSketcherSelectFilletPosition;

                m_IsDrawing = true;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            HandleMouseClick();
        }

        /// <summary>
        /// A click only forces a repaint, which reruns the hover test in OnDrawOverlay.
        /// </summary>
        protected void HandleMouseClick() => Viewport.Invalidate();
        private bool IsFillet() => m_Type == Type.Fillet;

        private bool m_IsDrawing;
        private ICurve m_Curve1;
        private ICurve m_Curve2;

        /// <summary>
        /// Four slots of (result curve, first curve clone, second curve clone), indexed like
        /// ToBinary, with all three items null for a degenerate candidate.
        /// </summary>
        private Tuple<ICurve, ICurve, ICurve>[] m_FilletsChamfers;
        /// <summary>
        /// Slot chosen either because it is the only valid candidate or because the overlay hover
        /// picked it. Null means nothing will be added.
        /// </summary>
        private int? m_FilletChamferIndex;
        private Point3D m_Intersect;
        private double m_Radius;

        private Type m_Type;

        public enum Type
        {
            Fillet,
            Chamfer
        }
    }

    /// <summary>
    /// Trims the sketch entity under the cursor, with a live preview of the pieces the trim would
    /// affect.
    /// </summary>
    public class SketchTrim : ASketchCommand
    {
        public SketchTrim() : base(true, true, false, typeof(SketchTrim).Name, typeof(SketchTrim).FullName,
            typeof(SketchTrim).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Reads a 2D coordinate pair. If parsing fails it logs the error and returns false;
        /// otherwise it only repaints the viewport.
        /// </summary>
        public override bool ExecuteConsoleCommand(string command, System.IO.StringWriter log)
        {
            if (!StringConversion.ToCoords2D(command, out double x, out double y))
            {
                log.WriteLine("Invalid console command.");
                return false;
            }

            AddPoint(x, y);
            Viewport.Invalidate();

            return true;
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;

            Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnStart()
        {
            base.OnStart();
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;

            m_MouseMovePoint = null;
        }

        /// <summary>
        /// When the preview has leftover pieces, the whole hovered entity is drawn in BlueViolet
        /// and the pieces in DodgerBlue. Otherwise only the hovered entity is highlighted, in
        /// DodgerBlue.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (m_LeftOvers.Count > 0)
            {
                OverlayUtil.DrawCurve(Viewport, m_EntToTrim as ICurve, 5.0f, Color.BlueViolet);

                foreach (var ent in m_LeftOvers)
                {
                    OverlayUtil.DrawCurve(Viewport, ent as ICurve, 5.0f, Color.DodgerBlue);
                }
            }
            else if (m_EntToTrim != null)
            {
                OverlayUtil.DrawCurve(Viewport, m_EntToTrim as ICurve, 5.0f, Color.DodgerBlue);
            }
        }

        /// <summary>
        /// Recomputes the hover state on every move: the cursor location, a clone of the
        /// non-construction entity under it, and the trim-preview pieces.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mea)
        {
            m_MouseLocation = mea.Location;
            var itemUnderMouse = Viewport.GetItemUnderMouseCursor(m_MouseLocation, true);

            if (itemUnderMouse != null && itemUnderMouse.Item != null &&
                !(itemUnderMouse.Item as Entity).IsConstruction())
            {
                m_EntToTrim = (itemUnderMouse.Item as Entity)?.Clone() as Entity;
            }
            else
            {
                m_EntToTrim = null;
            }

            var tempLeftOvers = new List<Entity>();
            Sketch.SketchEntity.TrimPreview(m_MouseLocation, ref tempLeftOvers);

            // The pieces are cloned before they are transformed by the viewport's current
            // transformation, and so is the hovered entity. As a result, only the preview copies
            // are moved.
            m_LeftOvers = tempLeftOvers.Select(ent => ent.Clone() as Entity).ToList();

            foreach (var ent in m_LeftOvers)
            {
                if (Viewport.CurrentTransformation != null)
                {
                    ent.TransformBy(Viewport.CurrentTransformation);
                }
            }

            if (m_EntToTrim != null && Viewport.CurrentTransformation != null)
            {
                m_EntToTrim.TransformBy(Viewport.CurrentTransformation);
            }

            base.OnMouseMove(mea);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            HandleMouseClick();
        }

        /// <summary>
        /// Uses the location from the last mouse move and does nothing when no trimmable entity was
        /// hovered. When Trim reports false, the entity under the cursor is deleted instead.
        /// </summary>
        protected void HandleMouseClick()
        {
            var point = m_MouseLocation;

            if (m_EntToTrim == null)
                return;

            if (!Sketch.SketchEntity.Trim(point))
                Sketch.SketchEntity.DeleteEntity(Viewport.GetItemUnderMouseCursor(point, true)?.Item as Entity);

            Viewport.Invalidate();
        }

        private void AddPoint(double x, double y) => Viewport.Invalidate();

        private System.Drawing.Point m_MouseLocation;
        private Entity m_EntToTrim;
        /// <summary>
        /// Starts as an empty list, so OnDrawOverlay can read its Count before the first mouse
        /// move.
        /// </summary>
        private List<Entity> m_LeftOvers = new List<Entity>();
    }
}
