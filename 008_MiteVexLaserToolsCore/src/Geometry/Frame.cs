using devDept.Geometry;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevPlane = devDept.Geometry.Plane;

namespace MiteVex.LaserTools.Core.Geometry
{

    public class Frame
    {
        public Frame()
        {
            Root = new Point3D(0, 0, 0);
            X = new Vector3D(1, 0, 0);
            Y = new Vector3D(0, 1, 0);
            Z = new Vector3D(0, 0, 1);
        }

        public Frame(Point3D r)
        {
            Root = r.Copy();
            X = new Vector3D(1, 0, 0);
            Y = new Vector3D(0, 1, 0);
            Z = new Vector3D(0, 0, 1);
        }

        public Frame(Transformation t)
        {
            Root = new Point3D();
            X = new Vector3D(1, 0, 0);
            Y = new Vector3D(0, 1, 0);
            Z = new Vector3D(0, 0, 1);
            Root.TransformBy(t);
            X.TransformBy(t);
            Y.TransformBy(t);
            Z.TransformBy(t);
            X.Normalize();
            Y.Normalize();
            Z.Normalize();
        }

        public Frame(Stack<devDept.Eyeshot.Entities.BlockReference> parentStack) : this(EntityUtil.GetTransformation(parentStack)) { }

        /// <summary>
        /// Creates a Frame with a custom Z axis.
        /// Z will be at root R.
        /// Y axis will be the cross product of Z and X axes.
        /// So if you need to specify a pair of Z and Y Axes, better use the method with 3 Vector arguments instead.
        /// </summary>
        /// <param name="r"></param>
        /// <param name="z"></param>
        public Frame(Point3D r, Vector3D z)
        {
            Root = r.Copy();
            Z = z.NormalizedCopy();

            // When Z lies within about 2.6 degrees of the world X axis, the default X seed would
            // make Cross(Z, X) nearly zero, so a Z-based seed is used instead. For Z = (1,0,0) the
            // seed is (0,0,-1), giving Y = (0,1,0) and X = (0,0,-1).
            if (Math.Abs(Z.X) > 0.999)
            {
                if (Z.X < 0)
                    X = new Vector3D(0, 0, 1);
                else
                    X = new Vector3D(0, 0, -1);
            }
            else
                X = new Vector3D(1, 0, 0);
            Y = Vector3D.Cross(Z, X);

            // The seed X is generally not perpendicular to Z, so X is rebuilt from Y and Z to make
            // the frame orthogonal and right-handed.
            X = Vector3D.Cross(Y, Z);
            Y.Normalize();
            X.Normalize();
        }

        public Frame(Point3D r, Vector3D x, Vector3D y)
        {
            Root = r.Copy();
            X = x.NormalizedCopy();
            Y = y.NormalizedCopy();

            // On unit vectors a dot product above 0.999 means the axes are within about 2.6
            // degrees of each other, which makes the cross product too small to trust.
            if (Math.Abs(Vector3D.Dot(X, Y)) > 0.999) throw new ArgumentException("Given axes x and y are almost parallel.");

            Z = Vector3D.Cross(X, Y);
            Z.Normalize();
            // Y is rebuilt from Z and X, so X keeps the given direction exactly and only Y is
            // adjusted to be perpendicular.
            Y = Vector3D.Cross(Z, X);
            Y.Normalize();
        }

        /// <summary>
        /// No orthogonality is checked or enforced here. With normalize false the vectors keep
        /// their given lengths, so callers must pass unit axes.
        /// </summary>
        public Frame(Point3D r, Vector3D x, Vector3D y, Vector3D z, bool normalize = true)
        {
            Root = r.Copy();
            if (normalize)
            {
                X = x.NormalizedCopy();
                Y = y.NormalizedCopy();
                Z = z.NormalizedCopy();
            }
            else
            {
                X = x.Copy();
                Y = y.Copy();
                Z = z.Copy();
            }
        }

        public Frame(DevPlane p) : this(p.Origin, p.AxisX, p.AxisY, p.AxisZ) { }

        public Point3D Root { get; private set; }
        public Vector3D X { get; private set; }
        public Vector3D Y { get; private set; }
        public Vector3D Z { get; private set; }

        /// <summary>
        /// This is one shared mutable instance, and methods such as MoveX, RotateAround or
        /// TransformBy change it in place. Call Copy before modifying it.
        /// </summary>
        public static readonly Frame Identity = new Frame();

        public DevPlane GetFrameXYPlane() => new DevPlane(Root, X, Y);
        public DevPlane GetFrameYZPlane() => new DevPlane(Root, Y, Z);
        public DevPlane GetFrameXZPlane() => new DevPlane(Root, X, Z);

        /// <summary>
        /// Returns the frame of the transformation that maps frame onto target.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static Frame Align(Frame frame, Frame target) => new Frame(target.GetTransform() * frame.GetInverseTransform());

        public static Frame Align(DevPlane planeA, DevPlane planeB) => Align(
                    new Frame(planeA.Origin, planeA.AxisX, planeA.AxisY, planeA.AxisZ), 
                    new Frame(planeB.Origin, planeB.AxisX, planeB.AxisY, planeB.AxisZ));

        public static Frame Align(Point3D axisRoot, Vector3D axisDir, Point3D targetAxisRoot, Vector3D targetAxisDir)
        {
            Transformation T = new Transformation(1.0);
            Transformation R = new Transformation(1.0);
            Transformation T_1 = new Transformation(1.0);
            Vector3D rotAxis;
            double rotAngle;

            Utility.GetRotationAxisAndAngle(axisDir, targetAxisDir, out rotAxis, out rotAngle);
            // Below 0.001 degrees the directions count as parallel and only the translation is
            // applied, so no rotation is built about an ill-defined axis.
            if (Math.Abs(rotAngle) > 0.001)
            {
                T.Translation(-axisRoot.X, -axisRoot.Y, -axisRoot.Z);
                // The angle from GetRotationAxisAndAngle is treated as degrees and converted to
                // radians, and its sign is negated before the rotation is built.
                R.Rotation(-rotAngle / 180.0 * Math.PI, rotAxis);
                T_1.Translation(targetAxisRoot.X, targetAxisRoot.Y, targetAxisRoot.Z);
                // Transformations apply right to left: move axisRoot to the origin, rotate axisDir
                // onto targetAxisDir, then move the origin to targetAxisRoot.
                T = T_1 * R * T;
            }
            else
            {
                T.Translation(targetAxisRoot.X - axisRoot.X, targetAxisRoot.Y - axisRoot.Y, targetAxisRoot.Z - axisRoot.Z);
            }
            return new Frame(T);
        }

        public static Frame Align(Point3D rootA, Vector3D xDirA, Vector3D yDirA, Point3D targetRoot, Vector3D targetXDir, Vector3D targetYDir) => 
            Align(new Frame(rootA, xDirA, yDirA), new Frame(targetRoot, targetXDir, targetYDir));

        public FrameSurrogate ConvertToSurrogate() => new FrameSurrogate(this);

        /// <summary>
        /// Deep copy to another frame instance
        /// </summary>
        /// <returns></returns>
        public Frame Copy() => new Frame
        {
            Root = Root.Copy(),
            X = X.Copy(),
            Y = Y.Copy(),
            Z = Z.Copy()
        };

        /// <summary>
        /// Deep copy to target transformation t
        /// </summary>
        /// <param name="t"></param>
        public void CopyTo(Transformation t)
        {
            // Only the upper 3x4 block is written: the axes become columns 0 to 2 and Root becomes
            // column 3. Row 3 of t is left as it was.
            for (int i = 0; i < 3; i++)
            {
                t.Matrix[i, 0] = X[i];
                t.Matrix[i, 1] = Y[i];
                t.Matrix[i, 2] = Z[i];
                t.Matrix[i, 3] = Root[i];
            }
        }

        /// <summary>
        /// This writes into f's existing Root and axis objects instead of replacing them, so anyone
        /// holding those objects sees the new values. Their members must be non-null.
        /// </summary>
        public void CopyTo(Frame f)
        {
            f.Root.X = Root.X;
            f.Root.Y = Root.Y;
            f.Root.Z = Root.Z;
            f.X.X = X.X;
            f.X.Y = X.Y;
            f.X.Z = X.Z;
            f.Y.X = Y.X;
            f.Y.Y = Y.Y;
            f.Y.Z = Y.Z;
            f.Z.X = Z.X;
            f.Z.Y = Z.Y;
            f.Z.Z = Z.Z;
        }

        /// <summary>
        /// Build a frame based on root, a normal (Z) axis and an "up" guess for the Y axis that will use gram schmidt to construct 
        /// an orthogonal frame that is as close as possible to the guess.
        /// </summary>
        /// <param name="root"></param>
        /// <param name="normal"></param>
        /// <param name="up"></param>
        /// <returns></returns>
        public static Frame ForNormalAndUpVector(Point3D root, Vector3D normal, Vector3D up) => FromYZAxes(root, up, normal);


        public static Frame FromXAxis(Point3D root, Vector3D xAxis, Vector3D guessZAxis = null)
        {
            // The caller's xAxis object, and a non-null guessZAxis, are normalized in place.
            xAxis.Normalize();

            if(guessZAxis != null)
            {
                guessZAxis.Normalize();
                // A guess within about 2.6 degrees of the X axis would give a near-zero cross
                // product, so it is discarded and the fallback below is used.
                if (Math.Abs(Vector3D.Dot(guessZAxis, xAxis)) > 0.999) guessZAxis = null;
            }

            if (guessZAxis is null)
            {
                // A world-Z guess is unusable when X points almost along Z, so world Y is taken
                // instead.
                if (Math.Abs(xAxis.Z) > 0.99)
                    guessZAxis = new Vector3D(0, 1, 0);
                else
                    guessZAxis = new Vector3D(0, 0, 1);
            }

            Vector3D yAxis = Vector3D.Cross(guessZAxis, xAxis);
            yAxis.Normalize();

            Vector3D zAxis = Vector3D.Cross(xAxis, yAxis);
            zAxis.Normalize();

            // Both axes are already unit and perpendicular here, so normalization is skipped.
            return new Frame(root, xAxis, yAxis, zAxis, false);
        }

        public static Frame FromXElement(XElement elmt)
        {
            // A missing element yields the identity frame instead of throwing.
            if (elmt == null) return new Frame();

            return new Frame(Point3DExtensions.FromXElement(elmt.Element("Root")),
                Vector3DExtensions.FromXElement(elmt.Element("XAxis")),
                Vector3DExtensions.FromXElement(elmt.Element("YAxis")),
                Vector3DExtensions.FromXElement(elmt.Element("ZAxis")));
        }

        public static Frame FromXYAxes(Point3D root, Vector3D xAxis, Vector3D yAxis)
        {
            // Both caller vectors are normalized in place.
            xAxis.Normalize();
            yAxis.Normalize();

            // orthogonalize for cross product
            double dot = Vector3D.Dot(xAxis, yAxis);
            // When the axes are nearly parallel, X is replaced by a world axis that is not
            // parallel to Y, so that Gram-Schmidt has a usable component left.
            if(Math.Abs(dot) > 0.99)
            {
                if(Math.Abs(yAxis.X) > 0.99)
                    xAxis = Vector3D.AxisY;
                else
                    xAxis = Vector3D.AxisX;

                dot = Vector3D.Dot(xAxis, yAxis);
            }
            // Gram-Schmidt step: the Y component is removed from X. Y keeps its direction exactly
            // and only X is bent.
            xAxis -= yAxis * dot;
            xAxis.Normalize();

            Vector3D zAxis = Vector3D.Cross(xAxis, yAxis);

            return new Frame(root, xAxis, yAxis, zAxis);
        }

        public static Frame FromXZAxes(Point3D root, Vector3D xAxis, Vector3D zAxis)
        {
            xAxis.Normalize();
            zAxis.Normalize();

            // orthogonalize for cross product
            double dot = Vector3D.Dot(xAxis, zAxis);
            if (Math.Abs(dot) > 0.99)
            {
                if (Math.Abs(zAxis.X) > 0.99)
                    xAxis = Vector3D.AxisY;
                else
                    xAxis = Vector3D.AxisX;

                dot = Vector3D.Dot(xAxis, zAxis);
            }
            // Same projection as in FromXYAxes: Z stays fixed and X is made perpendicular to it.
            xAxis -= zAxis * dot;
            xAxis.Normalize();

            Vector3D yAxis = Vector3D.Cross(zAxis, xAxis);

            return new Frame(root, xAxis, yAxis, zAxis);
        }


        public static Frame FromYAxis(Point3D root, Vector3D yAxis, Vector3D guessZAxis = null)
        {
            yAxis.Normalize();

            if (guessZAxis != null)
            {
                guessZAxis.Normalize();
                if (Math.Abs(Vector3D.Dot(guessZAxis, yAxis)) > 0.999) guessZAxis = null;
            }

            if (guessZAxis is null)
            {
                if (Math.Abs(yAxis.Z) > 0.99)
                    guessZAxis = new Vector3D(0, 1, 0);
                else
                    guessZAxis = new Vector3D(0, 0, 1);
            }


            // The cross product is not normalized here; the four-vector constructor normalizes it.
            Vector3D xAxis = Vector3D.Cross(yAxis, guessZAxis);
            Vector3D zAxis = Vector3D.Cross(xAxis, yAxis);

            return new Frame(root, xAxis, yAxis, zAxis);
        }

        public static Frame FromYZAxes(Point3D root, Vector3D yAxis, Vector3D zAxis)
        {
            yAxis.Normalize();
            zAxis.Normalize();

            // orthogonalize for cross product
            double dot = Vector3D.Dot(yAxis, zAxis);
            if (Math.Abs(dot) > 0.99)
            {
                if (Math.Abs(zAxis.Y) > 0.99)
                    yAxis = Vector3D.AxisX;
                else
                    yAxis = Vector3D.AxisY;

                dot = Vector3D.Dot(yAxis, zAxis);
            }
            // Z stays fixed and Y is made perpendicular to it, which keeps the Y result as close
            // to the up guess as possible.
            yAxis -= zAxis * dot;
            yAxis.Normalize();

            Vector3D xAxis = Vector3D.Cross(yAxis, zAxis);
            return new Frame(root, xAxis, yAxis, zAxis, true);
        }



        public static Frame FromZAxis(Point3D root, Vector3D zAxis, Vector3D guessXAxis = null)
        {
            zAxis.Normalize();

            if (guessXAxis != null)
            {
                guessXAxis.Normalize();
                if (Math.Abs(Vector3D.Dot(guessXAxis, zAxis)) > 0.999) guessXAxis = null;
            }

            if (guessXAxis is null)
            {
                if (Math.Abs(zAxis.X) > 0.99)
                    guessXAxis = new Vector3D(0, 1, 0);
                else
                    guessXAxis = new Vector3D(1, 0, 0);
            }


            // Y is not normalized before building X. The lengths are corrected by the
            // constructor's normalization, but the directions are exact.
            Vector3D yAxis = Vector3D.Cross(zAxis, guessXAxis);
            Vector3D xAxis = Vector3D.Cross(yAxis, zAxis);

            return new Frame(root, xAxis, yAxis, zAxis);
        }

        public static Frame FromThreePoints(Point3D a, Point3D b, Point3D c)
        {
            // a becomes the root, X points toward b, and Y lies in the plane of the three points
            // on c's side. Nearly collinear points make the constructor throw ArgumentException.
            Vector3D v1 = new Vector3D(a, b);
            Vector3D v2 = new Vector3D(a, c);
            return new Frame(a, v1, v2);
        }

        public Vector3D GetEulerAnglesXYZ()
        {
            double r11 = X.X, r12 = X.Y, r13 = X.Z;
            double r21 = Y.X, r22 = Y.Y, r23 = Y.Z;
            double r31 = Z.X, r32 = Z.Y, r33 = Z.Z;
            // When sy is close to zero the pitch is near plus or minus 90 degrees and roll and yaw
            // cannot be separated, so oz is fixed at 0.
            double sy = Math.Sqrt(r11 * r11 + r21 * r21);
            double ox, oy, oz;
            if (sy > 0.0001)
            {
                ox = Math.Atan2(r32, r33);
                oy = Math.Atan2(-r31, sy);
                oz = Math.Atan2(r21, r11);
            }
            else
            {
                ox = Math.Atan2(-r23, r22);
                oy = Math.Atan2(-r31, sy);
                oz = 0;
            }
            return new Vector3D(ox, oy, oz);
        }

        public Vector3D GetEulerAnglesZYZ()
        {
            double a = 0, b = 0, g = 0;
            // Math.Acos returns NaN if Z.Z drifts outside [-1, 1]; this value is not clamped.
            b = Math.Acos(Z.Z);
            double sinB = Math.Sqrt(1 - Z.Z * Z.Z);
            // When Z is nearly parallel to world Z, sinB is close to zero, so gamma is fixed at 0
            // and only alpha is taken from the X axis.
            if (Math.Abs(Z.Z) > 0.999)
            {
                g = 0;
                a = Math.Atan2(X.Y, X.X);
                if (Math.Sign(Z.Z) < 0)
                    if (a > 0) a -= System.Math.PI;
                    else a += System.Math.PI;
            }
            else
            {
                // Atan2 keeps the sign of both components, so the result lies in [-pi, pi].
                a = Math.Atan2(Z.Y, Z.X);
                g = Math.Atan2(Y.Z, -X.Z);
            }
            return new Vector3D(a, b, g);
        }

        public Transformation GetInverseTransform()
        {
            Transformation t = new Transformation(Root, X, Y, Z);
            t.Invert();
            return t;
        }

        public Transformation GetTransform() => new Transformation(Root, X, Y, Z);
        /// <summary>
        /// Scaling the axes scales the linear part of the matrix; Root is not scaled.
        /// </summary>
        public Transformation GetTransform(double scale) => new Transformation(Root, X * scale, Y * scale, Z * scale);

        public Vector3D GetRollPitchYaw()
        {
            double roll, pitch, yaw;
            double z31 = Z.Z, z32 = -Z.Y;
            if (z31 > 0.999) roll = 0;
            else if (z31 < -0.999) roll = System.Math.PI;
            else roll = Math.Atan2(z32, z31);
            double cosRoll = Math.Sin(roll), sinRoll = Math.Cos(roll);
            double z33 = Vector3D.Dot(new Vector3D(0, -cosRoll, sinRoll), Z), z31b = Z.X;
            pitch = Math.Atan2(z31b, z33);

            Frame f = new Frame();
            f.RotateAroundX(roll);
            f.RotateAroundY(pitch);
            Vector3D x1 = f.ToLocalVector(X);
            yaw = Math.Atan2(x1.Y, x1.X);
            return new Vector3D(roll, pitch, yaw);
        }


        public Vector3D GetYawPitchRoll()
        {
            double x31 = X.Z, x32 = X.X, x33 = X.Y;
            double y31 = Y.Z, y32 = Y.X, y33 = Y.Y;
            double z31 = Z.Z, z32 = Z.X, z33 = Z.Y;

            double pitch = Math.Atan2(-x31, Math.Sqrt(x32 * x32 + x33 * x33));
            double yaw, roll;
            double piHalf = System.Math.PI / 2;
            // Within 0.0001 rad of plus or minus 90 degrees, cos(pitch) is close to zero and the
            // division below would blow up, so yaw is fixed at 0.
            if (Math.Abs(pitch - piHalf) < 0.0001)
            {
                // gimbal locking +90
                yaw = 0;
                roll = Math.Atan2(y32, y33);
            }
            else if (Math.Abs(pitch + piHalf) < 0.0001)
            {
                // gimbal locking -90
                yaw = 0;
                roll = -Math.Atan2(y32, y33);
            }
            else
            {
                // Both arguments of Atan2 share the factor 1/cos(pitch). Its sign matters here,
                // while its size does not.
                double clci = 1 / Math.Cos(pitch);
                yaw = Math.Atan2(x33 * clci, x32 * clci);
                roll = Math.Atan2(y31 * clci, z31 * clci);
            }
            return new Vector3D(yaw, pitch, roll);
        }

        public static Frame Lerp(Frame a, Frame b, double lerpF, bool useSlerpForRotation = true)
        {
            Frame f = new Frame();

            // lerpF 0 gives a's root and 1 gives b's root. Values outside [0, 1] extrapolate.
            f.Root = Point3DExtensions.Lerp(a.Root, b.Root, lerpF);

            if (useSlerpForRotation)
            {
                f.X = Vector3DExtensions.Slerp(a.X, b.X, lerpF);
                f.Y = Vector3DExtensions.Slerp(a.Y, b.Y, lerpF);
                f.Z = Vector3DExtensions.Slerp(a.Z, b.Z, lerpF);
            }
            else
            {
                f.X = Vector3DExtensions.Lerp(a.X, b.X, lerpF);
                f.Y = Vector3DExtensions.Lerp(a.Y, b.Y, lerpF);
                f.Z = Vector3DExtensions.Lerp(a.Z, b.Z, lerpF);
            }

            // A linear blend of unit vectors is shorter than 1, for example halfway between
            // perpendicular axes gives length about 0.707, so each axis is renormalized. The axes
            // are not re-orthogonalized.
            f.X.Normalize();
            f.Y.Normalize();
            f.Z.Normalize();


            return f;
        }

        public void MoveTo(Point3D newRoot)
        {
            // Root's coordinates are overwritten in place, so any object sharing this Root moves
            // too.
            Root.X = newRoot.X;
            Root.Y = newRoot.Y;
            Root.Z = newRoot.Z;
        }

        public void MoveX(double dist) => Root += X * dist;

        public void MoveY(double dist) => Root += Y * dist;

        public void MoveZ(double dist) => Root += Z * dist;

        /// <summary>
        /// The rotation is about an axis through the world origin applied to the axes only. Root
        /// does not move.
        /// </summary>
        public void RotateAround(Vector3D axis, double rad)
        {
            Transformation R = new Transformation(1.0);
            R.Rotation(rad, axis);
            X.TransformBy(R);
            Y.TransformBy(R);
            Z.TransformBy(R);
            X.Normalize();
            Y.Normalize();
            Z.Normalize();
        }

        public void RotateAroundX(double rad)
        {
            // The old Y and Z are captured first because Y is reassigned before Z is computed from
            // it.
            Vector3D y = Y;
            Vector3D z = Z;
            double co = Math.Cos(rad);
            double si = Math.Sin(rad);
            // The frame rotates about its own X axis; X and Root stay unchanged.
            Y = co * y + si * z;
            Y.Normalize();
            Z = -si * y + co * z;
            Z.Normalize();
        }

        public void RotateAroundY(double rad)
        {
            Vector3D x = X;
            Vector3D z = Z;
            // The angle is negated so that the same mixing formula as in the X and Z rotations
            // turns positive angles the right-handed way about Y.
            double co = Math.Cos(-rad);
            double si = Math.Sin(-rad);
            X = co * x + si * z;
            X.Normalize();
            Z = -si * x + co * z;
            Z.Normalize();
        }

        public void RotateAroundZ(double rad)
        {
            Vector3D x = X;
            Vector3D y = Y;
            double co = Math.Cos(rad);
            double si = Math.Sin(rad);
            X = co * x + si * y;
            X.Normalize();
            Y = -si * x + co * y;
            Y.Normalize();
        }

        public void SetXAxis(Vector3D v)
        {
            // The component of v along Z is removed, so Z stays fixed. A v parallel to Z leaves a
            // zero X, and normalizing it is undefined.
            X = v - Z * (v * Z);
            Y = Vector3D.Cross(Z, X);
            X.Normalize();
            Y.Normalize();
        }

        public void SetYAxis(Vector3D v)
        {
            // The component of v along Z is removed, and X is rebuilt as Y × Z. Z stays fixed.
            Y = v - Z * (v * Z);
            X = Vector3D.Cross(Y, Z);
            X.Normalize();
            Y.Normalize();
        }

        public void SetZAxis(Vector3D v)
        {
            // The component of v along X is removed, and Y is rebuilt as Z × X. X stays fixed.
            Z = v - X * (v * X);
            Y = Vector3D.Cross(Z, X);
            Z.Normalize();
            Y.Normalize();
        }

        /// <summary>
        /// Express the local frame in the coordinates of this frame
        /// </summary>
        /// <param name="local"></param>
        /// <returns></returns>
        public Frame ToGlobalFrame(Frame local) => new Frame(ToGlobalPoint(local.Root), ToGlobalVector(local.X), ToGlobalVector(local.Y));

        /// <summary>
        /// Converts a plane in the current frame into your local coords. 
        /// The plane should ideally be on the XY plane of the current frame, but doesn't need to have origin at the root of the current frame.
        /// </summary>
        /// <param name="local">the plane in the current frame</param>
        /// <returns>the plane in the local frame</returns>
        public DevPlane ToGlobalPlane(DevPlane local) => new DevPlane(ToGlobalPoint(local.Origin), ToGlobalVector(local.AxisX), ToGlobalVector(local.AxisY));

        /// <summary>
        /// Converts a point in the current frame into your local coords.
        /// </summary>
        /// <param name="local">the point in the current frame</param>
        /// <returns>the point in the local frame</returns>
        public Point3D ToGlobalPoint(Point3D local) => new Point3D(
            local.X * X.X + local.Y * Y.X + local.Z * Z.X + Root.X,
            local.X * X.Y + local.Y * Y.Y + local.Z * Z.Y + Root.Y,
            local.X * X.Z + local.Y * Y.Z + local.Z * Z.Z + Root.Z);

        /// <summary>
        /// Converts a point in the current frame into your local coords.
        /// </summary>
        /// <param name="local">the point in the current frame</param>
        /// <returns>the point in the local frame</returns>
        public Point3D ToGlobalPoint(Point2D local) => new Point3D(
            local.X * X.X + local.Y * Y.X + Root.X,
            local.X * X.Y + local.Y * Y.Y + Root.Y,
            local.X * X.Z + local.Y * Y.Z + Root.Z);

        /// <summary>
        /// Converts a point in the current frame into your local coords.
        /// </summary>
        /// <param name="local">the point in the current frame</param>
        /// <returns>the point in the local frame</returns>
        public PointRGB ToGlobalPoint(PointRGB local) => new PointRGB(
            local.X * X.X + local.Y * Y.X + local.Z * Z.X + Root.X,
            local.X * X.Y + local.Y * Y.Y + local.Z * Z.Y + Root.Y,
            local.X * X.Z + local.Y * Y.Z + local.Z * Z.Z + Root.Z, local.R, local.G, local.B);

        /// <summary>
        /// Converts a vector in the current frame into your local coords.
        /// </summary>
        /// <param name="local">the vector in the current frame</param>
        /// <returns>the vector in the local frame</returns>
        public Vector3D ToGlobalVector(Vector3D local) => new Vector3D(
            local.X * X.X + local.Y * Y.X + local.Z * Z.X,
            local.X * X.Y + local.Y * Y.Y + local.Z * Z.Y,
            local.X * X.Z + local.Y * Y.Z + local.Z * Z.Z);

        /// <summary>
        /// Converts a vector in the current frame into your local coords.
        /// </summary>
        /// <param name="local">the vector in the current frame</param>
        /// <returns>the vector in the local frame</returns>
        public Vector3D ToGlobalVector(Vector2D local) => new Vector3D(
            local.X * X.X + local.Y * Y.X,
            local.X * X.Y + local.Y * Y.Y,
            local.X * X.Z + local.Y * Y.Z);

        /// <summary>
        /// Returns a frame in the current local frame's coords.
        /// Inverse of ToGlobalFrame.
        /// </summary>
        /// <param name="global">the frame in the global coordinate system</param>
        /// <returns>the frame in the local coordinate system of the current frame</returns>
        public Frame ToLocalFrame(Frame global) => new Frame(ToLocalPoint(global.Root), ToLocalVector(global.X), ToLocalVector(global.Y));

        /// <summary>
        /// Converts a plane in the global coords into the current frame's coord space.
        /// </summary>
        /// <param name="global">the plane</param>
        /// <returns>the plane in the current frame's coordinates</returns>
        public DevPlane ToLocalPlane(DevPlane global) => 
            new DevPlane(ToLocalPoint(global.Origin), ToLocalVector(global.AxisX), ToLocalVector(global.AxisY));

        /// <summary>
        /// Converts a point in the global coords into the current frame's coord space.
        /// </summary>
        /// <param name="global">the point</param>
        /// <returns>the point in the current frame's coordinates</returns>
        public Point3D ToLocalPoint(Point3D global)
        {
            // The dot products give coordinates only while X, Y and Z are orthonormal.
            Vector3D v = new Vector3D(Root, global);
            return new Point3D(Vector3D.Dot(v, X), Vector3D.Dot(v, Y), Vector3D.Dot(v, Z));
        }

        /// <summary>
        /// Converts a vector in the global coords into the current frame's coord space.
        /// </summary>
        /// <param name="global">the vector</param>
        /// <returns>the vector in the current frame's coordinates</returns>
        public Vector3D ToLocalVector(Vector3D global) =>
            new Vector3D(Vector3D.Dot(global, X), Vector3D.Dot(global, Y), Vector3D.Dot(global, Z));

        /// <summary>
        /// F3 rounds each value to three decimals, so this text cannot be used to reconstruct a
        /// frame exactly.
        /// </summary>
        public override string ToString() => string.Format("R: {0:F3} / {1:F3} / {2:F3}, X: {3:F3} / {4:F3} / {5:F3}, Y: {6:F3} / {7:F3} / {8:F3}, Z: {9:F3} / {10:F3} / {11:F3}",
                                                      Root.X, Root.Y, Root.Z, X.X, X.Y, X.Z, Y.X, Y.Y, Y.Z, Z.X, Z.Y, Z.Z);

        public XElement ToXElement(string name)
        {
            XElement elmt = new XElement(name);
            elmt.Add(Root.ToXElement("Root"));
            elmt.Add(X.ToXElement("XAxis"));
            elmt.Add(Y.ToXElement("YAxis"));
            elmt.Add(Z.ToXElement("ZAxis"));
            return elmt;
        }
        /// <summary>
        /// Axes are renormalized after the transform, so any scaling in t changes Root but not the
        /// axis lengths.
        /// </summary>
        public void TransformBy(Transformation t)
        {
            Root.TransformBy(t);
            X.TransformBy(t);
            Y.TransformBy(t);
            Z.TransformBy(t);
            X.Normalize();
            Y.Normalize();
            Z.Normalize();
        }

        public void Translate(Vector3D trans)
        {
            Root.X += trans.X;
            Root.Y += trans.Y;
            Root.Z += trans.Z;
        }

        public void OrthoNormalize()
        {
            X.Normalize();
            Y.Normalize();
            Z.Normalize();

            // Y is made perpendicular to X only when the two are not nearly parallel, since
            // otherwise the remainder would be close to zero.
            if (Math.Abs(X * Y) < 0.999)
            {
                Y -= X * Y * X;
                Y.Normalize();
            }

            Vector3D xy = Vector3DExtensions.Cross( X, Y);

            // Z is replaced by X × Y only when it deviates noticeably from it. A Z that is already
            // close is left as it is.
            if(Math.Abs(xy * Z) < 0.999)
            {
                Z = xy;
            }

        }


        internal void CopyDataFromSurrogate(FrameSurrogate fs)
        {
            // The surrogate's objects are assigned, not copied, so later changes through either
            // one are seen by both.
            Root = fs.Root;
            X = fs.X;
            Y = fs.Y;
            Z = fs.Z;
        }

    }
}
