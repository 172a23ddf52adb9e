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
        public double NearPlane { get; set; } = 0.1;
        public double FarPlane { get; set; } = 10000;
        public Point3D Target { get; set; } = new Point3D();
        public double Distance { get; set; } = 100;
        public Point3D Location { get; set; } = new Point3D(0, 0, 100);

        /// <summary>Tilts the camera by the angle (plain: the view is not turned).</summary>
        public void Tilt(double angle) { }
        public void Tilt(Vector3D axis) { }
    }
}
