/*
 * Describes a scan: start and end points, the scanner frame, the feed rate and the sampling
 * values, with defaults and a copy constructor.
 */
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.ProfileScanner
{
    public class ScanSettings
    {
        public devDept.Geometry.Point3D Start;
        public devDept.Geometry.Point3D End;
        public Frame ScannerFrame;
        public double FeedRate;
        public int ScanRate;
        public int SubSampling;
        public int SampleStep;

        /// <summary>
        /// The defaults describe a 100-unit move along Y, with a scanner frame whose X and Y axes
        /// point along negative X and negative Y.
        /// </summary>
        public ScanSettings()
        {
            this.Start = new devDept.Geometry.Point3D();
            this.End = new devDept.Geometry.Point3D(0, 100, 0);
            this.ScannerFrame = new Frame(new devDept.Geometry.Point3D(), new devDept.Geometry.Vector3D(-1, 0, 0), new devDept.Geometry.Vector3D(0, -1, 0));
            this.FeedRate = 3000;
            this.ScanRate = 100;
            this.SampleStep = 1;
            this.SubSampling = 1;
        }

        /// <summary>
        /// Clones Start and End and takes the frame from its Copy method, so the copy does not
        /// share its points with other.
        /// </summary>
        public ScanSettings(ScanSettings other)
        {
            this.Start = (devDept.Geometry.Point3D)other.Start.Clone();
            this.End = (devDept.Geometry.Point3D)other.End.Clone();
            this.ScannerFrame = other.ScannerFrame.Copy();
            this.FeedRate = other.FeedRate;
            this.ScanRate = other.ScanRate;
            this.SampleStep = other.SampleStep;
            this.SubSampling = other.SubSampling;
        }
    }
}
