using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EyeshotLib = devDept.Eyeshot;
using Utility = devDept.Geometry.Utility;
using Region = devDept.Eyeshot.Entities.Region;

namespace MiteVex.LaserTools.Core.Symbols
{
    /// <summary>
    /// 
    /// This class is a superclass for different OriginSymbol classes that are built from eyeshot meshes.
    /// 
    /// 
    /// </summary>
    public class OriginSymbolMesh : Mesh
    {
        protected bool m_HoverHighlighted;
        protected bool m_Picked;



        public Color OriginalColor
        {
            get;
            set;
        }

        public Color HoverHighlightColor
        {
			get;
			set;
		} = Color.Orange;

		public Color PickHighlightColor
        {
            get;
            set;
        } = Color.Cyan;

        // ctor
        protected OriginSymbolMesh(Mesh mesh, Color color)
            : base(mesh, false)
        {
			// this is normal so hide the edges in that case
			EdgeStyle = Mesh.edgeStyleType.HiddenEdges;
			// alwyas made into a single color. should provide one color or will use color of mesh
			ColorMethod = colorMethodType.byEntity;
            // OriginalColor is taken from the mesh's own color, so the color argument is ignored
            // here; the factories set mesh.Color beforehand so the two agree.
            OriginalColor = Color;

            // Symbols start unpickable; callers that want picking turn it on after construction.
            Pickable = false;
        }


        public bool Pickable
        {
            get;
            set;
        }

        // Will make the symbol appear orange/lighter when the mouse moves over it.
        public bool HoverHighlight
        {
            get
            {
                return m_HoverHighlighted;
            }
            set
            {
                // Setting the same value again returns early, so no color change or regen is
                // triggered for a no-op.
                if (m_HoverHighlighted == value)
                    return;
                else
                    m_HoverHighlighted = value;

                if (value)
                {
                    Color = HoverHighlightColor;
                }
                else
                {
                    // Clearing hover always restores OriginalColor, even while Picked is true, so
                    // a picked symbol loses its pick color if hover is cleared later.
                    Color = OriginalColor;
                }

				// Color changes on a mesh only show after it is regenerated and recompiled.
				RegenMode = regenType.RegenAndCompile;
			}
        }

        // Will make the green arc or circle easier to see when the mouse selects it
        public bool Picked
        {
            get
            {
                return m_Picked;
            }
            set
            {
                if (m_Picked == value)
                    return;
                else
                    m_Picked = value;

                if (value)
                {
                    // Hover is cleared first because that setter writes OriginalColor; doing it
                    // after setting the pick color would overwrite it.
                    HoverHighlight = false;
                    Color = PickHighlightColor;
                }
                else
                {
                    Color = OriginalColor;
                }

				RegenMode = regenType.RegenAndCompile;
            }
        }

        /// <summary>
        /// This is a Manipulator for the X Angle. This is only a view and it's for manual mode
        /// - this widget is intended to move only in 2D plane (YZ-plane in this case)
        /// - it is used with arethmetic controls to change the X cell position
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static OriginSymbolMesh BuildXRotationPositionMesh(double radius)
        {
            OriginSymbolMesh m = BuildRotationPositionManipulatorMesh(radius, Color.Red);
            // The base handle lies along +X at distance radius in the XY plane. These two
            // rotations carry it into the YZ plane before the offset below.
            m.Rotate(-Utility.HalfPI, Vector3D.AxisX);
            m.Rotate(-Utility.HalfPI, Vector3D.AxisZ);
            m.Translate(0, radius, 0.0);

            return m;
        }

        /// <summary>
        /// This is a Manipulator for the Y Angle. This is only a view and it's for manual mode
        /// - this widget is intended to move only in 2d (XZ-plane in this case)
        /// - it is used with arethmetic controls to change the Y cell position
        /// </summary>
        public static OriginSymbolMesh BuildYRotationPositionMesh(double radius)
        {
            OriginSymbolMesh m = OriginSymbolMesh.BuildRotationPositionManipulatorMesh(radius, Color.Green);
            m.Rotate(Utility.HalfPI, Vector3D.AxisY);
            m.Rotate(Utility.HalfPI, Vector3D.AxisZ);
            // The offset moves the handle by one radius along Z after the rotations have placed
            // it.
            m.Translate(0, 0, radius);
            return m;
        }

        /// <summary>
        /// This is a Manipulator for the Z Angle. This is only a view and it's for manual mode
        /// - this widget is intended to move only in 2d (XY-plane in this case)
        /// - it is used with arethmetic controls to change the Z cell position
        /// </summary>
        public static OriginSymbolMesh BuildZRotationPositionMesh(double radius)
        {
            OriginSymbolMesh m = OriginSymbolMesh.BuildRotationPositionManipulatorMesh(radius, Color.Blue);
            // The handle is built centred on the origin (shifted by -radius), so this puts its
            // sphere back at the origin and the arrow head out at +radius along X... the sphere
            // ends up at radius, the head near the origin side.
            m.Translate(radius, 0, 0);
            return m;
        }

        /// <summary>
        /// This is a Manipulator for angles in general. It is the shape (mesh) that will represent the angle value in an <c>OriginSymbol</c>. 
        /// The angle value is a representation of the position. It is used by <c>Mover</c> to move the axis it represents. In this case we judge the angle from X where
        /// value of 0 degree means that the axis points in X-axis. 
        /// <para>
        /// Note that customers thinks of the angles starting where 0 degrees point in Z-Axes. They want the angle to be expressed as a product of
        /// the Axes, Rn= Rz*Rx*Ry (with Rotation order XYZ - Engineers Model). It can easily be converted to this formula by sending in
        /// the angles Aa, Ab, Ac where Aa = Ax+90, Ab = Ay, Ac = Az-90. If no final position (like the machine was handled) then make it into
        /// Aa = Ax+90, Ab= Ay+90, Ac = Az.
        /// </para>
        /// </summary>
        /// <param name="radius">The radius of the widget in logical coordinates.</param>
        /// <param name="color"></param>
        /// <returns></returns>
        public static OriginSymbolMesh BuildRotationPositionManipulatorMesh(double radius, Color color)
        {
            Mesh newMesh = null;
            // s_UseDotForAngleManipulator is a static field fixed to false, so only the arrow
            // branch below runs unless it is changed.
            if (s_UseDotForAngleManipulator)
            {
                //37144 Its a bit too much arrow to visualize the active manipulator, 
                //replacing it with a round object instead.

                newMesh = Mesh.CreateSphere(radius*0.1, 10, 10);
            }
            else
            {
                //create a sphere and translate in to position.
                Mesh baseMesh = Mesh.CreateSphere(radius * 0.1, 10, 10);

                // The head is a thin tube swept along a 30 degree arc of the ring, from -15 to +15
                // degrees.
                Curve c = new Arc(0, 0, 0, radius, Utility.DegToRad(-15), Utility.DegToRad(15)).GetNurbsForm();
                Mesh headMesh = new Circle(new Plane(c.StartPoint, c.TangentAt(0.0)), radius * 0.02).SweepAsBrep(c, 0.01, sweepMethodType.RotationMinimizingFrames).ConvertToMesh(0.01, 0.0, Mesh.natureType.Plain, true);

                // Cone bases sit at the arc ends (±15 degrees) and the tips at ±25 degrees, so
                // each cone points away from the head along the ring.
                Point3D p1 = new Point3D(Math.Cos(Utility.DegToRad(15)) * radius, Math.Sin(Utility.DegToRad(15)) * radius, 0.0);
                Point3D p2 = new Point3D(Math.Cos(Utility.DegToRad(15)) * radius, -Math.Sin(Utility.DegToRad(15)) * radius, 0.0);
                Point3D p3 = new Point3D(Math.Cos(Utility.DegToRad(25)) * radius, Math.Sin(Utility.DegToRad(25)) * radius, 0.0);
                Point3D p4 = new Point3D(Math.Cos(Utility.DegToRad(25)) * radius, -Math.Sin(Utility.DegToRad(25)) * radius, 0.0);

                //Left Cone
                newMesh = Mesh.CreateCone(radius * 0.08, 0.0, p1, p3, 10, Mesh.natureType.Plain);
                //Right Cone
                newMesh.MergeWith(Mesh.CreateCone(radius * 0.08, 0.0, p2, p4, 10, Mesh.natureType.Plain), true, true);

                //Head Mesh
                newMesh.MergeWith(headMesh, true, true);
                // The head and cones are built around the point (radius, 0, 0). Shifting by
                // -radius centres them on the origin before the sphere, which already sits there,
                // is merged in.
                newMesh.Translate(-radius, 0.0, 0.0);

                //base mesh
                newMesh.MergeWith(baseMesh, true, true);
            }

            newMesh.Color = color;
            newMesh.ColorMethod = colorMethodType.byEntity;
            // Meshes are regenerated with a 0.01 tolerance throughout these builders.
            newMesh.Regen(0.01);

            return new OriginSymbolMesh(newMesh, color);
        }

        static bool s_UseDotForAngleManipulator = false;

        /// <summary>
        /// This is a ring Manipulator for (X) angles. This is only a view and it's for manual mode.
        /// - this widget is intended to move only in 2D plane (XY-plane in this case) - convert it to YZ with
        /// rotations
        /// - it is used with rotation controls to change the position and let you see the effect
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static OriginSymbolMesh BuildRotationRingX(double radious)
        {
            OriginSymbolMesh m = OriginSymbolMesh.BuildRotationRing(radious, Color.Red);
            m.Rotate(-Utility.HalfPI, Vector3D.AxisX);
            return m;
        }

        /// <summary>
        /// This is a ring Manipulator for (Y) angles. This is only a view and it's for manual mode.
        /// - this widget is intended to move only in 2D plane (XZ-plane in this case) - convert it to YZ with
        /// rotations
        /// - it is used with rotation controls to change the position and let you see the effect
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static OriginSymbolMesh BuildRotationRingY(double radious)
        {
            OriginSymbolMesh m = OriginSymbolMesh.BuildRotationRing(radious, Color.Green);
            m.Rotate(Utility.HalfPI, Vector3D.AxisY);
            return m;
        }

        /// <summary>
        /// This is a ring Manipulator for (Z) angles. This is only a view and it's for manual mode
        /// - this widget is intended to move only in 2D plane (XY-plane in this case)
        /// - it is used with arethmetic controls to change the position and let you see the effect
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static OriginSymbolMesh BuildRotationRingZ(double radious)
        {
            OriginSymbolMesh m = OriginSymbolMesh.BuildRotationRing(radious, Color.Blue);
            return m;
        }

        public static OriginSymbolMesh BuildRotationRing(double radius, Color color)
        {
            // The tube radius is a fixed 0.1, not scaled with radius, so the ring keeps the same
            // thickness at any size.
            Mesh newMesh = Mesh.CreateTorus(radius, 0.1, 16, 48);
            newMesh.Color = color;
            newMesh.Regen(0.01);
            // This region is built and regenerated but never used or returned.
            Region r = Region.CreateCircle(radius);
            r.Regen(0.01);

            return new OriginSymbolMesh(newMesh, color);
        }

        public static Mesh BuildDragAngleInidicatorX(double overallDragAngle, double size)
        {
            Mesh t = BuildDragAngleInidicator(overallDragAngle, size);
            if (t == null)
                return null;

            t.Rotate(Math.PI / 2.0, Vector3D.AxisZ);
            t.Rotate(Math.PI / 2.0, Vector3D.AxisY);

            return t;
        }

        public static Mesh BuildDragAngleInidicatorY(double overallDragAngle, double size)
        {
            Mesh t = BuildDragAngleInidicator(overallDragAngle, size);
            if (t == null)
                return null;

            t.Rotate(-Math.PI / 2.0, Vector3D.AxisX);
            t.Rotate(-Math.PI / 2.0, Vector3D.AxisY);

            return t;
        }

        public static Mesh BuildDragAngleInidicatorZ(double overallDragAngle, double size)
        {
            return BuildDragAngleInidicator(overallDragAngle, size);
        }

        public static Mesh BuildDragAngleInidicator(double overallDragAngle, double size)
        {
            Arc arc;

            try
            {
                // Angles under 0.00175 rad (about 0.1 degree) give no indicator; callers get null
                // and must check for it.
                if (Math.Abs(overallDragAngle) < 0.00175)
                    return null;

                // The arc runs from -overallDragAngle to 0, so for a positive drag it sweeps
                // clockwise from the start position back to the X axis.
                arc = new Arc(Point3D.Origin, size, -overallDragAngle, 0.0);

                //We draw a line from the startpoint of the rotation to the arc Start point.
                Line l1 = new Line(Point3D.Origin, arc.StartPoint);

                //We draw a line from the endpoint of the rotation to the arc end point.
                Line l2 = new Line(arc.EndPoint, Point3D.Origin);

                // The arc and two radial lines close a pie-slice outline; 0.05 is the tolerance
                // for joining them into one curve.
                Region indicatorShape = new Region(new CompositeCurve(new List<ICurve>() { arc, l1, l2}, 0.05));
                Mesh indicatorMesh = indicatorShape.ExtrudeAsMesh(0.1, 0.01, Mesh.natureType.Plain);
                // Alpha 60 out of 255 makes the slice a faint, mostly transparent black.
                indicatorMesh.Color = Color.FromArgb(60, Color.Black);
                indicatorMesh.Visible = true;
                indicatorMesh.Regen(0.01);
                return indicatorMesh;
            }
            catch (Exception x)
            {
                throw new Exception("Could not update AngleIndicator.", x);
            }
        }

        public static Mesh BuildDragAngleLabel(double dragAngle, double size, Plane p, devDept.Eyeshot.Control.Model model)
        {
            // Radians are shown in degrees rounded to three decimals, e.g. PI/4 becomes "45°".
            // Text height is one fifth of size.
            Mesh[] meshes = (new Text(p, Point3D.Origin, $"{Math.Round(dragAngle * 180 / Math.PI, 3)}°", size * 0.2, Text.alignmentType.MiddleCenter)).ConvertToMesh(model);

            // The text converts to one mesh per piece and they are merged into the first. An empty
            // result would make First throw.
            Mesh ret = meshes.First();
            meshes.Skip(1).ToList().ForEach(m =>
            {
                ret.MergeWith(m, true, true);
            });
            ret.Color = Color.Black;
            return ret;
        }

        public static Mesh BuildDragDistanceIndicator(Vector3D axis, double dragDistance)
        {
            try
            {
                // The tube radius is a fixed 0.1, and its length equals dragDistance along the
                // plane normal given by axis.
                Circle circ = new Circle(new Plane(axis), 0.1);
                Mesh indicatorMesh = circ.ExtrudeAsMesh(dragDistance, 0.01, Mesh.natureType.Plain);
                indicatorMesh.Color = Color.FromArgb(60, Color.Black);
                indicatorMesh.ColorMethod = colorMethodType.byEntity;

                return indicatorMesh;
            }
            catch (Exception x)
            {
                throw new Exception("Could not update DistanceIndicator.", x);
            }
        }

        //Size defines shaft length.
        public static OriginSymbolMesh BuildArrowTip(double size, Vector3D dir, Color c, bool pointAtRoot)
        {
            // For size 10 the cone base radius is 0.64 and its height 2.4.
            double shaftRadious = size * 0.08 * 0.8;
            double tipHeight = size * 0.2 * 1.2;
            Mesh arrowTip = Mesh.CreateCone(shaftRadious, 0, Point3D.Origin, (dir * tipHeight).AsPoint);
            arrowTip.Color = c;
            arrowTip.ColorMethod = colorMethodType.byEntity;

            if (pointAtRoot)
            {
                // With pointAtRoot the cone is pulled back by its own height so its tip sits at
                // the origin instead of its base.
                arrowTip.Translate(dir * -tipHeight);
            }
            return new OriginSymbolMesh(arrowTip, c);
        }

        //Size defines shaft length.
        public static double ArrowLengthSizeFactor = 0.84;
        public static OriginSymbolMesh BuildArrowX(double size, bool pointAtRoot = false)
        {
            // Shaft radius 0.05, shaft length 0.6, head radius 0.096 and head length 0.24, all
            // times size; for size 10 the arrow is 8.4 long.
            Mesh arrow = devDept.Eyeshot.Entities.Mesh.CreateArrow(Point3D.Origin, Vector3D.AxisX, size * 0.05, size * 0.6, size * 0.08 * 1.2, size * 0.2 * 1.2);
            arrow.ColorMethod = colorMethodType.byEntity;
            arrow.Color = Color.Red;
            ArrowSymbolMesh s = new ArrowSymbolMesh(arrow, Color.Red, size);
            s.PointAtRoot(pointAtRoot, Vector3D.AxisX);
            return s;
        }

        //Size defines shaft length.
        public static OriginSymbolMesh BuildArrowY(double size, bool pointAtRoot = false)
        {
            Mesh arrow = devDept.Eyeshot.Entities.Mesh.CreateArrow(Point3D.Origin, Vector3D.AxisX, size * 0.05, size * 0.6, size * 0.08 * 1.2, size * 0.2 * 1.2);
            // Each arrow is built along X and rotated onto its own axis, so the direction passed
            // to PointAtRoot must match that axis.
            arrow.Rotate(Math.PI / 2.0, Vector3D.AxisZ);
            arrow.ColorMethod = colorMethodType.byEntity;
            arrow.Color = Color.Green;
            ArrowSymbolMesh s = new ArrowSymbolMesh(arrow, Color.Green, size);
            s.PointAtRoot(pointAtRoot, Vector3D.AxisY);
            return s;
        }

        //Size defines shaft length.
        public static OriginSymbolMesh BuildArrowZ(double size, bool pointAtRoot = false)
        {
            Mesh arrow = Mesh.CreateArrow(Point3D.Origin, Vector3D.AxisX, size*0.05, size*0.6, size*0.08*1.2, size*0.2*1.2);
            arrow.Rotate(-Math.PI / 2.0, devDept.Geometry.Vector3D.AxisY);
            arrow.ColorMethod = colorMethodType.byEntity;
            arrow.Color = Color.Blue;
            ArrowSymbolMesh s = new ArrowSymbolMesh(arrow, Color.Blue, size);
            s.PointAtRoot(pointAtRoot, Vector3D.AxisZ);
            return s;
        }
    }
}
