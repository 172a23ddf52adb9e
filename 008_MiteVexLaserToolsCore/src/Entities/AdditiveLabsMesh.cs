/*
 * Builds an Eyeshot Mesh from two headerless comma-separated files: one row of x,y,z doubles per
 * vertex and one row of three vertex numbers per triangle. The vertex file is read first, then the
 * index file, and both arrays go to the Mesh constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Mesh = devDept.Eyeshot.Entities.Mesh;

namespace MiteVex.LaserTools.Core.Entities;

public class AdditiveLabsMesh
{
    /// <summary>
    /// The current Mesh
    /// </summary>
    public Mesh Mesh;

    public AdditiveLabsMesh(string vertexFile, string indexFile)
    {
        Mesh = new Mesh(ReadVerts(vertexFile), ReadIndices(indexFile));
    }

    private IndexTriangle[] ReadIndices(string path)
    {
        try
        {
            using var locStrm = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            var strrdr = new StreamReader(locStrm);
            string? line;
            var dataLines = new List<IndexTriangle>();
            while ((line = strrdr.ReadLine()) != null)
            {
                // The file numbers vertices from 1, so each value is reduced by one: the row
                // "1,2,3" becomes triangle (0,1,2).
                var Indices = line.Split(',').Select(t => int.Parse(t, CultureInfo.InvariantCulture) - 1).ToArray();
                // Fields after the third are ignored; a row with fewer than three fields throws.
                dataLines.Add(new IndexTriangle(Indices[0], Indices[1], Indices[2]));
            }
            return dataLines.ToArray();
        }
        catch
        {
            throw;
        }
    }

    private Point3D[] ReadVerts(string path)
    {
        try
        {
            using var locStrm = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            var strrdr = new StreamReader(locStrm);
            string? line;
            var dataLines = new List<Point3D>();
            while ((line = strrdr.ReadLine()) != null)
            {
                // Every line must hold at least three invariant-culture doubles. There is no
                // header skip, so a header line throws FormatException.
                var vals = line.Split(',').Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
                dataLines.Add(new Point3D(vals[0], vals[1], vals[2]));
            }
            return dataLines.ToArray();
        }
        catch
        {
            throw;
        }
    }
}
