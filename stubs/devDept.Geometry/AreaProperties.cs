// Stand-in for devDept Eyeshot's AreaProperties: area and centroid of the triangles added (meshes or single triangles).
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public class AreaProperties
    {
        double m_Area;
        double m_Cx, m_Cy, m_Cz;

        public AreaProperties() { }
        /// <summary>The point is where first moments are taken about (the origin when null).</summary>
        public AreaProperties(Point3D origin) { Origin = origin; }

        public Point3D Origin { get; }
        public double Area => m_Area;
        public Point3D Centroid => m_Area > 0 ? new Point3D(m_Cx / m_Area, m_Cy / m_Area, m_Cz / m_Area) : new Point3D();

        public void Add(Point3D a, Point3D b, Point3D c)
        {
            double area = 0.5 * Vector3D.Cross(b - a, c - a).Length;
            m_Area += area;
            m_Cx += area * (a.X + b.X + c.X) / 3;
            m_Cy += area * (a.Y + b.Y + c.Y) / 3;
            m_Cz += area * (a.Z + b.Z + c.Z) / 3;
        }

        /// <summary>Adds the planar region a closed outline (its points in order) bounds.</summary>
        public void Add(System.Collections.Generic.IList<Point3D> outline)
        {
            if (outline == null || outline.Count < 3) return;
            var p0 = outline[0];
            var sum = new Vector3D(0, 0, 0);
            for (int i = 1; i < outline.Count - 1; i++)
                sum = sum + Vector3D.Cross(outline[i] - p0, outline[i + 1] - p0);
            double len = sum.Length;
            if (len == 0) return;
            var n = sum / len;
            for (int i = 1; i < outline.Count - 1; i++)
            {
                Point3D a = p0, b = outline[i], c = outline[i + 1];
                double area = 0.5 * Vector3D.Dot(Vector3D.Cross(b - a, c - a), n);
                m_Area += area;
                m_Cx += area * (a.X + b.X + c.X) / 3;
                m_Cy += area * (a.Y + b.Y + c.Y) / 3;
                m_Cz += area * (a.Z + b.Z + c.Z) / 3;
            }
        }

        public void Add(Mesh mesh)
        {
            foreach (var t in mesh.Triangles)
                Add(mesh.Vertices[t.V1], mesh.Vertices[t.V2], mesh.Vertices[t.V3]);
        }
    }
}
