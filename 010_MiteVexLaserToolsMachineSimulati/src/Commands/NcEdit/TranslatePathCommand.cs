/*
 * Shifts the X, Y and Z coordinates of the selected toolpath lines in the NC editor by the
 * Translation vector. Apply recovers the modal X, Y, Z, B and C values by scanning back from the
 * selection start and sets any still unknown to zero. For each selected line with a move, it
 * merges that line's coordinates, adds the translation and rewrites each axis that moves by more
 * than 0.001. B and C are carried along unchanged, and all edits run inside one document update.
 */
using System;
using System.Globalization;
using System.Linq;

using devDept.Geometry;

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
    internal class TranslatePathCommand : ANcEditCommandBase
    {
        public TranslatePathCommand()
            : base(true, true, false, typeof(TranslatePathCommand).Name, typeof(TranslatePathCommand).FullName, typeof(TranslatePathCommand).Name, Resources.Resources.sCAMTranslateToolpath)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideTranslatePath),
            };

            // With a zero translation every difference is 0, so Apply writes nothing.
            Translation = new Vector3D();
        }

        #region Override Methods

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Translation of Nc-Elements
        /// </summary>
        public Vector3D Translation { get; set; }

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
            // A null translation leaves the document untouched and opens no update.
            if (Translation == null)
            {
                return;
            }

            try
            {
                // Opens one document update, which the finally block closes even when a step
                // throws.
                Editor.Document.BeginUpdate();

                var startIndex = LineIndexSelectedToolpathStart;
                var endIndex = LineIndexSelectedToolpathEnd;

                BuildMoveDictionary(startIndex - 1, endIndex - 1);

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

                // In case, the linear toolpath is the first one, assign so far unknown coordinate values to zero
                for (int i = 0; i < lastKnownCoordinateValues.Length; i++)
                {
                    // Axes still unknown start at zero, so a line with no X anywhere before it and
                    // Translation.X=5 gets X=5.000 written.
                    if (double.IsNaN(lastKnownCoordinateValues[i]))
                    {
                        lastKnownCoordinateValues[i] = 0;
                    }
                }

                double[] lastKnownTranslatedCoordinateValues = new double[lastKnownCoordinateValues.Length];
                Array.Copy(lastKnownCoordinateValues, 0, lastKnownTranslatedCoordinateValues, 0, lastKnownTranslatedCoordinateValues.Length);

                for (int iterLine = startIndex; iterLine <= endIndex; iterLine++)
                {
                    try
                    {
                        // Lines with no move are skipped and leave the running values as they are.
                        var move = GetMove(iterLine);
                        if (move == null)
                        {
                            continue;
                        }

                        string lineToAnalyse = Editor.Document.GetText(Editor.Document.Lines[iterLine]);
                        // Overwrites the running values with the axes on this line; absent axes
                        // keep their modal value and are translated too.
                        UpdateCoordinates(lineToAnalyse, axes, ref lastKnownCoordinateValues, true);

                        // With a running X of 10 and Translation (5, 0, 0), x becomes 15, while Y
                        // and Z equal their running values and are not written.
                        double x = lastKnownCoordinateValues[0] + Translation.X;
                        double y = lastKnownCoordinateValues[1] + Translation.Y;
                        double z = lastKnownCoordinateValues[2] + Translation.Z;
                        // B and C pass through unchanged, so their checks below never write.
                        double b = lastKnownCoordinateValues[3];
                        double c = lastKnownCoordinateValues[4];

                        string lineToAnalyseUpd = lineToAnalyse;
                        // A translation component of 0.001 or less leaves that axis untouched.
                        if ((Math.Abs(x - lastKnownCoordinateValues[0]) > 0.001))
                        {
                            // When the update call returns false, the axis is appended in
                            // invariant culture, such as " X=15.000".
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "X", false, x, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " X={0:F3}", x);
                            }
                        }

                        if ((Math.Abs(y - lastKnownCoordinateValues[1]) > 0.001))
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "Y", false, y, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " Y={0:F3}", y);
                            }
                        }

                        if ((Math.Abs(z - lastKnownCoordinateValues[2]) > 0.001))
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "Z", false, z, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " Z={0:F3}", z);
                            }
                        }

                        if ((Math.Abs(b - lastKnownCoordinateValues[3]) > 0.001))
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "B", false, b, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " B={0:F3}", b);
                            }
                        }

                        if ((Math.Abs(c - lastKnownCoordinateValues[4]) > 0.001))
                        {
                            if (!ParserHelper.UpdateCoordinate(lineToAnalyseUpd, "C", false, c, out lineToAnalyseUpd))
                            {
                                lineToAnalyseUpd += string.Format(CultureInfo.InvariantCulture, " C={0:F3}", c);
                            }
                        }

                        // The line is replaced once with all axes applied. The running values stay
                        // untranslated because the next line is read from its own unedited text.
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
        /// For each slot, takes the line's value when the slot is NaN or forceUpdate is set; an
        /// axis missing from the line never overwrites a slot.
        /// </summary>
        private void UpdateCoordinates(string line, string[] axes, ref double[] coordValues, bool forceUpdate)
        {
            ParserHelper.GetCoordinates(line, out string[] lineAxes, out double[] lineValues);

            for (int i = 0; i < axes.Length; i++)
            {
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
        /// none matches.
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
