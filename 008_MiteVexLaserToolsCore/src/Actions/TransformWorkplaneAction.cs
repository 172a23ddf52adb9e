/*
 * Lets the user move and turn a work plane with the viewport's object manipulator, drawing a red
 * planar entity that follows the drag and, when ClipAtPlane is set, also setting the viewport's
 * first clipping plane. OnStart registers the manipulator mouse handlers, enables the gizmo at the
 * current Plane, records its transformation and adds the planar entity. Drag events then copy the
 * gizmo's XY plane into Plane and refresh the entity through UpdatePlaneEntity. The Normal, Origin
 * and PlaneTransformation setters take the same refresh path. OnAccept keeps the dragged plane,
 * while OnCancel puts the gizmo and origin symbol back to the recorded transformation, turns
 * clipping off and removes the entity.
 */
using System.Collections.Generic;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using Plane = devDept.Geometry.Plane;
using Transformation = devDept.Geometry.Transformation;

using ObjectManipulator = devDept.Eyeshot.Control.ObjectManipulator;
using System.Drawing;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Actions
{
    public class TransformWorkplaneAction : ActionBase
    {
        public TransformWorkplaneAction(DocumentModel viewport) : base(viewport)
        {
            
            // The planar entity does not exist until OnStart, so setters used before then only
            // change Plane.
            Plane = new Plane();
        }

        public bool ClipAtPlane { get; set; }

        /// <summary>
        /// Setting the normal builds a new plane at the same origin, so its X and Y axes are
        /// whatever the Plane constructor derives from the normal, not the previous ones.
        /// </summary>
        public Vector3D Normal {
            get {
                return Plane.AxisZ;
            }

            set {
                Plane = new Plane(Plane.Origin, value);
                UpdatePlaneEntity();

            }
        }

        public Point3D Origin {

            get
            {
                return Plane.Origin;
            }
            set
            {
                // Unlike the Normal setter, this moves the existing Plane object and keeps its
                // axes.
                Plane.Origin = value;
                UpdatePlaneEntity();
            }
        }

        public Plane Plane { get; private set; }

        /// <summary>
        /// The getter builds a transformation from the origin and all three axes; the setter builds
        /// the plane from the given origin, X and Y axes only.
        /// </summary>
        public Transformation PlaneTransformation {

            get {
                return new Transformation(Plane.Origin, Plane.AxisX, Plane.AxisY, Plane.AxisZ);
            }

            set {

                Plane = new Plane(value.GetOrigin(), value.GetXAxis(), value.GetYAxis());
                UpdatePlaneEntity();


            }
        }


        /// <summary>
        /// Reads and writes the entity directly, so it may only be used between OnStart creating
        /// the entity and OnCancel clearing it.
        /// </summary>
        public bool ShowPlane
        {
            get
            {
                return
                    m_PlanarEntity.Visible;
            }
            set
            {
                m_PlanarEntity.Visible = value;
            }
        }

        

        /// <summary>
        /// Accept keeps the plane as dragged; the gizmo is hidden, the origin symbol shown and the
        /// event handlers detached without restoring the initial transform.
        /// </summary>
        protected override void OnAccept()
        {
            Viewport.ActiveViewport.OriginSymbol.Visible = true;
            Viewport.ObjectManipulator.Visible = false;
            Viewport.ObjectManipulator.Cancel();
            Viewport.CompileUserInterfaceElements();
            UnregisterManipulatorEvents();
        }

        protected override void OnCancel()
        {
            Viewport.ActiveViewport.OriginSymbol.Visible = true;


            Viewport.ObjectManipulator.Visible = false;
            // Restores the gizmo and the origin symbol to the transformation recorded in OnStart,
            // so a cancelled drag leaves no visible change.
            Viewport.ObjectManipulator.Transformation = m_InitialTransform;
            Viewport.ActiveViewport.OriginSymbol.Transformation = m_InitialTransform;
            Viewport.ObjectManipulator.Cancel();
            // UpdatePlaneEntity may have turned clipping on while ClipAtPlane was set; cancelling
            // turns it off.
            Viewport.ClippingPlane1.Active = false;
            Viewport.CompileUserInterfaceElements();
            UnregisterManipulatorEvents();

            if (m_PlanarEntity != null)
            {
                Viewport.Entities.Remove(m_PlanarEntity);
                m_PlanarEntity = null;
            }
        }

        protected override void OnStart()
        {
            RegisterManipulatorEvents();
            Viewport.ObjectManipulator.Visible = true;

            Viewport.ObjectManipulator.TranslationStep = 1;
            Viewport.ObjectManipulator.Position = Plane.Origin;
            Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.SolidColor;
            Viewport.CompileUserInterfaceElements();
            // The transformation read right after Enable is the one OnCancel restores.
            Viewport.ObjectManipulator.Enable(PlaneTransformation, false);
            Viewport.Focus();
            m_InitialTransform = Viewport.ObjectManipulator.Transformation;
            

            // Created only when missing, so a restarted action reuses the entity until OnCancel
            // removes it.
            if(m_PlanarEntity == null)
            {
                m_PlanarEntity = new PlanarEntity(Plane, 300);
                m_PlanarEntity.ColorMethod = colorMethodType.byLayer;
                m_PlanarEntity.Color = Color.Red;
                Viewport.Entities.Add(m_PlanarEntity);
                m_PlanarEntity.RegenMode = regenType.CompileOnly;
                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();

            }


            Viewport.ActiveViewport.OriginSymbol.Visible = false;
        }

        private void ObjectManipulator_MouseDown(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // The plane entity is shown only from mouse-down to mouse-up, that is, while a drag is
            // in progress.
            UpdateDoubleInputLocation();
            ShowPlane = true;
        }

        private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            UpdateDoubleInputLocation();

            // ActionMode None means no handle is being dragged, so Plane stays unchanged.
            if(e.ActionMode != ObjectManipulator.actionType.None)
            {
                UpdatePlaneFromManipulator();
                UpdatePlaneEntity();
            }
        }

        private void ObjectManipulator_MouseOver(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            
        }

        private void ObjectManipulator_MouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
         
            ShowPlane = false;
        }

        /// <summary>
        /// Each handler added here has a matching removal in UnregisterManipulatorEvents, which
        /// OnAccept and OnCancel both call.
        /// </summary>
        private void RegisterManipulatorEvents()
        {

            if(Viewport != null && Viewport.ObjectManipulator != null)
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

        private void UpdateDoubleInputLocation()
        {

            
        }

        private void UpdatePlaneEntity()
        {
            // Returns early before OnStart, so setters used then only update Plane.
            if (m_PlanarEntity == null)
                return;

            if (ClipAtPlane)
                Viewport.ClippingPlane1 = new ClippingPlane(m_PlanarEntity.Plane, true);


            m_PlanarEntity.Plane = Plane;

            m_PlanarEntity.RegenMode = regenType.CompileOnly;
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();


        }


        private void UpdatePlaneFromManipulator()
        {

            // Takes the gizmo's current XY plane, so the plane's normal follows the gizmo's Z
            // axis.
            Plane = Viewport.ObjectManipulator.Transformation.GetXYPlane();
        }

        PlanarEntity m_PlanarEntity;
        Transformation m_InitialTransform;
    }
}
