/*
 * Mirrors the X, Y or Z coordinate of the selected toolpath lines in the NC editor and adjusts B
 * and C to match. Apply first scans back from the selection start to find the modal X, Y, Z, B and
 * C values. It then walks each selected line that has a move, merges that line's own coordinates
 * into the running values, mirrors them, and rewrites only the axes whose value changes.
 * UpdateCoordinates and GetAxisValue parse a line's axis words into the running values, and all
 * edits happen inside one document update.
 */
using System;
using System.Globalization;
using System.Linq;

using ICSharpCode.AvalonEdit.Document;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    internal class MirrorPathCommand : ANcEditCommandBase
    {
        #region Enums

        /// <summary>
        /// Axis method
        /// </summary>
        public enum MirrorAxis
        {
            /// <summary>
            /// The on xaxis
            /// </summary>
            XAxis = 0,

            /// <summary>
            /// The on yaxis
            /// </summary>
            YAxis = 1,

            /// <summary>
            /// The on zaxis
            /// </summary>
            ZAxis = 2,
        }

        #endregion Enums

        public MirrorPathCommand()
            : base(true, true, false, typeof(MirrorPathCommand).Name, typeof(MirrorPathCommand).FullName, typeof(MirrorPathCommand).Name, Resources.Resources.sCAMMirrorToolpath)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideMirrorPath),
            };

            // Starts as XAxis, and Apply uses whatever value Axis holds when it runs.
            Axis = MirrorAxis.XAxis;
        }

        #region Override Methods

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Axis to mirror path on
        /// </summary>
        public MirrorAxis Axis { get; set; }


        /// <summary>
        /// Adds the 3D point.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="z">The z.</param>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        #endregion Override Methods

        #region Internal Methods

        /// <summary>
        /// Applying the command for linear toolpath translation
        /// </summary>
        internal void Apply()
        {
            try
            {
                // Opens one document update, which the finally block closes even when a step
                // throws.
                Editor.Document.BeginUpdate();

                // Selection bounds, used both for the move lookup (shifted down by one) and as
                // indexes into Editor.Document.Lines.
                int startIndex = LineIndexSelectedToolpathStart;
                int endIndex = LineIndexSelectedToolpathEnd;

                BuildMoveDictionary(startIndex - 1, endIndex - 1);

                // NaN marks an axis with no known value yet; the slots follow the order of axes:
                // X, Y, Z, B, C.
                double[] lastKnownCoordinateValues = new double[] { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN };
                for (int i = 0; i < lastKnownCoordinateValues.Length; i++)
                {
                    lastKnownCoordinateValues[i] = double.NaN;
                }

                string[] axes = new string[] { "X", "Y", "Z", "B", "C" };

                // Find last know coordinate values to make sure all start values are valid
                int nrCoordinate = 0;
                for (int iterLine = startIndex; iterLine > 0 && nrCoordinate < lastKnownCoordinateValues.Length; iterLine--)
                {
                    string lineToAnalyse = Editor.Document.GetText(Editor.Document.Lines[iterLine]);
                    UpdateCoordinates(lineToAnalyse, axes, ref lastKnownCoordinateValues, false);
                    nrCoordinate = lastKnownCoordinateValues.Count(d => !double.IsNaN(d));
                }

                // Store the last known translated coordinate
                double[] lastKnownTranslatedCoordinateValues = new double[lastKnownCoordinateValues.Length];
                Array.Copy(lastKnownCoordinateValues, 0, lastKnownTranslatedCoordinateValues, 0, lastKnownTranslatedCoordinateValues.Length);

                for (int iterLine = startIndex; iterLine <= endIndex; iterLine++)
                {
                    try
                    {
                        // Lines with no move in the lookup are left as they are and do not update
                        // the running values.
                        var move = GetMove(iterLine);
                        if (move == null)
                        {
                            continue;
                        }

                        string lineToAnalyse = Editor.Document.GetText(Editor.Document.Lines[iterLine]);
                        // With forceUpdate true, axes written on this line overwrite the running
                        // values and absent axes keep their modal value. A line holding only X=10
                        // after an earlier Y=5 therefore also gets Y mirrored to -5.
                        UpdateCoordinates(lineToAnalyse, axes, ref lastKnownCoordinateValues, true);

                        double x = lastKnownCoordinateValues[0];
                        double y = lastKnownCoordinateValues[1];
                        double z = lastKnownCoordinateValues[2];
                        double b = lastKnownCoordinateValues[3];
                        double c = lastKnownCoordinateValues[4];
                        // X mirroring negates X, B and C; Y mirroring negates Y and B and turns C
                        // about 180 degrees; Z mirroring negates Z and B.
                        switch (Axis)
                        {
                            case MirrorAxis.XAxis:
                                x = -x;
                                c = -c;
                                b = -b;
                                break;
                            case MirrorAxis.YAxis:
                                y = -y;
                                // C above zero maps to 180 - C, otherwise to -180 - C: C=30 gives
                                // 150, C=-30 gives -150, and C=0 gives -180.
                                c = c > 0 ? (180.0d - c) : (-180.0d - c);
                                b = -b;
                                break;
                            case MirrorAxis.ZAxis:
                                z = -z;
                                b = -b;
                                break;
                        }

                        string lineToAnalyseUpd = lineToAnalyse;
                        // An axis is written only if it is known and its mirrored value differs by
                        // more than 0.001 from the unmirrored one, so X=0 stays untouched when
                        // mirrored.
                        if (!double.IsNaN(x) && Math.Abs(x - lastKnownCoordinateValues[0]) > 0.001)
                        {
                            // If the update call returns false, the axis is appended with three
                            // decimals in invariant culture, such as " X=-10.000".
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "X", false, x, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " X={0:F3}", x);
                            }
                        }

                        if (!double.IsNaN(y) && Math.Abs(y - lastKnownCoordinateValues[1]) > 0.001)
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "Y", false, y, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " Y={0:F3}", y);
                            }
                        }

                        if (!double.IsNaN(z) && Math.Abs(z - lastKnownCoordinateValues[2]) > 0.001)
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "Z", false, z, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " Z={0:F3}", z);
                            }
                        }

                        if (!double.IsNaN(b) && Math.Abs(b - lastKnownCoordinateValues[3]) > 0.001)
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "B", false, b, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " B={0:F3}", b);
                            }
                        }

                        if (!double.IsNaN(c) && Math.Abs(c - lastKnownCoordinateValues[4]) > 0.001)
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "C", false, c, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " C={0:F3}", c);
                            }
                        }

                        // The line is replaced once, after all five axes are applied. The running
                        // values keep the unmirrored numbers because the next line is read from
                        // its own unedited text.
                        Editor.Document.Replace(Editor.Document.Lines[iterLine], lineToAnalyseUpd);
                        lastKnownTranslatedCoordinateValues[0] = x;
                        lastKnownTranslatedCoordinateValues[1] = y;
                        lastKnownTranslatedCoordinateValues[2] = z;
                        lastKnownTranslatedCoordinateValues[3] = b;
                        lastKnownTranslatedCoordinateValues[4] = c;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            finally
            {
                Editor.Document.EndUpdate();
            }

            return;
        }

        /// <summary>
        /// Reads all axis words of the line. For each slot, it takes the line's value when the slot
        /// is NaN or forceUpdate is set, and an axis missing from the line never overwrites a slot.
        /// </summary>
        private void UpdateCoordinates(string line, string[] axes, ref double[] coordValues, bool forceUpdate)
        {
            ParserHelper.GetCoordinates(line, out string[] lineAxes, out double[] lineValues);

            for (int i = 0; i < axes.Length; i++)
            {
                // The non-short-circuit | evaluates both sides; the result equals that of ||.
                if (double.IsNaN(coordValues[i]) | forceUpdate)
                {
                    double axisValue = GetAxisValue(axes[i], lineAxes, lineValues);
                    if (!double.IsNaN(axisValue))
                    {
                        coordValues[i] = axisValue;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the value of the first name that matches axisName, ignoring case, or NaN when
        /// none matches; the loop length comes from the values array.
        /// </summary>
        private double GetAxisValue(string axisName, string[] allAxisNames, double[] allAxisValues)
        {
            for (int i = 0; i < allAxisValues.Length; i++)
            {
                if (string.Compare(allAxisNames[i], axisName, true) == 0)
                {
                    return allAxisValues[i];
                }
            }

            return double.NaN;
        }
        #endregion Internal Methods
    }
}
