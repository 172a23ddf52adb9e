// Stand-in for devDept Eyeshot's ReadOBJ: a work unit that reads a Wavefront OBJ file's vertices and faces into one mesh (faces fanned
// into triangles; texture coordinates, normals, groups and materials are not read).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class ReadOBJ : ReadFileAsync
    {
        public ReadOBJ(string fileName)
            : base(fileName)
        {
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            foreach (string raw in File.ReadLines(FileName))
            {
                string[] f = raw.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length >= 4 && f[0] == "v")
                {
                    vertices.Add(new Point3D(double.Parse(f[1], CultureInfo.InvariantCulture), double.Parse(f[2], CultureInfo.InvariantCulture), double.Parse(f[3], CultureInfo.InvariantCulture)));
                }
                else if (f.Length >= 4 && f[0] == "f")
                {
                    // A corner is "v", "v/vt", "v/vt/vn" or "v//vn"; a negative index counts back from the last vertex read.
                    var corners = new int[f.Length - 1];
                    for (int i = 1; i < f.Length; i++)
                    {
                        int index = int.Parse(f[i].Split('/')[0], CultureInfo.InvariantCulture);
                        corners[i - 1] = index < 0 ? vertices.Count + index : index - 1;
                    }
                    for (int i = 1; i + 1 < corners.Length; i++)
                        triangles.Add(new IndexTriangle(corners[0], corners[i], corners[i + 1]));
                }
            }
            Entities = triangles.Count == 0 ? new Entity[0] : new Entity[] { new Mesh(vertices, triangles) };
        }
    }
}
