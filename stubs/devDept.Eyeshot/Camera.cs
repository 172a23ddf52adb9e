// Stand-in for devDept Eyeshot's Camera: the camera of a view.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class Camera
    {
        public projectionType ProjectionMode { get; set; }
        /// <summary>Distance from the camera to its near clipping plane.</summary>
        public double NearDistance { get; set; } = 0.1;
        /// <summary>The near clipping plane: at NearDistance in front of the camera, its Z axis along the view direction (from the camera to its target).</summary>
        public Plane NearPlane
        {
            get
            {
                var dir = Target - Location;
                dir.Normalize();
                return new Plane(Location + dir * NearDistance, dir);
            }
        }
        /// <summary>Distance from the camera to its far clipping plane.</summary>
        public double FarDistance { get; set; } = 10000;
        /// <summary>The far clipping plane: at FarDistance in front of the camera, its Z axis along the view direction.</summary>
        public Plane FarPlane
        {
            get
            {
                var dir = Target - Location;
                dir.Normalize();
                return new Plane(Location + dir * FarDistance, dir);
            }
        }

        /// <summary>How a perspective view is fitted to frustum planes.</summary>
        public enum perspectiveFitType
        {
            Accurate,
            FitFirstPlane,
            Quick,
        }
        public Point3D Target { get => cameraTarget; set => cameraTarget = value; }
        public double Distance { get; set; } = 100;
        public Point3D Location { get => cameraLocation; set => cameraLocation = value; }

        /// <summary>Turns the camera about its view direction until its up direction is the axis (made square to the view direction).</summary>
        public void Tilt(Vector3D axis)
        {
            var n = ViewNormal;
            var up = axis - n * Vector3D.Dot(axis, n);
            if (up.Normalize()) upVector = up;
        }

        /// <summary>How many world units a pixel of the view spans (the view's zoom).</summary>
        internal double PixelSize { get; set; } = 1;
        /// <summary>Where on the control the target shows, in pixels from its top left.</summary>
        internal PointF TargetPixel { get; set; }

        /// <summary>Looks from the location at the target, the up direction made square to the view direction.</summary>
        internal void LookAt(Point3D location, Point3D target, Vector3D up)
        {
            cameraLocation = location;
            cameraTarget = target;
            upVector = up;
            UpdateLocation();
        }

        // ---- Look-at state and projection, as camera subclasses use them.
        protected Point3D cameraLocation = new Point3D(0, 0, 100);
        protected Point3D cameraTarget = new Point3D();
        protected Vector3D upVector = new Vector3D(0, 1, 0);

        /// <summary>Vertical field of view of the perspective projection, in degrees.</summary>
        public double FieldOfView { get; set; } = 50;

        public Camera() { }

        public Camera(Camera another) { Set(another); }

        /// <summary>Takes the other camera's settings, look-at state and zoom.</summary>
        internal void Set(Camera another)
        {
            PixelSize = another.PixelSize;
            TargetPixel = another.TargetPixel;
            ProjectionMode = another.ProjectionMode;
            NearDistance = another.NearDistance;
            FarDistance = another.FarDistance;
            Distance = another.Distance;
            FieldOfView = another.FieldOfView;
            cameraLocation = new Point3D(another.cameraLocation);
            cameraTarget = new Point3D(another.cameraTarget);
            upVector = new Vector3D(another.upVector.X, another.upVector.Y, another.upVector.Z);
        }

        /// <summary>Derives the distance to the target from the location and target.</summary>
        protected void UpdateLocation() { Distance = cameraLocation.DistanceTo(cameraTarget); }

        /// <summary>Recomputes the view matrices (plain renderer: none are kept).</summary>
        protected void UpdateMatrices() { }

        /// <summary>
        /// The 4x4 projection matrix (column by column) for the given near and far distances: a perspective frustum of
        /// FieldOfView, or an orthographic box as high as twice the distance to the target; the view is taken square and the eye position is not used (one eye).
        /// </summary>
        protected double[] GetProjectionMatrix(double nearDistance, double farDistance, CameraEyePosType cameraEyePos)
        {
            double n = nearDistance, f = farDistance;
            if (ProjectionMode == projectionType.Orthographic)
            {
                double h = Distance;
                return new double[] { 1 / h, 0, 0, 0, 0, 1 / h, 0, 0, 0, 0, -2 / (f - n), 0, 0, 0, -(f + n) / (f - n), 1 };
            }
            double c = 1 / Math.Tan(FieldOfView * Math.PI / 360);
            return new double[] { c, 0, 0, 0, 0, c, 0, 0, 0, 0, -(f + n) / (f - n), -1, 0, 0, -2 * f * n / (f - n), 0 };
        }
        /// <summary>Unit vector from the target to the camera location.</summary>
        public Vector3D ViewNormal { get { var n = cameraLocation - cameraTarget; n.Normalize(); return n; } }
        /// <summary>Near clipping distance (as NearDistance).</summary>
        public double Near { get => NearDistance; set => NearDistance = value; }
        /// <summary>Far clipping distance (as FarDistance).</summary>
        public double Far { get => FarDistance; set => FarDistance = value; }

        /// <summary>The camera's frame: origin at its location, Z from the target to the eye, Y the up direction made square to Z, X = Y x Z.</summary>
        public void GetFrame(out Point3D origin, out Vector3D xAxis, out Vector3D yAxis, out Vector3D zAxis)
        {
            origin = new Point3D(cameraLocation);
            zAxis = cameraLocation - cameraTarget;
            if (!zAxis.Normalize()) zAxis = Vector3D.AxisZ;
            xAxis = Vector3D.Cross(upVector, zAxis);
            if (!xAxis.Normalize()) xAxis = Vector3D.AxisX;
            yAxis = Vector3D.Cross(zAxis, xAxis);
        }

        /// <summary>The 4x4 view matrix (column by column) that takes world points into the camera frame.</summary>
        public double[] ModelViewMatrix
        {
            get
            {
                GetFrame(out Point3D o, out Vector3D x, out Vector3D y, out Vector3D z);
                var t = o.AsVector;
                return new double[] { x.X, y.X, z.X, 0, x.Y, y.Y, z.Y, 0, x.Z, y.Z, z.Z, 0, -Vector3D.Dot(x, t), -Vector3D.Dot(y, t), -Vector3D.Dot(z, t), 1 };
            }
        }
    }
}
