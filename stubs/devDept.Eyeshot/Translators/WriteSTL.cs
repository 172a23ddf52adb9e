// Stand-in for devDept Eyeshot's WriteSTL: a work unit that exports the triangles of the entities' meshes and bodies (the faces'
// tessellation, Brep.ConvertToMesh), also inside block references, to a binary or ASCII STL file; the lengths are written as they
// stand (STL names no unit).
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Gathers each triangle's three corners from the placed meshes, and from bodies meshed at
    /// 0.01, into one list, then writes them in threes: as ASCII text built whole in memory with
    /// invariant round-trip numbers, or as binary with a zeroed header and single-precision values.
    /// Each facet normal comes from the corners' order.
    /// </summary>
    public class WriteSTL : WriteFileAsync
    {
        public WriteParamsWithUnits Params { get; }
        public string FileName { get; }
        public bool Ascii { get; }

        public WriteSTL(WriteParamsWithUnits writeParams, string fileName, bool ascii)
        {
            Params = writeParams;
            FileName = fileName;
            Ascii = ascii;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var corners = new List<Point3D>();
            foreach (var entity in ExchangeFormat.Placed(Params))
            {
                Mesh mesh = entity as Mesh ?? (entity as Brep)?.ConvertToMesh(0.01);
                if (mesh == null)
                    continue;
                foreach (var t in mesh.Triangles)
                    corners.AddRange(new[] { mesh.Vertices[t.V1], mesh.Vertices[t.V2], mesh.Vertices[t.V3] });
            }

            using (var stream = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            {
                if (Ascii)
                {
                    string F(double d) => d.ToString("R", CultureInfo.InvariantCulture);
                    var text = new StringBuilder("solid ").AppendLine(Path.GetFileNameWithoutExtension(FileName));
                    for (int i = 0; i + 2 < corners.Count; i += 3)
                    {
                        var n = Normal(corners[i], corners[i + 1], corners[i + 2]);
                        text.AppendLine("facet normal " + F(n.X) + " " + F(n.Y) + " " + F(n.Z)).AppendLine("outer loop");
                        for (int c = 0; c < 3; c++)
                            text.AppendLine("vertex " + F(corners[i + c].X) + " " + F(corners[i + c].Y) + " " + F(corners[i + c].Z));
                        text.AppendLine("endloop").AppendLine("endfacet");
                    }
                    text.Append("endsolid ").AppendLine(Path.GetFileNameWithoutExtension(FileName));
                    var bytes = Encoding.ASCII.GetBytes(text.ToString());
                    stream.Write(bytes, 0, bytes.Length);
                    return;
                }
                // Binary: an 80-byte header, the triangle count, then per triangle its normal, its corners and two attribute bytes.
                var writer = new BinaryWriter(stream);
                writer.Write(new byte[80]);
                writer.Write((uint)(corners.Count / 3));
                for (int i = 0; i + 2 < corners.Count; i += 3)
                {
                    var n = Normal(corners[i], corners[i + 1], corners[i + 2]);
                    foreach (var v in new[] { n.X, n.Y, n.Z, corners[i].X, corners[i].Y, corners[i].Z, corners[i + 1].X, corners[i + 1].Y, corners[i + 1].Z,
                        corners[i + 2].X, corners[i + 2].Y, corners[i + 2].Z })
                        writer.Write((float)v);
                    writer.Write((ushort)0);
                }
                writer.Flush();
            }
        }

        private static Vector3D Normal(Point3D a, Point3D b, Point3D c)
        {
            var n = Vector3D.Cross(b - a, c - a);
            n.Normalize();
            return n;
        }
    }
}
