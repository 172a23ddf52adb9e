/*
 * Pulls address/value words out of NC program lines, classifies the move command on a line and
 * rewrites axis values inside an AvalonEdit document. GetCoordinates, GetCoordinate and
 * UpdateCoordinate all scan with CoordinateParseRegex, while the linear-move methods parse with a
 * pattern built from a list of addresses. TransformLinearMove and MirrorLinearMove carry position,
 * A1/B/C angles and tool normal between calls in static fields, so lines must be fed in program
 * order, and CurrentPos and CoordVals must be set before the first call. Each changed axis is
 * written back through ReplaceAxisValue.
 */
using ICSharpCode.AvalonEdit;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.Parser
{
	public class ParserHelper
	{
		/// <summary>
		/// Addresses are either a letter plus one digit followed by "=", such as "A1=5", or a
		/// single letter with optional "="; a value may have any number of decimals and may start
		/// with the decimal point.
		/// </summary>
		public static readonly Regex CoordinateParseRegex = new Regex(@"(?:([a-zA-Z]\d) ?= ?|([a-zA-Z]) ?=? ?)([+-]?(?:[0-9]+(?:\.[0-9]*)?|\.[0-9]+))");
		public static string CommentToken = ";";

		/// <summary>
		/// Scratch map filled by the linear-move methods; it must be non-null before they run,
		/// because GetCoordinates clears and refills it in place.
		/// </summary>
		public static Dictionary<string, double> CoordVals;
		/// <summary>
		/// Last program position read by a linear move; it supplies X, Y or Z for lines that omit
		/// them and must be set before the first move, or that move is only logged and skipped.
		/// </summary>
		public static Point3D CurrentPos;

		/// <summary>
		/// Holds A1, B and C in X, Y and Z; after each move the A1 slot is reset to 0.
		/// </summary>
		private static Point3D m_CurrentAngles = new Point3D(double.NaN, 0, 0);
		/// <summary>
		/// Tool normal reused for any line that carries no A1 word.
		/// </summary>
		private static Vector3D m_CurrentNormal = new Vector3D(0, 0, 1);

		public static void GetCoordinates(string line, out string[] axisNames, out double[] axisValues) {
			axisNames = null;
			axisValues = null;

			List<string> addressList = new List<string>();
			List<double> valuesList = new List<double>();
			// For "X10" the letter-plus-digit form "X1" fails for lack of "=", so the match falls
			// back to address "X" with value 10, while "A1=5" yields address "A1"; addresses keep
			// their case, repeats are kept, and words whose value does not parse are dropped.
			MatchCollection matches = CoordinateParseRegex.Matches(line);
			foreach (Match coordValue in matches) {
				if (coordValue.Success) {
					if (!string.IsNullOrEmpty(coordValue.Groups[1].Value) || !string.IsNullOrEmpty(coordValue.Groups[2].Value)) {
						string name = string.IsNullOrEmpty(coordValue.Groups[1].Value) ? coordValue.Groups[2].Value : coordValue.Groups[1].Value;
						if (double.TryParse(coordValue.Groups[3].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double value)) {
							addressList.Add(name);
							valuesList.Add(value);
						}
					}
				}
			}

			axisNames = addressList.ToArray();
			axisValues = valuesList.ToArray();
		}

		public static bool UpdateCoordinate(string line, string axisAdress, bool allowTrailiingAxisIndex, double newValue, out string resultLine)
		{
			resultLine = line;
			MatchCollection matches = CoordinateParseRegex.Matches(line);
			foreach (Match coordValue in matches) {
				if (coordValue.Success) {
					if (!string.IsNullOrEmpty(coordValue.Groups[1].Value) || !string.IsNullOrEmpty(coordValue.Groups[2].Value)) {
						string name = string.IsNullOrEmpty(coordValue.Groups[1].Value) ? coordValue.Groups[2].Value : coordValue.Groups[1].Value;
						// With allowTrailiingAxisIndex, "A" also matches "A1"; only the first
						// matching word is replaced.
						if ((allowTrailiingAxisIndex && name.StartsWith(axisAdress)) || name == axisAdress) {
							// The new value is spliced in at the captured number's position, so
							// the address and any "=" stay as written; e.g. "G1 X10 Y5" with Y and
							// 7.25 gives "G1 X10 Y7.250".
							resultLine = line.Substring(0, coordValue.Groups[3].Index);
							resultLine += newValue.ToString("F3", CultureInfo.InvariantCulture);
							int position = coordValue.Groups[3].Index + coordValue.Groups[3].Length;
							if (position < line.Length) {
								resultLine += line.Substring(position);
							}

							return true;
						}
					}
				}
			}


			// No matching word, so resultLine keeps the original line.
			return false;
		}

		public static double GetCoordinate(string line, string axisAdress, bool allowTrailingAxisIndex = true) {
			string[] coordAddress;
			double[] coordValues;
			GetCoordinates(line, out coordAddress, out coordValues);
			int id = -1;
			if (allowTrailingAxisIndex) {
				for (int i = 0; i < coordAddress.Length; i++) {
					if (coordAddress[i].StartsWith(axisAdress)) {
						id = i;
						break;
					}
				}
			}
			else {
				for (int i = 0; i < coordAddress.Length; i++) {
					if (coordAddress[i] == axisAdress) {
						id = i;
						break;
					}
				}
			}
			// Returns the value of the first matching address, or NaN when none matches; the
			// comparison is case-sensitive.
			return id == -1 ? double.NaN : coordValues[id];
		}

		public static void GetCoordinates(string line, List<string> addresses, ref Dictionary<string, double> addressValues) {
			try {
				// Clearing first leaves only this line's words in the map; a null map throws here,
				// and that is not the ArgumentException handled below.
				addressValues.Clear();
				string expression = string.Empty;

				// Alternation of the requested addresses followed by a value of at most five
				// decimals; further digits are not captured, so "X1.234567" yields 1.23456, and a
				// value written as ".5" is not matched.
				expression = "(" + string.Join("|", addresses) + ") ?=? ?([+-]?\\d+(?:\\.\\d{1,5})?)";
				MatchCollection matches = Regex.Matches(line, expression);
				foreach (Match match in matches) {
					try {
						double val = double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture.NumberFormat);
						// A repeated address makes Add throw; the first value is kept and the
						// repeat is only logged.
						addressValues.Add(match.Groups[1].Value, val);
					}
					catch (Exception ex) {
						Log.Debug("error in match \"" + match.Value + "\": " + ex.Message);
					}
				}
			}
			catch (ArgumentException ex) {
				// An address containing regex syntax can make the pattern invalid, which surfaces
				// here wrapped in a general Exception.
				throw new Exception("Could not validate adress/value", ex);
			}
		}

		public static Vector3D GetNormal(double angleADeg, double angleBDeg, double angleCDeg)
		{
			try {
				double angleA = angleADeg / 180 * Math.PI;
				double angleB = angleBDeg / 180 * Math.PI;
				double angleC = angleCDeg / 180 * Math.PI;

				// Starts from +Z and applies A about X, then B about Y, then C about Z, in that
				// order even though the rotations are built in another; only a non-NaN angle
				// configures its rotation, so A=90 with B and C NaN turns the normal into (0, -1,
				// 0).
				Vector3D normal = new Vector3D(0, 0, 1);
				Transformation tA = new Transformation();
				if (!double.IsNaN(angleADeg)) {
					tA.Rotation(angleA, new Vector3D(1, 0, 0));
				}
				Transformation tC = new Transformation();
				if (!double.IsNaN(angleCDeg)) {
					tC.Rotation(angleC, new Vector3D(0, 0, 1));
				}
				Transformation tB = new Transformation();
				if (!double.IsNaN(angleBDeg)) {
					tB.Rotation(angleB, new Vector3D(0, 1, 0));
				}
				normal.TransformBy(tA);
				normal.TransformBy(tB);
				normal.TransformBy(tC);

				return normal;
			}
			catch (Exception ex) {
				throw new Exception("Could not calculate normal", ex);
			}
		}

		public static CmdType GetMoveTypeFromLine(string line, CmdType defaultMoveType)
		{
			try {
				CmdType code = defaultMoveType;
				int parsedCode = int.MinValue;
				try {
					// A "CIP" substring wins over any G word and maps to code 4.
					if (line.Contains("CIP")) {
						parsedCode = 0004;
					}
					else {
						// Any G0 to G3 word anywhere on the line is preferred, so "G90 G1" gives
						// LinearFeedrate; the lookahead keeps "G30" from reading as G3.
						Match mResult = Regex.Match(line, @"G0*[0-3](?![0-9])");
						if (!mResult.Success)
							mResult = Regex.Match(line, @"G(?:0*(?:100|[1-9]?[0-9]))");
						// With no G word at all the result is None, not the default.
						if (mResult.Value.Equals(string.Empty) || mResult.Value.Length == 0)
							return CmdType.None;
						string val = mResult.Value.Remove(0, 1);
						// Drops one leading zero, so "01" becomes "1".
						if (val.StartsWith("0") && val.Length > 1)
							val = val.Remove(0, 1);
						parsedCode = int.Parse(val);
					}
				}
				catch (ArgumentException ex) {
					Log.Warning(ex, "Syntax error in the regular expression.");
					// A bad pattern falls back to defaultMoveType.
					return code;
				}

				if (parsedCode == 0) {
					code = CmdType.LinearRapid;
				}
				else if (parsedCode == 1) {
					code = CmdType.LinearFeedrate;
				}
				else if (parsedCode == 2) {
					code = CmdType.ArcCw;
				}
				else if (parsedCode == 3) {
					code = CmdType.ArcCCW;
				}
				else if (parsedCode == 4) {
					code = CmdType.CIP;
				}

				return code;
			}
			catch (Exception ex) {
				throw new Exception("Could not determine NC code type.", ex);
			}
		}

		public static void ReplaceAxisValue(int iLine, string axisAdress, double newValue, TextEditor editor) {

			try {
				// iLine indexes the document's line collection; the text excludes the line
				// delimiter, so the Replace below swaps only the line's content.
				string line = editor.Document.GetText(editor.Document.Lines[iLine].Offset, editor.Document.Lines[iLine].Length);

				try {
					string expression = axisAdress + " ?=? ?[+-]?[0-9]+(?:\\.[0-9]{1,5})?";
					Match match = Regex.Match(line, expression);
					string expression2 = @"[+-]?[0-9]+(?:\.[0-9]{1,5})?";
					try {
						// The number is found inside the matched word with the address removed,
						// and pos counts back from the match's end; e.g. in "G1 X10.5 Y2", X with
						// 12.3456 gives "G1 X12.346 Y2".
						Match mpos = Regex.Match(match.Value.Replace(axisAdress, string.Empty), expression2);
						int pos = match.Index + (match.Length - mpos.Length);
						// When the address is absent nothing changes and no error is raised.
						if (match.Success) {
							line = line.Remove(pos, mpos.Length);
							// Rounded to three places without padding, unlike the fixed F3 format
							// of UpdateCoordinate.
							string newValueStr = Math.Round(newValue, 3).ToString(CultureInfo.InvariantCulture.NumberFormat);
							line = line.Insert(pos, newValueStr);
							editor.Document.Replace(editor.Document.Lines[iLine].Offset, editor.Document.Lines[iLine].Length, line);
						}
					}
					catch (Exception ex) {
						throw new Exception("Error while setting angle.", ex);
					}
				}
				catch (Exception ex) {
					throw new Exception("Error while setting angle or while retrieving nc code line.", ex);
				}
			}
			catch (Exception ex) {
				throw new Exception("Error while setting angle to code line.", ex);
			}

		}

		public static void TransformLinearMove(string line, int index, Point3D transformDelta, TextEditor editor)
		{
			try {
				bool a1Avail = true;
				// Fills the shared CoordVals; each TryGetValue call is handed the carried position
				// or angle as its third argument for axes the line omits.
				GetCoordinates(line, new List<string> { "F", "X", "Y", "Z", "A1", "B", "C" }, ref CoordVals);
				double tX = CurrentPos.X;
				double tY = CurrentPos.Y;
				double tZ = CurrentPos.Z;
				double tA1 = m_CurrentAngles.X;
				double tB = m_CurrentAngles.Y;
				double tC = m_CurrentAngles.Z;
				bool xyzMovesAvail = CoordVals.TryGetValue("X", out tX, CurrentPos.X);
				xyzMovesAvail |= CoordVals.TryGetValue("Y", out tY, CurrentPos.Y);
				xyzMovesAvail |= CoordVals.TryGetValue("Z", out tZ, CurrentPos.Z);
				if (!CoordVals.TryGetValue("A1", out tA1, m_CurrentAngles.X))
					a1Avail = false;
				CoordVals.TryGetValue("B", out tB, m_CurrentAngles.Y);
				CoordVals.TryGetValue("C", out tC, m_CurrentAngles.Z);
				// A line with none of X, Y or Z is only logged by the catch below, leaving all
				// carried state unchanged.
				if (!xyzMovesAvail) {
					throw new Exception("Missing tokens X, Y, Z");
				}

				Point3D currentPos = new Point3D(tX, tY, tZ);
				Vector3D normal = null;
				if (a1Avail) {
					normal = ParserHelper.GetNormal(tA1, tB, tC);
				}
				else {
					normal = (Vector3D)m_CurrentNormal.Clone();
				}
				// CurrentPos keeps the untransformed position, so later lines are read against the
				// original program coordinates.
				CurrentPos = (Point3D)currentPos.Clone();
				// Only axes shifted by more than 0.0001 are rewritten, and an axis absent from the
				// line stays unchanged because ReplaceAxisValue finds no word for it.
				if (Math.Abs(transformDelta.X) > 0.0001) {
					ParserHelper.ReplaceAxisValue(index, "X", currentPos.X + transformDelta.X, editor);
				}
				if (Math.Abs(transformDelta.Y) > 0.0001) {
					ParserHelper.ReplaceAxisValue(index, "Y", currentPos.Y + transformDelta.Y, editor);
				}
				if (Math.Abs(transformDelta.Z) > 0.0001) {
					ParserHelper.ReplaceAxisValue(index, "Z", currentPos.Z + transformDelta.Z, editor);
				}

				// Angles and normal carry over to the next move, with the A1 slot set to 0.
				m_CurrentAngles = new Point3D(0, tB, tC);
				m_CurrentNormal = normal;
			}
			catch (Exception ex) {
				// just skip this move
				Log.Warning(ex, "Could not parse linear move in line " + index);
			}
		}

		public static void MirrorLinearMove(string line, int index, Transformation transformation, TextEditor editor)
		{
			try {
				bool a1Avail = true;
				GetCoordinates(line, new List<string> { "F", "X", "Y", "Z", "A1", "B", "C" }, ref CoordVals);
				double tX = CurrentPos.X;
				double tY = CurrentPos.Y;
				double tZ = CurrentPos.Z;
				double tA1 = m_CurrentAngles.X;
				double tB = m_CurrentAngles.Y;
				double tC = m_CurrentAngles.Z;
				bool xyzMovesAvail = CoordVals.TryGetValue("X", out tX, CurrentPos.X);
				xyzMovesAvail |= CoordVals.TryGetValue("Y", out tY, CurrentPos.Y);
				xyzMovesAvail |= CoordVals.TryGetValue("Z", out tZ, CurrentPos.Z);
				if (!CoordVals.TryGetValue("A1", out tA1, m_CurrentAngles.X))
					a1Avail = false;
				CoordVals.TryGetValue("B", out tB, m_CurrentAngles.Y);
				CoordVals.TryGetValue("C", out tC, m_CurrentAngles.Z);
				if (!xyzMovesAvail) {
					throw new Exception("Missing tokens X, Y, Z");
				}

				Point3D currentPos = new Point3D(tX, tY, tZ);
				Vector3D normal = null;
				if (a1Avail) {
					normal = ParserHelper.GetNormal(tA1, tB, tC);
				}
				else {
					normal = (Vector3D)m_CurrentNormal.Clone();
				}
				CurrentPos = (Point3D)currentPos.Clone();
				Point3D transformedPos = (Point3D)currentPos.Clone();
				// The transformation is applied to the parsed position and changed axes are
				// written as absolute values; e.g. a transformation mapping X to -X turns "G1 X10
				// Y5" into "G1 X-10 Y5", and Y stays as written.
				transformedPos.TransformBy(transformation);
				if (Math.Abs(currentPos.X - transformedPos.X) > 0.0001) {
					ParserHelper.ReplaceAxisValue(index, "X", transformedPos.X, editor);
				}
				if (Math.Abs(currentPos.Y - transformedPos.Y) > 0.0001) {
					ParserHelper.ReplaceAxisValue(index, "Y", transformedPos.Y, editor);
				}
				if (Math.Abs(currentPos.Z - transformedPos.Z) > 0.0001) {
					ParserHelper.ReplaceAxisValue(index, "Z", transformedPos.Z, editor);
				}

				m_CurrentAngles = new Point3D(0, tB, tC);
				m_CurrentNormal = normal;
			}
			catch (Exception ex) {
				// just skip this move
				Log.Warning(ex, "Could not parse linear move in line " + index);
			}
		}
	}
}
