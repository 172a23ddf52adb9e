// Stand-in for devDept Eyeshot's ReadASC: a work unit that reads an ASCII point file (one point a line, its first three numbers
// the coordinates, separated by spaces, tabs, commas or semicolons) into one point cloud.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class ReadASC : ReadFileAsync
    {
        public ReadASC(string fileName)
            : base(fileName)
        {
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var points = new List<Point3D>();
            foreach (string line in File.ReadLines(FileName))
            {
                string[] parts = line.Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 3) continue;
                if (double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double x)
                    && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double y)
                    && double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out double z))
                    points.Add(new Point3D(x, y, z));
            }
            Entities = new Entity[] { new PointCloud(points) };
        }
    }
}
