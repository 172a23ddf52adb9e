/*
 * Holds one scanned profile as points in the scanner frame, with optional per-point luminance, and
 * maps those points into global coordinates.
 */
using MiteVex.LaserTools.Core.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.ProfileScanner
{
    public class ProfileData
    {
        public devDept.Geometry.Point3D[] Points;//scanner frame coordinates
        public int[] Luminance;//luninanace values (can be null)
        public bool Empty;

        public ProfileData(devDept.Geometry.Point3D[] data)
        {
            this.Points = data;
            this.Luminance = null;
        }

        public ProfileData(devDept.Geometry.Point3D[] data, int[] luminance)
        {
            this.Points = data;
            this.Luminance = luminance;
        }

        /// <summary>
        /// Places each point at root plus its X times the frame's X axis plus its Z times the
        /// frame's Z axis, so the point's Y is not used. Null points are skipped, so the list can
        /// be shorter than Points, and an Empty profile returns null rather than an empty list.
        /// </summary>
        public List<devDept.Geometry.Point3D> GetGlobalPoints(devDept.Geometry.Point3D root, Frame scannerOrientation)
        {//takes points from scanner frame and transforms them into global frame
            if(this.Empty)
            {
                return null;
            }
            List<devDept.Geometry.Point3D> points = new List<devDept.Geometry.Point3D>();
            for(int i = 0; i < this.Points.Length; ++i)
            {
                if (this.Points[i] == null)
                { 
                    continue;
                }
                points.Add(root + this.Points[i].X * scannerOrientation.X + this.Points[i].Z * scannerOrientation.Z);
            }
            return points;
        }
    }

}
