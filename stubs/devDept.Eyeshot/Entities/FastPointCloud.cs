// Stand-in for devDept Eyeshot's FastPointCloud: a point cloud kept as flat buffers (x, y, z floats per point; r, g, b bytes per point, or none).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class FastPointCloud : PointCloud
    {
        public FastPointCloud() : this(new float[0]) { }
        public FastPointCloud(IList<Point3D> vertices) : this(Flatten(vertices), Colors(vertices)) { }

        /// <summary>A cloud over the given buffers (used as they are, not copied).</summary>
        public FastPointCloud(float[] pointArray, byte[] colorArray = null) : base(new Point3D[0])
        {
            PointArray = pointArray ?? new float[0];
            ColorArray = colorArray;
        }

        /// <summary>A copy of another cloud with its attributes (deep: its buffers copied, else shared).</summary>
        public FastPointCloud(FastPointCloud another, bool deep) : this(deep ? (float[])another.PointArray.Clone() : another.PointArray,
            deep ? (byte[])another.ColorArray?.Clone() : another.ColorArray)
        {
            another.CopyAttributesTo(this);
        }

        /// <summary>The points as x, y, z floats one after another.</summary>
        public float[] PointArray { get; set; }

        /// <summary>The colours as r, g, b bytes one after another (three per point), or null for an uncoloured cloud.</summary>
        public byte[] ColorArray { get; set; }

        /// <summary>The points of <see cref="PointArray"/> (coloured ones as PointRGB); setting them refills the buffers.</summary>
        public override Point3D[] Vertices
        {
            get
            {
                if (PointArray == null) return new Point3D[0];
                var result = new Point3D[PointArray.Length / 3];
                bool colored = ColorArray != null && ColorArray.Length >= PointArray.Length;
                for (int i = 0, k = 0; i < result.Length; i++, k += 3)
                    result[i] = colored ? new PointRGB(PointArray[k], PointArray[k + 1], PointArray[k + 2], ColorArray[k], ColorArray[k + 1], ColorArray[k + 2])
                        : new Point3D(PointArray[k], PointArray[k + 1], PointArray[k + 2]);
                return result;
            }
            set
            {
                PointArray = Flatten(value ?? new Point3D[0]);
                ColorArray = Colors(value ?? new Point3D[0]);
            }
        }

        public override void TransformBy(Transformation transform)
        {
            for (int k = 0; k + 2 < PointArray.Length; k += 3)
            {
                var p = transform * new Point3D(PointArray[k], PointArray[k + 1], PointArray[k + 2]);
                PointArray[k] = (float)p.X; PointArray[k + 1] = (float)p.Y; PointArray[k + 2] = (float)p.Z;
            }
        }

        public override object Clone() => new FastPointCloud(this, true);

        /// <summary>A plain point cloud of the same points (with their colours).</summary>
        public PointCloud ConvertToPointCloud() => new PointCloud(Vertices);

        private static float[] Flatten(IList<Point3D> points) => points.SelectMany(p => new[] { (float)p.X, (float)p.Y, (float)p.Z }).ToArray();

        /// <summary>The r, g, b bytes of coloured points; null when no point has a colour.</summary>
        private static byte[] Colors(IList<Point3D> points)
        {
            if (!points.Any(p => p is PointRGB)) return null;
            return points.SelectMany(p => p is PointRGB c ? new[] { c.R, c.G, c.B } : new byte[3]).ToArray();
        }
    }
}
