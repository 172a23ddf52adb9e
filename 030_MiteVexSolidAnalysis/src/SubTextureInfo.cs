/*
 * One texture tile: its bitmap, pixel position in the full image, and plane-space origin and
 * per-pixel step.
 */
using devDept.Geometry;
using System.Drawing;

namespace MiteVex.SolidAnalysis
{
    internal class SubTextureInfo
    {
        public Plane Plane;
        public Point2D Origin;

        public double StepSizeX;
        public double StepSizeY;

        public int TargetX;
        public int TargetY;

        public Bitmap Bitmap;
    }
}
