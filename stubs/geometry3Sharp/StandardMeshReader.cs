// Stand-in for geometry3Sharp's StandardMeshReader: reads STL files (binary or text) into meshes; vertices at the same position are shared; other formats are not read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace g3
{
	public class StandardMeshReader
	{
		/// <summary>
		/// options is never read here; geometry3Sharp passes it on to the format reader it picks.
		/// </summary>
		public static IOReadResult ReadFile(string sFilename, ReadOptions options, DMesh3Builder builder)
		{
			if (!File.Exists(sFilename))
				return new IOReadResult(IOCode.FileAccessError, "File not found: " + sFilename);
			if (!string.Equals(Path.GetExtension(sFilename), ".stl", StringComparison.OrdinalIgnoreCase))
				return new IOReadResult(IOCode.UnknownFormatError, "Only STL files are read.");
			var triangles = new List<Vector3d[]>();
			try
			{
				var bytes = File.ReadAllBytes(sFilename);
				bool binary = bytes.Length >= 84 && 84 + 50L * BitConverter.ToUInt32(bytes, 80) == bytes.Length;
				if (binary)
				{
					int count = (int)BitConverter.ToUInt32(bytes, 80);
					for (int i = 0; i < count; i++)
					{
						int o = 84 + 50 * i + 12;
						var tri = new Vector3d[3];
						for (int k = 0; k < 3; k++)
							tri[k] = new Vector3d(BitConverter.ToSingle(bytes, o + 12 * k), BitConverter.ToSingle(bytes, o + 12 * k + 4), BitConverter.ToSingle(bytes, o + 12 * k + 8));
						triangles.Add(tri);
					}
				}
				else
				{
					var corners = new List<Vector3d>();
					foreach (var raw in Encoding.ASCII.GetString(bytes).Split('\n'))
					{
						var parts = raw.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
						if (parts.Length == 4 && parts[0] == "vertex")
							corners.Add(new Vector3d(double.Parse(parts[1], CultureInfo.InvariantCulture), double.Parse(parts[2], CultureInfo.InvariantCulture), double.Parse(parts[3], CultureInfo.InvariantCulture)));
						else if (parts.Length > 0 && parts[0] == "endloop" && corners.Count == 3)
						{
							triangles.Add(corners.ToArray());
							corners.Clear();
						}
					}
				}
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is IOException)
			{
				return new IOReadResult(IOCode.FileParsingError, e.Message);
			}

			builder.AppendNewMesh(false, false, false, false);
			var ids = new Dictionary<Vector3d, int>();
			foreach (var tri in triangles)
			{
				var t = new int[3];
				for (int k = 0; k < 3; k++)
				{
					if (!ids.TryGetValue(tri[k], out int id))
					{
						id = builder.AppendVertex(tri[k].x, tri[k].y, tri[k].z);
						ids[tri[k]] = id;
					}
					t[k] = id;
				}
				builder.AppendTriangle(t[0], t[1], t[2]);
			}
			return new IOReadResult(IOCode.Ok, string.Empty);
		}
	}
}
