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

        /// <summary>
        /// Thins the cloud: the points of each cube of the given edge length (a grid from the
        /// origin) are replaced by their centroid; the colours of a coloured cloud are averaged.
        /// </summary>
        public void CentroidDownsampling(double tolerance)
        {
            if (tolerance <= 0 || Vertices.Length == 0)
                return;

            var cells = new Dictionary<(long, long, long), List<Point3D>>();
            var order = new List<(long, long, long)>();
            foreach (Point3D p in Vertices)
            {
                var key = ((long)Math.Floor(p.X / tolerance), (long)Math.Floor(p.Y / tolerance), (long)Math.Floor(p.Z / tolerance));
                if (!cells.TryGetValue(key, out List<Point3D> list))
                {
                    cells[key] = list = new List<Point3D>();
                    order.Add(key);
                }
                list.Add(p);
            }

            Vertices = order.Select(k =>
            {
                List<Point3D> pts = cells[k];
                double x = pts.Average(p => p.X), y = pts.Average(p => p.Y), z = pts.Average(p => p.Z);
                if (pts[0] is PointRGB)
                    return (Point3D)new PointRGB(x, y, z,
                        (byte)pts.Average(p => ((PointRGB)p).R), (byte)pts.Average(p => ((PointRGB)p).G), (byte)pts.Average(p => ((PointRGB)p).B));
                return new Point3D(x, y, z);
            }).ToArray();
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
