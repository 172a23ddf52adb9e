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
        public double FarPlane { get; set; } = 10000;
        public Point3D Target { get; set; } = new Point3D();
        public double Distance { get; set; } = 100;
        public Point3D Location { get; set; } = new Point3D(0, 0, 100);

        /// <summary>Tilts the camera by the angle (plain: the view is not turned).</summary>
        public void Tilt(double angle) { }
        public void Tilt(Vector3D axis) { }
    }
}
