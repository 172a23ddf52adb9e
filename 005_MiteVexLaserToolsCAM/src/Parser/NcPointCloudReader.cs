using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Parser
{
	/// <summary>
	/// Reads an NC program from disk (or text) and returns the end points of linear moves as <see cref="Point3D"/> samples in program order.
	/// </summary>
	public static class NcPointCloudReader
	{
		/// <param name="filePath">Path to the NC file to read.</param>
		/// <returns>End points of the linear moves in execution order.</returns>
		public static List<Point3D> ReadFile(string filePath)
		{
			string[] lines = File.ReadAllLines(filePath);
			return ReadLines(lines);
		}

		/// <param name="lines">NC program lines in execution order.</param>
		/// <returns>End points of the linear moves in execution order.</returns>
		public static List<Point3D> ReadLines(IEnumerable<string> lines)
		{
			// Consecutive end points closer than this are treated as one, so repeated or
			// zero-length moves add no duplicate sample.
			const double PolylineCoalesceEpsilonMm = 1e-9;

			List<Point3D> samples = new List<Point3D>();

			// A null input gives an empty list rather than an exception.
			if (lines == null)
				return samples;

			double x = 0, y = 0, z = 0;
			bool absoluteMode = true;
			CmdType lastMoveCommand = CmdType.None;
			Point3D lastPointKept = null;

			foreach (string rawLine in lines)
			{
				string line = StripComments(rawLine);
				if (line.Length == 0)
					continue;

				ParserHelper.GetCoordinates(line, out string[] addresses, out double[] values);
				if (addresses == null || addresses.Length == 0)
					continue;

				// Motion is modal: a line with only coordinates reuses the last G0/G1/G2/G3 seen,
				// even from an earlier line.
				CmdType wordMove = lastMoveCommand;
				bool hasMoveWord = false;

				bool anyXyz = false;
				double pendingX = 0, pendingY = 0, pendingZ = 0;
				bool hasPendingX = false, hasPendingY = false, hasPendingZ = false;

				for (int i = 0; i < addresses.Length; i++)
				{
					string addr = addresses[i].ToUpperInvariant();
					switch (addr)
					{
						case "G":
							// Rounding means a word like G1.0 counts as G1; codes other than 0-3,
							// 90 and 91 leave both modal states unchanged.
							int g = (int)Math.Round(values[i]);
							if (g == 0)
							{
								lastMoveCommand = CmdType.LinearRapid;
								hasMoveWord = true;
							}
							else if (g == 1)
							{
								lastMoveCommand = CmdType.LinearFeedrate;
								hasMoveWord = true;
							}
							else if (g == 2)
							{
								lastMoveCommand = CmdType.ArcCw;
								hasMoveWord = true;
							}
							else if (g == 3)
							{
								lastMoveCommand = CmdType.ArcCCW;
								hasMoveWord = true;
							}
							else if (g == 90)
							{
								absoluteMode = true;
							}
							else if (g == 91)
							{
								absoluteMode = false;
							}
							break;
						case "X":
							pendingX = values[i];
							hasPendingX = true;
							anyXyz = true;
							break;
						case "Y":
							pendingY = values[i];
							hasPendingY = true;
							anyXyz = true;
							break;
						case "Z":
							pendingZ = values[i];
							hasPendingZ = true;
							anyXyz = true;
							break;
					}
				}

				if (hasMoveWord)
					wordMove = lastMoveCommand;

				// Axis words are applied only after the whole line is read, so G90/G91 on the same
				// line takes effect regardless of word order.
				if (anyXyz)
				{
					if (absoluteMode)
					{
						if (hasPendingX) x = pendingX;
						if (hasPendingY) y = pendingY;
						if (hasPendingZ) z = pendingZ;
					}
					else
					{
						if (hasPendingX) x += pendingX;
						if (hasPendingY) y += pendingY;
						if (hasPendingZ) z += pendingZ;
					}

					// Arc moves still update the position, but only their end point is never
					// sampled, so later linear moves start from the arc end.
					if (wordMove == CmdType.LinearRapid || wordMove == CmdType.LinearFeedrate)
					{
						Point3D p = new Point3D(x, y, z);
						if (lastPointKept == null || lastPointKept.DistanceTo(p) >= PolylineCoalesceEpsilonMm)
						{
							samples.Add(p);
							lastPointKept = p;
						}
					}
				}
			}

			return samples;
		}

		/// <summary>File extensions accepted by <see cref="ReadFile"/> (case-insensitive).</summary>
		public static readonly string[] SupportedExtensions = new[] { ".nc", ".mpf", ".spf", ".gcode", ".ngc", ".tap", ".cnc", ".din" };

		/// <returns>`true` if the path’s extension matches <see cref="SupportedExtensions"/> ignoring case.</returns>
		public static bool SupportsFile(string path)
		{
			if (string.IsNullOrWhiteSpace(path))
				return false;

			string ext = Path.GetExtension(path);
			return SupportedExtensions.Any(e => string.Equals(e, ext, StringComparison.InvariantCultureIgnoreCase));
		}

		private static string StripComments(string line)
		{
			if (string.IsNullOrEmpty(line))
				return string.Empty;

			// Semicolon comments are cut first, so a parenthesis after a semicolon is ignored.
			int semi = line.IndexOf(';');
			if (semi >= 0)
				line = line.Substring(0, semi);

			// Parenthesis comments: remove all non-nested pairs conservatively (first opening wins).
			while (true)
			{
				int open = line.IndexOf('(');
				if (open < 0)
					break;
				int close = line.IndexOf(')', open + 1);
				if (close < 0)
				{
					line = line.Substring(0, open);
					break;
				}

				line = line.Remove(open, (close - open) + 1);
			}

			return line.Trim();
		}
	}
}
