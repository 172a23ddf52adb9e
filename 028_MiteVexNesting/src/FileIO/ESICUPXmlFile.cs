/*
 * Reads polygons from an XML file. The text is loaded, default namespace declarations are
 * stripped, and each "polygon" element goes to ParsePolygon, which chains its segment endpoints
 * into a Polygon2D that is not clockwise. Load keeps only polygons with at least minPointCount
 * vertices. It returns null if the file has no polygon elements or anything throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using devDept.Geometry;

namespace MiteVex.Nesting.FileIO
{
    public class ESICUPXmlFile
    {
        private ESICUPXmlFile()
        {
            Polygons = new List<Polygon2D>();
        }
        public List<Polygon2D> Polygons { get; private set; }

        public static ESICUPXmlFile Load(string path, int minPointCount)
        {
            ESICUPXmlFile file = new ESICUPXmlFile();
            try
            {
                string text = File.ReadAllText(path);
                // Removing the xmlns declarations leaves element names without a namespace, so the
                // plain-name Descendants lookups below can match them.
                Regex regex = new Regex(" xmlns=\".+\"");
                text = regex.Replace(text, string.Empty);
                XDocument document = XDocument.Parse(text);
                string xmlns = document.Root.GetDefaultNamespace().NamespaceName;
                var nodes = document.Descendants("polygon");
                if (nodes.FirstOrDefault() == null)
                    return null;
                foreach (var polyNode in nodes)
                {
                    Polygon2D poly = ParsePolygon(polyNode);
                    if (poly != null && poly.VertexCount >= minPointCount)
                        file.Polygons.Add(poly);
                }

                return file;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Segments are read as a chain: the first adds its start and end, and each later one adds
        /// only its end. Segments (0,0)-(1,0) and (1,0)-(1,1) give (0,0), (1,0), (1,1). Only the
        /// first "lines" element is used, and a missing or non-numeric coordinate in any segment
        /// discards the whole polygon.
        /// </summary>
        private static Polygon2D ParsePolygon(XElement polyNode)
        {
            try
            {
                var lines = polyNode.Descendants("lines").FirstOrDefault();
                if (lines == null)
                    return null;
                var segments = lines.Descendants("segment");
                List<Point2D> points = new List<Point2D>();
                foreach (var segment in segments)
                {
                    try
                    {
                        if (points.Count == 0)
                            points.Add(new Point2D(double.Parse(segment.Attribute("x0").Value, CultureInfo.InvariantCulture), double.Parse(segment.Attribute("y0").Value, CultureInfo.InvariantCulture)));
                        points.Add(new Point2D(double.Parse(segment.Attribute("x1").Value, CultureInfo.InvariantCulture), double.Parse(segment.Attribute("y1").Value, CultureInfo.InvariantCulture)));
                    }
                    catch
                    {
                        points = null;
                        break;
                    }
                }
                if (points != null)
                {

                    Polygon2D p = new Polygon2D(points);
                    // Clockwise input is reversed, so every polygon returned here has the opposite
                    // orientation.
                    if (p.IsOrientedClockwise())
                        p.Reverse();
                    return p;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
    }
} 
