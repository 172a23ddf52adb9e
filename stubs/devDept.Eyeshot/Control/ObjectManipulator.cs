// Stand-in for devDept Eyeshot's ObjectManipulator: the move/rotate handle shown in the viewport (plain: keeps its transformation and raises its events when told).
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
        /// it), placed by the transformation (none and center: at the centre of the
        /// entities' box). Transformation is where the manipulator is (dragged or set, it moves), InitialTransformation where it was
        /// enabled; both start at that placement.
        /// </summary>
        public void Enable(Transformation initial, bool center = false, IList<Entity> entities = null)
        {
            entities = entities ?? Owner?.Entities.Where(e => e.Selected).ToList();
            m_Entities = entities;
            if (initial == null)
            {
                var boxes = (entities ?? new List<Entity>()).Where(e => e.BoxMin != null && e.BoxMax != null).ToList();
                initial = center && boxes.Count > 0
                    ? new Translation((boxes.Min(e => e.BoxMin.X) + boxes.Max(e => e.BoxMax.X)) / 2, (boxes.Min(e => e.BoxMin.Y) + boxes.Max(e => e.BoxMax.Y)) / 2, (boxes.Min(e => e.BoxMin.Z) + boxes.Max(e => e.BoxMax.Z)) / 2)
                    : (Transformation)new Identity();
            }
            InitialTransformation = (Transformation)initial.Clone();
            Transformation = (Transformation)initial.Clone();
            Entities = entities ?? new List<Entity>();
            Visible = true;
        }

        /// <summary>The viewport control showing the manipulator.</summary>
        internal Workspace Owner { get; set; }

        /// <summary>The entities the manipulator moves (given to Enable).</summary>
        public IList<Entity> Entities { get; private set; } = new List<Entity>();

        /// <summary>A copy with the same settings and transformations (its handles are shared).</summary>
        public object Clone() => MemberwiseClone();

        private IList<Entity> m_Entities;

        /// <summary>Moves the entities of Enable by the move from InitialTransformation to Transformation, then hides the manipulator.</summary>
        public void Apply()
        {
            if (m_Entities != null)
            {
                var back = (Transformation)InitialTransformation.Clone();
                back.Invert();
                var move = Transformation * back;
                foreach (Entity entity in m_Entities)
                    entity.TransformBy(move);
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
    }
}
