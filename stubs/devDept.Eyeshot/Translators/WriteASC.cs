// Stand-in for devDept Eyeshot's WriteASC: a work unit that writes a point cloud to an ASCII point file, one point a line
// (x, y, z, then r, g, b for a coloured cloud), the values separated by the given character.
using System.ComponentModel;
using System.Globalization;
using System.IO;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public class WriteASC : WriteFileAsync
    {
        public FastPointCloud PointCloud { get; }
        public string FileName { get; }
        public char Separator { get; }

        public WriteASC(FastPointCloud pointCloud, string fileName, char separator)
        {
            PointCloud = pointCloud;
            FileName = fileName;
            Separator = separator;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            float[] p = PointCloud.PointArray;
            byte[] c = PointCloud.ColorArray != null && PointCloud.ColorArray.Length >= p.Length ? PointCloud.ColorArray : null;
            string s = Separator.ToString();
            using (var writer = new StreamWriter(FileName))
            {
                for (int k = 0; k + 2 < p.Length; k += 3)
                {
                    string line = p[k].ToString(CultureInfo.InvariantCulture) + s + p[k + 1].ToString(CultureInfo.InvariantCulture) + s + p[k + 2].ToString(CultureInfo.InvariantCulture);
                    if (c != null)
                        line += s + c[k] + s + c[k + 1] + s + c[k + 2];
                    writer.WriteLine(line);
                }
            }
        }
    }
}
