// Stand-in for devDept Eyeshot's ReadSTL: a work unit that reads an STL file (ASCII or binary) into one mesh, coincident corners joined;
// the mesh is smooth (normals at its vertices) unless another nature is asked for.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class ReadSTL : ReadFileAsync
    {
        private readonly Mesh.natureType m_Nature = Mesh.natureType.Smooth;

        public ReadSTL(string fileName)
            : base(fileName)
        {
        }

        /// <summary>The reader's flags (whether to read the file's colours and the way surfaces are smoothed) are kept; one mesh is read either way.</summary>
        public ReadSTL(string fileName, bool readColors, bool smoothSurfaces)
            : base(fileName)
        {
        }

        /// <summary>The mesh gets the nature; the other options (light import, splitting into disjoint parts) are kept: one mesh is read either way.</summary>
        public ReadSTL(string fileName, bool lightweight, bool splitDisjoint, Mesh.natureType nature)
            : base(fileName)
        {
            m_Nature = nature;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            byte[] data = File.ReadAllBytes(FileName);
            var corners = new List<Point3D>();
            if (IsBinary(data))
            {
                int count = BitConverter.ToInt32(data, 80);
                for (int t = 0; t < count; t++)
                {
                    int at = 84 + t * 50 + 12;
                    for (int c = 0; c < 3; c++, at += 12)
                        corners.Add(new Point3D(BitConverter.ToSingle(data, at), BitConverter.ToSingle(data, at + 4), BitConverter.ToSingle(data, at + 8)));
                }
            }
            else
            {
                foreach (string raw in Encoding.ASCII.GetString(data).Split('\n'))
                {
                    string[] f = raw.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length == 4 && f[0] == "vertex")
                        corners.Add(new Point3D(double.Parse(f[1], CultureInfo.InvariantCulture), double.Parse(f[2], CultureInfo.InvariantCulture), double.Parse(f[3], CultureInfo.InvariantCulture)));
                }
            }

            var vertices = new List<Point3D>();
            var index = new Dictionary<(double, double, double), int>();
            var triangles = new List<IndexTriangle>();
            int[] tri = new int[3];
            for (int i = 0; i + 2 < corners.Count; i += 3)
            {
                for (int c = 0; c < 3; c++)
                {
                    Point3D p = corners[i + c];
                    var key = (p.X, p.Y, p.Z);
                    if (!index.TryGetValue(key, out tri[c]))
                    {
                        tri[c] = vertices.Count;
                        index[key] = tri[c];
                        vertices.Add(p);
                    }
                }
                triangles.Add(new IndexTriangle(tri[0], tri[1], tri[2]));
            }
            Entities = new Entity[] { new Mesh(m_Nature, vertices, triangles) };
        }

        /// <summary>Binary when the triangle count after the 80-byte header matches the file length.</summary>
        private static bool IsBinary(byte[] data)
        {
            if (data.Length < 84) return false;
            long count = BitConverter.ToUInt32(data, 80);
            return 84 + count * 50 == data.Length;
        }
    }
}
