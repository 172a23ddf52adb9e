/*
 * Reads comma-separated result files into arrays of per-row records, parsing every field as an
 * invariant-culture double after skipping the first line as a header. AdditiveLabsData maps six
 * columns to displacement, activity, von Mises stress and strain and returns the rows in reverse
 * file order. AdditiveLabsThermalData keeps only the first column as a temperature and keeps the
 * file order. Any field that cannot be parsed ends the read with an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kitware.VTK;

namespace MiteVex.LaserTools.Core.Entities;

public class AdditiveLabsData
{
    public double[] Displacement;
    public double VonMises;
    public double Strain;
    public bool Active;
    public static AdditiveLabsData[] ParseCSV(string path)
    {
        try
        {
            using var locStrm = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            var strrdr = new StreamReader(locStrm);
            var lineCount = 0;
            string? line;
            var dataLines = new List<AdditiveLabsData>();
            while ((line = strrdr.ReadLine()) != null)
            {
                lineCount++;
                // The first line is a header and is never parsed.
                if (lineCount == 1) continue;
                // Rows need at least six numeric fields. A shorter row throws
                // IndexOutOfRangeException, and a non-numeric field throws FormatException.
                var vals = line.Split(',').Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
                dataLines.Add(
                    new AdditiveLabsData()
                    {
                        Displacement = new[]
                        {
                        vals[0],
                        vals[1],
                        vals[2]
                    },
                        VonMises = vals[4],
                        Strain = vals[5],
                        Active = vals[3] > .01
                    });
            }
            // Rows come back last-line-first; a file with rows A,B,C returns C,B,A.
            dataLines.Reverse();
            return dataLines.ToArray();
        }
        catch
        {
            throw;
        }
    }
}

public class AdditiveLabsThermalData
{
    public double Temperature;
    public static AdditiveLabsThermalData[] ParseCSV(string path)
    {
        try
        {
            using var locStrm = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            var strrdr = new StreamReader(locStrm);
            var lineCount = 0;
            string? line;
            var dataLines = new List<AdditiveLabsThermalData>();
            while ((line = strrdr.ReadLine()) != null)
            {
                lineCount++;
                if (lineCount == 1) continue;
                // Only column 0 is used and any further fields are parsed but ignored, so every
                // field must still be numeric.
                var vals = line.Split(',').Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
                dataLines.Add(
                    new AdditiveLabsThermalData()
                    {
                        Temperature = vals[0]
                    });
            }
            return dataLines.ToArray();
        }
        catch
        {
            throw;
        }
    }
}
