// Stand-in for devDept Eyeshot's VolumeProperties: volume and centroid of the closed meshes added (signed tetrahedra, outward triangles).
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public class VolumeProperties
    {
        double m_Volume;
        double m_Cx, m_Cy, m_Cz;

        public VolumeProperties() { }
        public VolumeProperties(Point3D origin) { Origin = origin; }

        public Point3D Origin { get; }
        public double Volume => m_Volume;
        public Point3D Centroid => m_Volume != 0 ? new Point3D(m_Cx / m_Volume, m_Cy / m_Volume, m_Cz / m_Volume) : new Point3D();

        /// <summary>Adds the tetrahedron from the origin to the triangle, signed by the triangle's winding.</summary>
        public void Add(Point3D a, Point3D b, Point3D c)
        {
            double v = Vector3D.Dot(new Vector3D(a.X, a.Y, a.Z), Vector3D.Cross(new Vector3D(b.X, b.Y, b.Z), new Vector3D(c.X, c.Y, c.Z))) / 6.0;
            m_Volume += v;
            m_Cx += v * (a.X + b.X + c.X) / 4;
            m_Cy += v * (a.Y + b.Y + c.Y) / 4;
            m_Cz += v * (a.Z + b.Z + c.Z) / 4;
        }

        public void Add(Mesh mesh)
        {
            foreach (var t in mesh.Triangles)
                Add(mesh.Vertices[t.V1], mesh.Vertices[t.V2], mesh.Vertices[t.V3]);
        }
    }
}
