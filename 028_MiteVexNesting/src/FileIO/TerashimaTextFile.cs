/*
 * Reads polygons from a space-separated numeric text file. The first line must hold exactly one
 * number and the second exactly two, or Load returns null. Each remaining line with an odd token
 * count becomes one polygon whose vertices are the pairs after the first token, reversed if
 * clockwise. Parse errors inside a line are swallowed, while any other failure is rethrown wrapped
 * in a new Exception.
 */
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using devDept.Geometry;

namespace MiteVex.Nesting.FileIO
{
    public class TerashimaTextFile
    {
        private TerashimaTextFile()
        {
            Polygons = new List<Polygon2D>();
        }
       public List<Polygon2D> Polygons { get; private set; }

        public static TerashimaTextFile Load(string fullPath)
        {
            try
            {
                TerashimaTextFile file = new TerashimaTextFile();
                using (var fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (var sr = new StreamReader(fs))
                    {
                        // If the file is empty, ReadLine returns null and ToNumberTokens throws.
                        // The catch leaves tokens empty, so the count check returns null.
                        var tokens = new double[0];
                        try
                        {
                            tokens = ToNumberTokens(sr.ReadLine());
                        }
                        catch { }
                        if (tokens.Length != 1) return null;

                        try
                        {
                            tokens = ToNumberTokens(sr.ReadLine());
                        }
                        catch { }

                        if (tokens.Length != 2) return null;

                        while (!sr.EndOfStream)
                        {
                            try
                            {
                                // A line that fails to parse leaves tokens empty, so it adds no
                                // polygon.
                                tokens = ToNumberTokens(sr.ReadLine());
                            }
                            catch { tokens = new double[0]; }
                            // The leading token is skipped and not compared with the number of
                            // pairs. A line "3 0 0 4 0 0 3" has 7 tokens, so i takes 1, 3 and 5,
                            // giving (0,0), (4,0) and (0,3). Lines with an even count, including
                            // blank ones, are ignored.
                            if (tokens.Length % 2 == 1)
                            {
                                List<Point2D> polyPoints = new List<Point2D>();
                                for (int i = 1; i < tokens.Length - 1; i += 2)
                                {
                                    polyPoints.Add(new Point2D(tokens[i], tokens[i + 1]));
                                }
                                Polygon2D poly = new Polygon2D(polyPoints);
                                if (poly.IsOrientedClockwise())
                                    poly.Reverse();
                                file.Polygons.Add(poly);
                            }
                        }
                    }
                }
                return file;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to read Terashima text file.", ex);
            }
        }

        /// <summary>
        /// Splits only on the space character. A tab inside a line therefore makes a token fail to
        /// parse, and the caller rejects that whole line.
        /// </summary>
        private static double[] ToNumberTokens(string line)
        {
            try
            {
                var tokens = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var numbers = new double[tokens.Length];
                for (int i = 0; i < tokens.Length; ++i)
                {
                    // Parsing uses the invariant culture, so the decimal separator is always a
                    // point; a comma is not read as a group separator, so "1,5" is not a number.
                    if (double.TryParse(tokens[i], NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                        numbers[i] = value;
                    else
                        throw new FormatException("Token was not a number.");
                }
                return numbers;
            }
            catch
            {
                throw;
            }
        }
    }
}
