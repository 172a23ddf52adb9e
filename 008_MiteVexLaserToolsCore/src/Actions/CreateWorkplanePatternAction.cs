/*
 * Lets the user move a workplane entity with the viewport's ObjectManipulator and keeps a Plane in
 * step with it. OnStart hooks the manipulator's mouse events, limits it to translation along Z
 * plus the ball, places it at the entity's BoxMax and enables it on that entity. While dragging,
 * the plane is read back from the manipulator's transformation and written into the entity, which
 * is shown only between mouse down and mouse up. The Normal, Origin and PlaneTransformation
 * setters push their changes to the entity the same way. Accept and cancel both hide the
 * manipulator and unhook its events.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Core.Actions
{
    /// <summary>
    /// Enables creation of a workplane pattern using an ObjectManipulator 
    /// </summary>
    public class CreateWorkplanePatternAction : ActionBase
    {
        private ObjectManipulatorInfo m_ObjectManipulator;
        private WorkplaneEntity m_PlanarWorkplaneEntity;
        private Transformation m_InitialTransform;
        public CreateWorkplanePatternAction(DocumentModel viewport, WorkplaneEntity wp) : base(viewport) 
        {
            m_PlanarWorkplaneEntity = wp;
            // Alpha 100 of 255 makes the entity partly transparent.
            m_PlanarWorkplaneEntity.Color = Color.FromArgb(100, 100, 255, 100);
            m_PlanarWorkplaneEntity.ColorMethod = colorMethodType.byLayer;
            // The plane starts as a default Plane until a setter or a drag replaces it.
            Plane = new Plane();

            m_PlanarWorkplaneEntity.Interactive = true;

        }



        public bool ClipAtPlane { get; set; }


        public Vector3D Normal
        {
            get { return Plane.AxisZ; }
            set
            {
                // Keeps the current origin and builds a new Plane from it and the given vector,
                // then refreshes the entity.
                Plane = new devDept.Geometry.Plane(Plane.Origin, value);
                UpdatePlaneEntity();
            }
        }

        public Point3D Origin
        {
            get { return Plane.Origin; }
            set
            {
                // Unlike the other setters, this one changes the current Plane object in place
                // instead of replacing it.
                Plane.Origin = value;
                UpdatePlaneEntity();
            }
        }

        public Plane Plane { get; private set; }

        /// <summary>
        /// The getter builds a transformation from the plane's origin and axes; the setter rebuilds
        /// the plane from the transformation's origin, X and Y axes only.
        /// </summary>
        public Transformation PlaneTransformation
        {
            get
            {
                return new Transformation(Plane.Origin, Plane.AxisX, Plane.AxisY, Plane.AxisZ);
            }
            set
            {
                Plane = new Plane(value.GetOrigin(), value.GetXAxis(), value.GetYAxis());
                UpdatePlaneEntity();
            }
        }

        /// <summary>
        /// Passes straight through to the entity's visibility; mouse down and mouse up toggle it
        /// around a drag.
        /// </summary>
        public bool ShowPlane
        {
            get
            {
                return m_PlanarWorkplaneEntity.Visible;
            }
            set
            {
                m_PlanarWorkplaneEntity.Visible = value;
            }
        }

        /// <summary>
        /// Unhooking here matters because OnStart adds the handlers on every start, and a second +=
        /// would make each handler run twice.
        /// </summary>
        protected override void OnAccept()
        {
            Viewport.ObjectManipulator.Visible = false;
            Viewport.CompileUserInterfaceElements();
            UnregisterManipulatorEvents();
        }

        /// <summary>
        /// Cancel also calls the manipulator's Cancel and puts the viewport origin symbol back on
        /// the transform saved in OnStart.
        /// </summary>
        protected override void OnCancel()
        {
            Viewport.ActiveViewport.OriginSymbol.Visible = true;
            Viewport.ObjectManipulator.Visible = false;
            Viewport.ObjectManipulator.Cancel();
            Viewport.ActiveViewport.OriginSymbol.Transformation = m_InitialTransform;
            Viewport.CompileUserInterfaceElements();
            UnregisterManipulatorEvents();
        }

        protected override void OnStart()
        {
            // The saved transform has the entity's BoxMax as origin and the world X, Y and Z axes;
            // the manipulator is enabled with it and cancel restores it on the origin symbol.
            m_InitialTransform = new Transformation(m_PlanarWorkplaneEntity.BoxMax, new Vector3D(1.0, 0.0, 0.0), new Vector3D(0.0, 1.0, 0.0), new Vector3D(0.0, 0.0, 1.0));

            // Create delegates for the methods that will handle the ObjectManipulator's events.
            RegisterManipulatorEvents();

            //customize
            m_ObjectManipulator = new ObjectManipulatorInfo(Viewport.ObjectManipulator);
            Viewport.ObjectManipulator.Visible = true;
            Viewport.ObjectManipulator.TranslationStep = 10d;

            // Only translation along Z and the ball stay visible, and the ball cannot be selected.
            Viewport.ObjectManipulator.RotateX.Visible = false;
            Viewport.ObjectManipulator.RotateY.Visible = false;
            Viewport.ObjectManipulator.RotateZ.Visible = false;

            Viewport.ObjectManipulator.TranslateX.Visible = false;
            Viewport.ObjectManipulator.TranslateY.Visible = false;
            Viewport.ObjectManipulator.TranslateZ.Visible = true;

            Viewport.ObjectManipulator.Ball.Visible = true;
            Viewport.ObjectManipulator.Ball.Selectable = false;
            Viewport.ObjectManipulator.Ball.Color = System.Drawing.Color.Red;
            Viewport.ObjectManipulator.Position = m_PlanarWorkplaneEntity.BoxMax;
            
            Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.Flat;
            Viewport.ObjectManipulator.ShowOriginalWhileEditing = false;
            Viewport.CompileUserInterfaceElements();

            // Enables the manipulator on the workplane entity alone, starting from the saved
            // transform.
            Viewport.ObjectManipulator.Enable(m_InitialTransform, false, new List<Entity>(1) { m_PlanarWorkplaneEntity });

            Viewport.RootBlock.Entities.Regen();

            Viewport.Focus();

            Viewport.ActiveViewport.OriginSymbol.Visible = true;
        }

        private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            ShowPlane = true;
            switch (e.ActionMode)
            {
                case ObjectManipulator.actionType.Translate:

                    break;

                case ObjectManipulator.actionType.Scale:

                    break;

                case ObjectManipulator.actionType.Rotate:

                    break;

                case ObjectManipulator.actionType.None:

                    break;
            }
        }

        /// <summary>
        /// Drags with no active action mode are ignored; otherwise the plane is recomputed from the
        /// manipulator and the entity is refreshed.
        /// </summary>
        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            if (e.ActionMode != ObjectManipulator.actionType.None)
            {
                UpdatePlaneFromManipulator();
                UpdatePlaneEntity();
            }
        }

        private void ObjectManipulator_MouseOver(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {

        }

        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            ShowPlane = false;

            switch (e.ActionMode)
            {
                case ObjectManipulator.actionType.Translate:

                    break;

                case ObjectManipulator.actionType.Scale:

                    break;

                case ObjectManipulator.actionType.Rotate:

                    break;

                case ObjectManipulator.actionType.None:

                    break;
            }
        }

        /// <summary>
        /// Both helpers do nothing when the viewport or its manipulator is null, and they add and
        /// remove the same four handlers.
        /// </summary>
        private void RegisterManipulatorEvents()
        {
            if (Viewport != null && Viewport.ObjectManipulator != null)
            {
                Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
                Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
                Viewport.ObjectManipulator.MouseOver += ObjectManipulator_MouseOver;
                Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;                
            }
        }

        private void UnregisterManipulatorEvents()
        {
            if (Viewport != null && Viewport.ObjectManipulator != null)
            {
                Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
                Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
                Viewport.ObjectManipulator.MouseOver -= ObjectManipulator_MouseOver;
                Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
            }
        }

        /// <summary>
        /// Copies the plane into the entity, flags it for regeneration and compilation, regenerates
        /// the root block's entities and repaints the viewport.
        /// </summary>
        private void UpdatePlaneEntity()
        {
            m_PlanarWorkplaneEntity.CurrentPlane = Plane;
            m_PlanarWorkplaneEntity.RegenMode = regenType.RegenAndCompile;
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Takes the XY plane of the manipulator's current transformation, so the plane follows the
        /// manipulator's moves.
        /// </summary>
        private void UpdatePlaneFromManipulator()
        {
            Plane = Viewport.ObjectManipulator.Transformation.GetXYPlane();
        }
    }
}
