// Stand-in for geometry3Sharp's StandardMeshWriter: writes meshes to an STL file (binary, or text when bWriteBinary is off); other formats are not written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace g3
{
	public class StandardMeshWriter
	{
		public static IOWriteResult WriteMesh(string sFilename, DMesh3 mesh, WriteOptions options)
		{
			return WriteMeshes(sFilename, new List<DMesh3> { mesh }, options);
		}

		public static IOWriteResult WriteMeshes(string sFilename, List<DMesh3> meshes, WriteOptions options)
		{
			// Real geometry3Sharp picks a writer by extension and also writes OBJ and OFF, among
			// others. Here every extension but .stl (in any letter case) returns
			// FormatNotSupportedError before the file is opened or created.
			if (!string.Equals(Path.GetExtension(sFilename), ".stl", StringComparison.OrdinalIgnoreCase))
				return new IOWriteResult(IOCode.FormatNotSupportedError, "Only STL files are written.");
			try
			{
				var tris = meshes.SelectMany(m => m.TriangleIndices().Select(t => (m, t))).ToList();
				using (var stream = new FileStream(sFilename, FileMode.Create, FileAccess.Write))
				{
					if (options.bWriteBinary)
					{
						var w = new BinaryWriter(stream);
						w.Write(new byte[80]);
						w.Write((uint)tris.Count);
						foreach (var (m, t) in tris)
						{
							var n = m.GetTriNormal(t);
							w.Write((float)n.x); w.Write((float)n.y); w.Write((float)n.z);
							var tri = m.GetTriangle(t);
							foreach (int v in new[] { tri.a, tri.b, tri.c })
							{
								var p = m.GetVertex(v);
								w.Write((float)p.x); w.Write((float)p.y); w.Write((float)p.z);
							}
							w.Write((ushort)0);
						}
						w.Flush();
					}
					else
					{
						var w = new StreamWriter(stream, Encoding.ASCII);
						w.WriteLine("solid mesh");
						foreach (var (m, t) in tris)
						{
							var n = m.GetTriNormal(t);
							w.WriteLine(string.Format(CultureInfo.InvariantCulture, "facet normal {0} {1} {2}", n.x, n.y, n.z));
							w.WriteLine("outer loop");
							var tri = m.GetTriangle(t);
							foreach (int v in new[] { tri.a, tri.b, tri.c })
							{
								var p = m.GetVertex(v);
								w.WriteLine(string.Format(CultureInfo.InvariantCulture, "vertex {0:R} {1:R} {2:R}", p.x, p.y, p.z));
							}
							w.WriteLine("endloop");
							w.WriteLine("endfacet");
						}
						w.WriteLine("endsolid mesh");
						w.Flush();
					}
				}
			}
			catch (IOException e)
			{
				return new IOWriteResult(IOCode.FileAccessError, e.Message);
			}
			return new IOWriteResult(IOCode.Ok, string.Empty);
		}
	}
}
