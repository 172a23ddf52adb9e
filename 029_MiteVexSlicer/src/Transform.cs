using System;

namespace MiteVex.Slicer
{
    /// <summary>
    /// Transform matrix for transforming meshes or planar parts
    /// </summary>
    [Serializable]
    public class Transform
    {


        /// <summary>
        /// Identity transform
        /// </summary>
        public Transform()
        {
            this.Root = new Vector(0, 0, 0);
            this.XAxis = new Vector(1, 0, 0);
            this.YAxis = new Vector(0, 1, 0);
            this.ZAxis = new Vector(0, 0, +1);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="other"></param>
        public Transform(Transform other)
        {
            this.Root = new Vector(other.Root);
            this.XAxis = new Vector(other.XAxis);
            this.YAxis = new Vector(other.YAxis);
            this.ZAxis = new Vector(other.ZAxis);
        }


        public Vector Root
        {
            get; set;
        }
        public Vector XAxis
        {
            get; set;
        }

        public Vector YAxis
        {
            get; set;
        }

        public Vector ZAxis
        {
            get; set;
        }

        #region Compare
        private static readonly double s_CompareTol = 0.0001;
        private static readonly double s_CompareTolSqu = s_CompareTol * s_CompareTol;
        /// <summary>
        /// Angle tolerance of 0.1 degree in radians. Axes count as parallel if the absolute dot
        /// product of their directions is at least its cosine.
        /// </summary>
        private static readonly double s_CompareAngleTol = 0.0017453292519943296;
        private static readonly double s_CompareAngleCos = Math.Cos(s_CompareAngleTol);
        /// <summary>
        /// Two transforms are equal when each axis pair is parallel or anti-parallel within the
        /// angle tolerance, has lengths within 0.0001 of each other, and the roots lie within
        /// 0.0001 of each other. Axis lengths are compared because they hold the scale.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == this)
                return true;
            if (this == null)
                return false;
            if (obj is Transform asTransform == false)
                return false;
            // compare axes directions
            if (!SameAxis(this.XAxis, asTransform.XAxis))
                return false;
            if (!SameAxis(this.YAxis, asTransform.YAxis))
                return false;
            if (!SameAxis(this.ZAxis, asTransform.ZAxis))
                return false;

            // compare root dist
            if (this.Root.SquareDistanceTo(asTransform.Root) > s_CompareTolSqu)
                return false;

            return true;
        }

        /// <summary>
        /// True if both axes are parallel or anti-parallel within the angle tolerance and their
        /// lengths differ by at most 0.0001.
        /// </summary>
        private static bool SameAxis(Vector a, Vector b)
        {
            double lenA = Math.Sqrt(a * a), lenB = Math.Sqrt(b * b);
            return lenA > 0 && Math.Abs(lenA - lenB) <= s_CompareTol && Math.Abs(a * b) >= s_CompareAngleCos * lenA * lenB;
        }
        #endregion
    }



}
