// Stand-in for devDept Eyeshot's Transformation: a 4x4 affine matrix (row-major, translation in the last column) that points and vectors are mapped by.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Transformation : ICloneable
    {
        /// <summary>Rows by columns; a point p maps to Matrix * (p, 1).</summary>
        public double[,] Matrix = new double[4, 4];

        public Transformation() { }

        /// <summary>A transformation that moves by (dx, dy, dz).</summary>
        public static Transformation CreateTranslation(double dx, double dy, double dz) => new Translation(dx, dy, dz);

        /// <summary>A rotation by the angle (radians) about the axis through the origin.</summary>
        public static Transformation CreateRotation(double angle, Vector3D axis) => new Rotation(angle, axis);

        /// <summary>The mirror image about a plane: p' = p - 2((p - origin) . n) n, n the plane's unit normal.</summary>
        public static Transformation CreateReflection(Plane plane)
        {
            Vector3D n = plane.AxisZ;
            double len = Math.Sqrt(n.X * n.X + n.Y * n.Y + n.Z * n.Z);
            double[] u = { n.X / len, n.Y / len, n.Z / len };
            double[] o = { plane.Origin.X, plane.Origin.Y, plane.Origin.Z };
            double d = u[0] * o[0] + u[1] * o[1] + u[2] * o[2];
            var m = new double[4, 4];
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++)
                    m[r, c] = (r == c ? 1 : 0) - 2 * u[r] * u[c];
                m[r, 3] = 2 * d * u[r];
            }
            m[3, 3] = 1;
            return new Transformation(m);
        }

        /// <summary>A diagonal matrix: <paramref name="diagonal"/> on the 3x3 part, 1 in the last cell (1 gives the identity).</summary>
        public Transformation(double diagonal)
        {
            Matrix[0, 0] = Matrix[1, 1] = Matrix[2, 2] = diagonal;
            Matrix[3, 3] = 1;
        }

        /// <summary>From 16 values, row by row when <paramref name="byRow"/> is true, else column by column.</summary>
        public Transformation(double[] values, bool byRow)
        {
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    Matrix[r, c] = byRow ? values[r * 4 + c] : values[c * 4 + r];
        }

        public Transformation(double[,] matrix)
        {
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    Matrix[r, c] = matrix[r, c];
        }

        /// <summary>Maps the world frame onto the frame given by its origin and axes (the axes are the matrix's columns).</summary>
        public Transformation(Point3D origin, Vector3D xAxis, Vector3D yAxis, Vector3D zAxis)
        {
            SetFrame(origin, xAxis, yAxis, zAxis);
        }

        protected void SetFrame(Point3D origin, Vector3D xAxis, Vector3D yAxis, Vector3D zAxis)
        {
            Matrix = new double[4, 4];
            Matrix[0, 0] = xAxis.X; Matrix[1, 0] = xAxis.Y; Matrix[2, 0] = xAxis.Z;
            Matrix[0, 1] = yAxis.X; Matrix[1, 1] = yAxis.Y; Matrix[2, 1] = yAxis.Z;
            Matrix[0, 2] = zAxis.X; Matrix[1, 2] = zAxis.Y; Matrix[2, 2] = zAxis.Z;
            Matrix[0, 3] = origin.X; Matrix[1, 3] = origin.Y; Matrix[2, 3] = origin.Z;
            Matrix[3, 3] = 1;
        }

        public double this[int row, int column]
        {
            get => Matrix[row, column];
            set => Matrix[row, column] = value;
        }

        public bool IsIdentity()
        {
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    if (Matrix[r, c] != (r == c ? 1 : 0)) return false;
            return true;
        }

        public void Identity()
        {
            Matrix = new double[4, 4];
            Matrix[0, 0] = Matrix[1, 1] = Matrix[2, 2] = Matrix[3, 3] = 1;
        }

        public void Translation(double dx, double dy, double dz)
        {
            Identity();
            Matrix[0, 3] = dx; Matrix[1, 3] = dy; Matrix[2, 3] = dz;
        }

        public void Translation(double dx, double dy) => Translation(dx, dy, 0);
        public void Translation(Vector3D delta) => Translation(delta.X, delta.Y, delta.Z);

        /// <summary>Rotation by <paramref name="angle"/> radians about the axis through the origin (right-hand rule).</summary>
        public void Rotation(double angle, Vector3D axis) => Rotation(angle, axis, new Point3D());

        /// <summary>Rotation by <paramref name="angle"/> radians about the axis through <paramref name="center"/>.</summary>
        public void Rotation(double angle, Vector3D axis, Point3D center)
        {
            var u = new Vector3D(axis);
            u.Normalize();
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            Identity();
            Matrix[0, 0] = t * u.X * u.X + c; Matrix[0, 1] = t * u.X * u.Y - s * u.Z; Matrix[0, 2] = t * u.X * u.Z + s * u.Y;
            Matrix[1, 0] = t * u.X * u.Y + s * u.Z; Matrix[1, 1] = t * u.Y * u.Y + c; Matrix[1, 2] = t * u.Y * u.Z - s * u.X;
            Matrix[2, 0] = t * u.X * u.Z - s * u.Y; Matrix[2, 1] = t * u.Y * u.Z + s * u.X; Matrix[2, 2] = t * u.Z * u.Z + c;
            SetFixedPoint(center);
        }

        /// <summary>The rotation about <paramref name="center"/> that turns direction <paramref name="from"/> into direction <paramref name="to"/>.</summary>
        public void Rotation(Vector3D from, Vector3D to, Point3D center)
        {
            var axis = Vector3D.Cross(from, to);
            double angle = Vector3D.AngleBetween(from, to);
            if (axis.Length < 1e-12)
            {
                if (angle < Math.PI / 2) { Identity(); return; }
                // Opposite directions: turn half a circle about any axis normal to from.
                axis = Vector3D.Cross(from, Math.Abs(from.X) < 0.9 ? Vector3D.AxisX : Vector3D.AxisY);
            }
            Rotation(angle, axis, center);
        }

        public void Scaling(double sx, double sy, double sz)
        {
            Identity();
            Matrix[0, 0] = sx; Matrix[1, 1] = sy; Matrix[2, 2] = sz;
        }

        public void Scaling(double factor) => Scaling(factor, factor, factor);

        public void Scaling(Point3D center, double factor) => Scaling(center, factor, factor, factor);

        public void Scaling(Point3D center, double sx, double sy, double sz)
        {
            Scaling(sx, sy, sz);
            SetFixedPoint(center);
        }

        // Moves the translation so that the linear part keeps 'center' in place.
        private void SetFixedPoint(Point3D center)
        {
            for (int r = 0; r < 3; r++)
                Matrix[r, 3] = (r == 0 ? center.X : r == 1 ? center.Y : center.Z)
                               - (Matrix[r, 0] * center.X + Matrix[r, 1] * center.Y + Matrix[r, 2] * center.Z);
        }

        /// <summary>Inverts in place; false (unchanged) if singular.</summary>
        public bool Invert()
        {
            var a = new double[4, 8];
            for (int r = 0; r < 4; r++)
            {
                for (int c = 0; c < 4; c++) a[r, c] = Matrix[r, c];
                a[r, r + 4] = 1;
            }
            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < 4; r++)
                    if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                if (Math.Abs(a[pivot, col]) < 1e-300) return false;
                if (pivot != col)
                    for (int c = 0; c < 8; c++) { var tmp = a[col, c]; a[col, c] = a[pivot, c]; a[pivot, c] = tmp; }
                double d = a[col, col];
                for (int c = 0; c < 8; c++) a[col, c] /= d;
                for (int r = 0; r < 4; r++)
                {
                    if (r == col) continue;
                    double f = a[r, col];
                    if (f == 0) continue;
                    for (int c = 0; c < 8; c++) a[r, c] -= f * a[col, c];
                }
            }
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    Matrix[r, c] = a[r, c + 4];
            return true;
        }

        /// <summary>Length of the image of the X axis (the first column of the 3x3 part).</summary>
        public double ScaleFactorX => ColumnLength(0);
        public double ScaleFactorY => ColumnLength(1);
        public double ScaleFactorZ => ColumnLength(2);
        /// <summary>True when some axis changes length.</summary>
        public bool HasScaling => Math.Abs(ScaleFactorX - 1) > 1e-9 || Math.Abs(ScaleFactorY - 1) > 1e-9 || Math.Abs(ScaleFactorZ - 1) > 1e-9;

        private double ColumnLength(int c) => Math.Sqrt(Matrix[0, c] * Matrix[0, c] + Matrix[1, c] * Matrix[1, c] + Matrix[2, c] * Matrix[2, c]);

        public double[] MatrixAsVectorByColumn
        {
            get
            {
                var v = new double[16];
                for (int c = 0; c < 4; c++)
                    for (int r = 0; r < 4; r++)
                        v[c * 4 + r] = Matrix[r, c];
                return v;
            }
        }

        public double[] MatrixAsVectorByRow
        {
            get
            {
                var v = new double[16];
                for (int r = 0; r < 4; r++)
                    for (int c = 0; c < 4; c++)
                        v[r * 4 + c] = Matrix[r, c];
                return v;
            }
        }

        public float[] MatrixAsVectorFloatByColumn
        {
            get
            {
                var d = MatrixAsVectorByColumn;
                var v = new float[16];
                for (int i = 0; i < 16; i++) v[i] = (float)d[i];
                return v;
            }
        }

        /// <summary>Maps a point (translation applied).</summary>
        public Point3D Apply(Point3D p)
        {
            double x = Matrix[0, 0] * p.X + Matrix[0, 1] * p.Y + Matrix[0, 2] * p.Z + Matrix[0, 3];
            double y = Matrix[1, 0] * p.X + Matrix[1, 1] * p.Y + Matrix[1, 2] * p.Z + Matrix[1, 3];
            double z = Matrix[2, 0] * p.X + Matrix[2, 1] * p.Y + Matrix[2, 2] * p.Z + Matrix[2, 3];
            double w = Matrix[3, 0] * p.X + Matrix[3, 1] * p.Y + Matrix[3, 2] * p.Z + Matrix[3, 3];
            if (w != 1 && w != 0) { x /= w; y /= w; z /= w; }
            return new Point3D(x, y, z);
        }

        /// <summary>Maps a direction (translation not applied).</summary>
        public Vector3D Apply(Vector3D v) =>
            new Vector3D(Matrix[0, 0] * v.X + Matrix[0, 1] * v.Y + Matrix[0, 2] * v.Z,
                         Matrix[1, 0] * v.X + Matrix[1, 1] * v.Y + Matrix[1, 2] * v.Z,
                         Matrix[2, 0] * v.X + Matrix[2, 1] * v.Y + Matrix[2, 2] * v.Z);

        public virtual object Clone() => new Transformation(Matrix);

        public override string ToString() => string.Join(", ", MatrixAsVectorByRow);

        public static Transformation operator *(Transformation a, Transformation b)
        {
            var m = new double[4, 4];
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                {
                    double s = 0;
                    for (int k = 0; k < 4; k++) s += a.Matrix[r, k] * b.Matrix[k, c];
                    m[r, c] = s;
                }
            return new Transformation(m);
        }

        public static Point3D operator *(Transformation t, Point3D p) => t.Apply(p);
        public static Vector3D operator *(Transformation t, Vector3D v) => t.Apply(v);
    }
}
