// Stand-in for devDept Eyeshot's ObjectManipulator: the move/rotate handle shown in the viewport (plain: not drawn); the mouse drags
// its ball, arrows and rings (the viewport control hands on its presses, moves and releases), changing its transformation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class ObjectManipulator
    {
        public enum actionType
        {
            None, Translate, Rotate, Scale, Resize, DlgTranslate, RotateAroundAxis,
            // Other versions' names: a drag along an axis, a turn by an angle, a pick of a location or orientation, a twist about the normal.
            MoveAxis, RotateAngle, PickLocation, PickOrientation, Twist,
            Translation = Translate, Rotation = Rotate
        }
        public enum styleType
        {
            Flat, SemiMesh, SolidColor, Standard, DlgLike, Rotate,
            // Other versions' looks: translation arrows only (full or compact), box-ended axes, light, mixed.
            Translate, CompactTranslationOnly, BoxAxis, Lite, Hybrid,
            Translation = Translate
        }

        public class ObjectManipulatorEventArgs : EventArgs
        {
            public ObjectManipulatorEventArgs(actionType actionMode) { ActionMode = actionMode; }

            public actionType ActionMode { get; }

            /// <summary>The direction of the handle being dragged (a unit axis of the manipulator); null for the ball.</summary>
            public Vector3D Axis { get; set; }
        }

        public delegate void ObjectManipulatorEventHandler(object sender, ObjectManipulatorEventArgs e);

        /// <summary>One handle of the manipulator (an axis arrow, ring or the ball).</summary>
        public class Handle
        {
            public bool Visible { get; set; } = true;
            public bool Selectable { get; set; } = true;
            public Color Color { get; set; }
        }

        public bool Visible { get; set; }
        public Transformation Transformation { get; set; } = new Identity();
        public Transformation InitialTransformation { get; set; } = new Identity();
        public Point3D Position { get; set; }
        public double TranslationStep { get; set; }
        public double RotationStep { get; set; }
        public styleType StyleMode { get; set; }
        public bool ShowOriginalWhileEditing { get; set; } = true;
        public bool ShowTransformationLabel { get; set; }
        public bool ShowTransformationLabelUnits { get; set; } = true;
        /// <summary>Whether the dragged preview is drawn over the scene (plain renderer: a setting only).</summary>
        public bool ShowPreviewOnTop { get; set; }
        public Handle TranslateX { get; } = new Handle();
        public Handle TranslateY { get; } = new Handle();
        public Handle TranslateZ { get; } = new Handle();
        public Handle RotateX { get; } = new Handle();
        public Handle RotateY { get; } = new Handle();
        public Handle RotateZ { get; } = new Handle();
        public Handle ScaleX { get; } = new Handle();
        public Handle ScaleY { get; } = new Handle();
        public Handle ScaleZ { get; } = new Handle();
        public Handle Ball { get; } = new Handle();

        public event ObjectManipulatorEventHandler MouseDown;
        public event ObjectManipulatorEventHandler MouseDrag;
        public event ObjectManipulatorEventHandler MouseOver;
        public event ObjectManipulatorEventHandler MouseUp;

        /// <summary>
        /// Shows the manipulator for the entities it will move (none given: the selected entities of the viewport control showing
        /// it, also those inside its block references), placed by the transformation (none and center: at the centre of the
        /// entities' box). Transformation is where the manipulator is (dragged or set, it moves), InitialTransformation where it was
        /// enabled; both start at that placement.
        /// </summary>
        public void Enable(Transformation initial, bool center = false, IList<Entity> entities = null)
        {
            var set = entities == null ? null : new HashSet<Entity>(entities);
            m_Entities = new List<KeyValuePair<Entity, Transformation>>();
            if (Owner != null) Placed(Owner.Entities, new Identity(), e => set == null ? e.Selected : set.Contains(e), 0);
            // Given entities the viewport does not show are taken as placed in the world.
            if (set != null) m_Entities.AddRange(entities.Where(e => !m_Entities.Any(p => p.Key == e)).Select(e => new KeyValuePair<Entity, Transformation>(e, new Identity())));
            if (initial == null)
            {
                var corners = m_Entities.Where(p => p.Key.BoxMin != null && p.Key.BoxMax != null).SelectMany(p => new[] { p.Value * p.Key.BoxMin, p.Value * p.Key.BoxMax }).ToList();
                initial = center && corners.Count > 0
                    ? new Translation((corners.Min(c => c.X) + corners.Max(c => c.X)) / 2, (corners.Min(c => c.Y) + corners.Max(c => c.Y)) / 2, (corners.Min(c => c.Z) + corners.Max(c => c.Z)) / 2)
                    : (Transformation)new Identity();
            }
            InitialTransformation = (Transformation)initial.Clone();
            Transformation = (Transformation)initial.Clone();
            Entities = entities ?? m_Entities.Select(p => p.Key).ToList();
            Visible = true;
        }

        /// <summary>Adds the wanted entities of the list, placed by the transformation, and those inside its block references.</summary>
        private void Placed(IEnumerable<Entity> list, Transformation placement, Func<Entity, bool> wanted, int depth)
        {
            foreach (var e in list)
            {
                if (wanted(e)) m_Entities.Add(new KeyValuePair<Entity, Transformation>(e, placement));
                else if (e is BlockReference br && depth < 32 && Owner.Blocks.TryGetValue(br.BlockName, out Block block)) Placed(block.Entities, placement * br.Transformation, wanted, depth + 1);
            }
        }

        /// <summary>The viewport control showing the manipulator.</summary>
        internal Workspace Owner { get; set; }

        /// <summary>The entities the manipulator moves (given to Enable).</summary>
        public IList<Entity> Entities { get; private set; } = new List<Entity>();

        /// <summary>A copy with the same settings and transformations (its handles are shared).</summary>
        public object Clone() => MemberwiseClone();

        /// <summary>The entities of Enable, each with the placement of the block it sits in (identity at the top level).</summary>
        private List<KeyValuePair<Entity, Transformation>> m_Entities;

        /// <summary>Moves the entities of Enable by the move from InitialTransformation to Transformation (inside a block, by that
        /// move as seen in the block's placement), then hides the manipulator.</summary>
        public void Apply()
        {
            if (m_Entities != null)
            {
                var back = (Transformation)InitialTransformation.Clone();
                back.Invert();
                var move = Transformation * back;
                foreach (var placed in m_Entities)
                {
                    var toBlock = (Transformation)placed.Value.Clone();
                    toBlock.Invert();
                    placed.Key.TransformBy(toBlock * move * placed.Value);
                }
            }
            m_Entities = null;
            InitialTransformation = (Transformation)Transformation.Clone();
            Visible = false;
        }

        /// <summary>Hides the manipulator and drops what was dragged (it is back where it was enabled).</summary>
        public void Cancel()
        {
            m_Entities = null;
            Transformation = (Transformation)InitialTransformation.Clone();
            Visible = false;
        }

        // ---- Dragging by the mouse. The handles keep their size on the screen: the ball at the origin 8 pixels round, the arrows
        // along the axes from 20 to 80 pixels off the origin, the rings 60 pixels round the origin about the axes; a press within 5
        // pixels of an arrow or ring takes it (the ball first, then the arrows, then the rings).
        private const double BallPixels = 8, ArrowFromPixels = 20, ArrowPixels = 80, RingPixels = 60, GripPixels = 5;

        private bool m_Pressed;
        private actionType m_DragAction;
        private Vector3D m_DragAxis;
        private Segment3D m_PressRay;
        private Transformation m_PressTransformation;

        /// <summary>A press at the screen point: on a handle it starts that handle's drag and raises MouseDown (true).</summary>
        internal bool OnMouseDown(System.Drawing.Point p)
        {
            m_Pressed = true;
            m_PressRay = Owner.PickingRay(p);
            m_PressTransformation = (Transformation)Transformation.Clone();
            m_DragAction = HandleUnder(p, m_PressRay, out m_DragAxis);
            if (m_DragAction == actionType.None) return false;
            MouseDown?.Invoke(this, new ObjectManipulatorEventArgs(m_DragAction) { Axis = m_DragAxis });
            return true;
        }

        /// <summary>The mouse moved to the screen point: while pressed, the dragged handle moves the manipulator (along the arrow's axis,
        /// in the view plane for the ball, about the ring's axis) and MouseDrag is raised (ActionMode None off the handles); else MouseOver.</summary>
        internal void OnMouseMove(System.Drawing.Point p)
        {
            var ray = Owner.PickingRay(p);
            if (!m_Pressed)
            {
                var over = HandleUnder(p, ray, out Vector3D axis);
                MouseOver?.Invoke(this, new ObjectManipulatorEventArgs(over) { Axis = axis });
                return;
            }
            if (m_DragAction != actionType.None && ray != null && m_PressRay != null)
                Transformation = Dragged(ray) ?? Transformation;
            MouseDrag?.Invoke(this, new ObjectManipulatorEventArgs(m_DragAction) { Axis = m_DragAxis });
        }

        /// <summary>The release of a press: ends the drag of a handle, raising MouseUp.</summary>
        internal void OnMouseUp()
        {
            var action = m_Pressed ? m_DragAction : actionType.None;
            m_Pressed = false;
            m_DragAction = actionType.None;
            if (action != actionType.None) MouseUp?.Invoke(this, new ObjectManipulatorEventArgs(action) { Axis = m_DragAxis });
        }

        /// <summary>The axis (0 X, 1 Y, 2 Z) of the frame the transformation places, as a unit vector.</summary>
        private static Vector3D WorldAxis(Transformation placement, int i)
        {
            var v = placement * new Vector3D(i == 0 ? 1 : 0, i == 1 ? 1 : 0, i == 2 ? 1 : 0);
            v.Normalize();
            return v;
        }

        /// <summary>The handle the picking ray under the screen point meets, and its axis (local, a unit axis; null for the ball).</summary>
        private actionType HandleUnder(System.Drawing.Point p, Segment3D ray, out Vector3D axis)
        {
            axis = null;
            if (!Visible || ray == null) return actionType.None;
            var o = Transformation * new Point3D();
            // The world size of a pixel: how far apart the rays under neighbouring pixels run.
            var next = Owner.PickingRay(new System.Drawing.Point(p.X + 1, p.Y));
            double pixel = next == null ? 1 : Math.Max(1e-12, ray.DistanceTo(next.P0));
            if (Ball.Visible && Ball.Selectable && ray.DistanceTo(o) <= BallPixels * pixel) return actionType.Translate;
            var arrows = new[] { TranslateX, TranslateY, TranslateZ };
            for (int i = 0; i < 3; i++)
                if (arrows[i].Visible && arrows[i].Selectable
                    && Segment3D.Intersection(ray, new Segment3D(o + WorldAxis(Transformation, i) * (ArrowFromPixels * pixel), o + WorldAxis(Transformation, i) * (ArrowPixels * pixel)), false, out Point3D onRay, out Point3D onArrow, out _, out _)
                    && onRay.DistanceTo(onArrow) <= GripPixels * pixel)
                {
                    axis = WorldAxis(new Identity(), i);
                    return actionType.Translate;
                }
            // Styles with translation arrows only show no rings.
            if (StyleMode == styleType.Translate || StyleMode == styleType.CompactTranslationOnly) return actionType.None;
            var rings = new[] { RotateX, RotateY, RotateZ };
            for (int i = 0; i < 3; i++)
            {
                if (!rings[i].Visible || !rings[i].Selectable) continue;
                Vector3D u = WorldAxis(Transformation, (i + 1) % 3) * (RingPixels * pixel), v = WorldAxis(Transformation, (i + 2) % 3) * (RingPixels * pixel);
                for (int k = 0; k < 128; k++)
                    if (ray.DistanceTo(o + u * Math.Cos(k * Math.PI / 64) + v * Math.Sin(k * Math.PI / 64)) <= GripPixels * pixel)
                    {
                        axis = WorldAxis(new Identity(), i);
                        return actionType.Rotate;
                    }
            }
            return actionType.None;
        }

        /// <summary>Where the drag from the press to the ray puts the manipulator (snapped to TranslationStep/RotationStep when set); null when the ray gives no place.</summary>
        private Transformation Dragged(Segment3D ray)
        {
            var o = m_PressTransformation * new Point3D();
            if (m_DragAction == actionType.Translate && m_DragAxis == null)
            {
                var view = ray.P1 - ray.P0;
                Point3D from = OnPlane(m_PressRay, o, view), to = OnPlane(ray, o, view);
                return from == null || to == null ? null : new Translation(to.X - from.X, to.Y - from.Y, to.Z - from.Z) * m_PressTransformation;
            }
            var a = m_PressTransformation * m_DragAxis;
            a.Normalize();
            if (m_DragAction == actionType.Translate)
            {
                var line = new Segment3D(o, o + a);
                if (!Segment3D.Intersection(m_PressRay, line, true, out _, out _, out _, out double t0) || !Segment3D.Intersection(ray, line, true, out _, out _, out _, out double t)) return null;
                var move = a * Snap(t - t0, TranslationStep);
                return new Translation(move.X, move.Y, move.Z) * m_PressTransformation;
            }
            Point3D p0 = OnPlane(m_PressRay, o, a), p1 = OnPlane(ray, o, a);
            if (p0 == null || p1 == null) return null;
            Vector3D f = p0 - o, g = p1 - o;
            return new Rotation(Snap(Math.Atan2(Vector3D.Dot(Vector3D.Cross(f, g), a), Vector3D.Dot(f, g)), RotationStep), a, o) * m_PressTransformation;
        }

        private static double Snap(double value, double step) => step > 0 ? Math.Round(value / step) * step : value;

        /// <summary>Where the ray's line crosses the plane through the point with the normal; null when it runs along the plane.</summary>
        private static Point3D OnPlane(Segment3D ray, Point3D point, Vector3D normal)
        {
            var d = ray.P1 - ray.P0;
            double dn = Vector3D.Dot(d, normal);
            if (Math.Abs(dn) < 1e-12 * d.Length * normal.Length) return null;
            return ray.P0 + d * (Vector3D.Dot(point - ray.P0, normal) / dn);
        }
    }
}
