/*
 * Collects test polygons from folders of data files into a TestDataSet. Each readable ".txt" file
 * is loaded with TerashimaTextFile and each ".xml" file with ESICUPXmlFile. Its polygons are
 * stored as TestPolygon vertex lists in one TestData tagged with the file path.
 */
using MiteVex.Nesting.FileIO;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.Nesting.Tests
{
    [Serializable()]
    public class TestPolygon
    {
        public TestPolygon()
        {
            Vertices = new List<double[]>();
        }
        public TestPolygon(Polygon2D poly)
        {
            Vertices = poly.Points.Select(p => new double[] { p.X, p.Y }).ToList();
        }
       /// <summary>
       /// Each entry is an [X, Y] pair; the conversion to Polygon2D reads indices 0 and 1 only.
       /// </summary>
       public List<Double[]> Vertices { get; set; }


        public static implicit operator Polygon2D(TestPolygon tp)
        {
            return new Polygon2D(tp.Vertices.Select(v => new Point2D(v[0], v[1])).ToList());
        }
    }

    [Serializable()]
    public class TestData
    {
        public TestData()
        {
            Polygons = new List<TestPolygon>();
        }
        public string FileSource { get; set; }
        public List<TestPolygon> Polygons { get; set; }
    }
    [Serializable()]
    public class ErrorDataSet
    {
        public ErrorDataSet()
        {
            Errors = new List<ErrorData>();
        }
        public List<ErrorData> Errors { get; set; }
    }
    public class TestDataCompiler
    {
        public TestDataCompiler()
        {
            DataSet = new TestDataSet();
        }
       public TestDataSet DataSet {get;set;}
       public void AddTextFilesFromFolder(string folder, bool recursive)
        {
            var fls = Directory.EnumerateFiles(folder, "*.txt", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            foreach (var f in fls)
            {
                // A file that fails the header checks gives null and is skipped, but a read error
                // is rethrown by Load and stops the whole scan.
                var file = TerashimaTextFile.Load(f);
                if (file != null)
                {
                    TestData td= new TestData()
                    {
                        FileSource = f,
                        Polygons = file.Polygons.Select(p => new TestPolygon(p)).ToList()
                    };
                    DataSet.Add(td);
                }
                    
            }
        }
        public void AddXmlFilesFromFolder(string folder, bool recursive)
        {
            var fls = Directory.EnumerateFiles(folder, "*.xml", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            foreach (var f in fls)
            {
                // Polygons with fewer than 10 vertices are dropped, and a file that cannot be
                // parsed or has no polygon elements is skipped. A file whose polygons are all
                // dropped is still added, with an empty list.
                var file = ESICUPXmlFile.Load(f, 10);
                if (file != null)
                {
                    TestData td = new TestData()
                    {
                        FileSource = f,
                        Polygons = file.Polygons.Select(p => new TestPolygon(p)).ToList()
                    };
                    DataSet.Add(td);
                }
            }
        }

    }
}
