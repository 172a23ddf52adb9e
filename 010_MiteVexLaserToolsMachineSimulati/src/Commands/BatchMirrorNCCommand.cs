using MiteVex.LaserTools.CAM.Parser;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Contains an offline command to batch mirror NC files
    /// </summary>
    public class BatchMirrorNCCommand
    {
        /// <summary>
        /// Mirror all LST files in a folder
        /// </summary>
        /// <param name="args">Command line arguments</param>
        public static void MirrorAllLSTInFolder(string[] args)
        {
            try
            {
                string sourceFolder;
                string targetFolder;

                // Exactly three arguments give the source and target folders as args[1] and
                // args[2]; any other count falls back to asking the user through dialogs.
                if (args.Length == 3)
                {
                    sourceFolder = args[1];
                    targetFolder = args[2];
                }
                else
                {
                    OpenFileDialog ofd = new OpenFileDialog();

                    if (ofd.ShowDialog() != DialogResult.OK)
                        return;

                    // Only the folder of the picked file is used, so choosing any one file selects
                    // every .lst file beside it.
                    sourceFolder = Path.GetDirectoryName(ofd.FileName);
                    FolderBrowserDialog fbd = new FolderBrowserDialog();

                    if (fbd.ShowDialog() != DialogResult.OK)
                        return;

                    targetFolder = fbd.SelectedPath;
                }

                // A missing source or target folder ends the run silently with no output.
                if (!Directory.Exists(targetFolder) || !Directory.Exists(sourceFolder))
                    return;

                // The pattern is matched without regard to case on Windows, so .LST files are
                // picked up as well.
                foreach (string file in Directory.EnumerateFiles(sourceFolder, "*.lst"))
                {
                    // A file that fails to read, mirror or write is logged to the console and
                    // skipped, so the rest of the batch still runs.
                    try
                    {
                        string[] mirrored = MirrorNCProgram(File.ReadAllLines(file));
                        // Each output keeps the source file name with a G_ prefix, which matches
                        // the G_ that repeater calls are rewritten to reference.
                        File.WriteAllLines(Path.Combine(targetFolder,"G_" + Path.GetFileName(file)), mirrored);
                    }
                    catch(Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Gets the value of the specified axis name from the specified axis names/values list
        /// </summary>
        /// <param name="axisName">Axis name to search</param>
        /// <param name="allAxisNames">All axis names in the line</param>
        /// <param name="allAxisValues">All axis values in the line</param>
        /// <returns>Value of the specified axis name</returns>
        private static double GetAxisValue(string axisName, string[] allAxisNames, double[] allAxisValues)
        {
            for (int i = 0; i < allAxisValues.Length; i++)
            {
                // The comparison ignores case, so "x" matches "X". NaN comes back when the line
                // does not name the axis.
                if (string.Compare(allAxisNames[i], axisName, true) == 0)
                    return allAxisValues[i];
            }

            return double.NaN;
        }

        /// <summary>
        /// Gets whether or not the associated nc line is a move or not
        /// </summary>
        /// <param name="sLine">Line to check</param>
        /// <returns>TRUE if this line is a move</returns>
        private static bool IsMove(string sLine)
        {
            if(string.IsNullOrWhiteSpace(sLine))
                return false;

            // Only the first two tokens are checked, so a G0 to G3 or CIP word in a later position
            // does not count as a move.
            string []chunks = sLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (chunks.Length < 2)
                return false;

            Regex r = new Regex(@"G(\d+)");

            for (int i = 0; i < 2; i++)
            {
                Match m = r.Match(chunks[i]);

                if (m.Success)
                {
                    //Is G0-G3...
                    if (int.Parse(m.Groups[1].Value) <= 3)
                        return true;
                }
                else if (string.Compare(chunks[i], "CIP", true) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Mirror an NC program
        /// </summary>
        /// <param name="codeLines">NC program to mirror</param>
        /// <returns>Mirrored NC program</returns>
        private static string[] MirrorNCProgram(string[] codeLines)
        {
            List<string> mirrored = new List<string>();

            //Initialize coordinate to NaN (unspecified)
            double[] coordValues = new double[5] { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN };
            for (int i = 0; i < coordValues.Length; i++)
                coordValues[i] = double.NaN;

            string[] axes = new string[] { "X", "Y", "Z", "B", "C" };

            //First pass:  Look for first explicit coordinate values
            for (int i = 0; i < codeLines.Length; i++)
            {
                // The first pass fills each axis only from its first explicit value, so moves that
                // leave an axis out still start from a known position in the second pass.
                UpdateCoordinates(codeLines[i], axes, ref coordValues, false);
                coordValues.Count(d => !double.IsNaN(d));
            }

            //Keep a copy of the previous X, Y, Z, B, C values
            double[] prevCoordValues = new double[coordValues.Length];
            Array.Copy(coordValues, 0, prevCoordValues, 0, prevCoordValues.Length);

            Regex da = new Regex(@"\ADA,'(\d)");
            Regex arcWord = new Regex(@"(?<=\bG0*)[23](?!\d)");
            bool moveActive = false;

            //Second pass: Apply mirroring
            for (int i = 0; i < codeLines.Length; i++)
            {
                try
                {
                    string currLine = codeLines[i];

                    // A line holding only coordinates continues the last G0 to G3 or CIP move.
                    bool isMove = IsMove(currLine);
                    if (isMove)
                        moveActive = true;
                    else if (moveActive && IsCoordinateOnly(currLine))
                        isMove = true;

                    // Non-move lines are copied as they are, except DA repeater definitions, whose
                    // name gets a G_ prefix after the digit so it lines up with the renamed output
                    // files.
                    if (!isMove)
                    {
                        Match m = da.Match(currLine);

                        if (m.Success)
                        {
                            // Example: "DA,'5ABC" becomes "DA,'G_5ABC", with the rest of the line
                            // after the match kept unchanged.
                            string repeater = "DA,'G_" + m.Groups[1].Value + currLine.Substring(m.Length);
                            mirrored.Add(repeater);

                        }
                        else
                            mirrored.Add(currLine);

                        continue;
                    }
                    //if we are looking at an IC for a repeater, we dont want to follow it with a move. 
                    //(this is how we know its a repeater)
                    else if (currLine.ToLower().Contains("ic(power"))
                    {
                        mirrored.Add(currLine);
                        continue;
                    }

                    // With forceUpdate set, every axis present on this line overwrites the running
                    // position; absent axes keep their last value.
                    UpdateCoordinates(currLine, axes, ref coordValues, true);

                    double newX = coordValues[0];
                    double newY = coordValues[1];
                    double newZ = coordValues[2];
                    double newB = coordValues[3];
                    double newC = coordValues[4];

                    // Mirroring across the X axis negates X together with the B and C angles; Y
                    // and Z keep their values.
                    newX = -1 * newX;
                    newC = -1 * newC;
                    newB = -1 * newB;

                    //Add coordinate parameters
                    string updatedLine = currLine;

                    // A value is written only when it differs from the running value by more than
                    // 0.001, so an X of 0 or a B of 0 is not rewritten. An axis is appended when
                    // the line does not already hold it.
                    if (!double.IsNaN(newX) && Math.Abs(newX - coordValues[0]) > 0.001)
                    {
                        // The appended value uses three decimals in invariant culture, so a
                        // decimal comma is never written, e.g. -12.5 gives " X=-12.500".
                        if (!ParserHelper.UpdateCoordinate(updatedLine, "X", false, newX, out updatedLine))
                            updatedLine += string.Format(CultureInfo.InvariantCulture, " X={0:F3}", newX);
                    }

                    if (!double.IsNaN(newY) && Math.Abs(newY - coordValues[1]) > 0.001)
                    {
                        if (!ParserHelper.UpdateCoordinate(updatedLine, "Y", false, newY, out updatedLine))
                            updatedLine += string.Format(CultureInfo.InvariantCulture, " Y={0:F3}", newY);
                    }

                    if (!double.IsNaN(newZ) && Math.Abs(newZ - coordValues[2]) > 0.001)
                    {
                        if (!ParserHelper.UpdateCoordinate(updatedLine, "Z", false, newZ, out updatedLine))
                            updatedLine += string.Format(CultureInfo.InvariantCulture, " Z={0:F3}", newZ);
                    }

                    if (!double.IsNaN(newB) && Math.Abs(newB - coordValues[3]) > 0.001)
                    {
                        if (!ParserHelper.UpdateCoordinate(updatedLine, "B", false, newB, out updatedLine))
                            updatedLine += string.Format(CultureInfo.InvariantCulture, " B={0:F3}", newB);
                    }

                    if (!double.IsNaN(newC) && Math.Abs(newC - coordValues[4]) > 0.001)
                    {
                        if (!ParserHelper.UpdateCoordinate(updatedLine, "C", false, newC, out updatedLine))
                            updatedLine += string.Format(CultureInfo.InvariantCulture, " C={0:F3}", newC);
                    }

                    // A mirrored arc turns the other way: G2 and G3 swap, and the X of its centre
                    // (I) or of its CIP point (I1) is negated.
                    double arcI = ParserHelper.GetCoordinate(currLine, "I");
                    if (!double.IsNaN(arcI))
                        ParserHelper.UpdateCoordinate(updatedLine, "I", true, -arcI, out updatedLine);
                    updatedLine = arcWord.Replace(updatedLine, m => m.Value == "2" ? "3" : "2", 1);

                    mirrored.Add(updatedLine);

                    //Assign new X, Y, Z, B, C values
                    prevCoordValues[0] = newX;
                    prevCoordValues[1] = newY;
                    prevCoordValues[2] = newZ;
                    prevCoordValues[3] = newB;
                    prevCoordValues[4] = newC;
                }
                catch
                { }
            }

            return mirrored.ToArray();
        }

        private static bool IsCoordinateOnly(string sLine)
        {
            if (string.IsNullOrWhiteSpace(sLine))
                return false;

            return Regex.IsMatch(sLine.Trim(), @"\A(?:N\d+\s+)?(?:[XYZBC]=?\s*[-+]?(?:\d+\.?\d*|\.\d+)\s*)+\z", RegexOptions.IgnoreCase);
        }

        private static void UpdateCoordinates(string line, string[] axes, ref double[] coordValues, bool forceUpdate)
        {
            string[] lineAxes;
            double[] lineValues;

            ParserHelper.GetCoordinates(line, out lineAxes, out lineValues);

            for (int j = 0; j < axes.Length; j++)
            {
                if (double.IsNaN(coordValues[j]) | forceUpdate)
                {
                    double value = GetAxisValue(axes[j], lineAxes, lineValues);

                    if (!double.IsNaN(value))
                        coordValues[j] = value;
                }
            }
        }
    }
}
