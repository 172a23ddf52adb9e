// Stand-in for devDept Eyeshot's BallPivoting: surface reconstruction of a point cloud into a mesh. Plain: reconstruction is
// not part of the stand-in, DoWork fails, so the features that need it report the failure.
using System;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Triangulation
{
    public class BallPivoting : WorkUnit
    {
        public BallPivoting(PointCloud cloud) { Cloud = cloud; }

        public BallPivoting(PointCloud cloud, double radius) : this(cloud) { Radius = radius; }

        public PointCloud Cloud { get; }

        public double Radius { get; }

        public Mesh Result { get; private set; }

        public override void DoWork(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            throw new NotSupportedException("Point cloud triangulation is not available in this build.");
        }
    }
}
