using System;

namespace MiteVex.MathLib.Geometry.Surfaces
{
    /// <summary>
    /// This class models a hessian normal representation of a plane that has its origin at 0:=(0, 0, ..., 0).
    /// The orientation of the plane is specified by the normal and the distance from 0 along the normal gives
    /// the position of the plane in in the n-dimensional space.
    /// </summary>
    public class Plane<T> where T : class, IVector
    {
        /// <summary>
        /// Public constructor requiring the normal of this plane and its distance from the origin
        /// along its normal. Note that no dimensional check is possible; if the wrong amount of components
        /// are provided classes that rely on a plane will throw dimension mismatch exceptions.
        /// </summary>
        /// <param name="normal">A normal to this plane. Note that this will not be stored as given but rather
        /// as copied instance of that normal. Also note that the normal will not be normalized implicitly,
        /// which may lead to the root being away from the origin by some small error if not normalized explicitly.</param>
        /// <param name="d">The distance from the root of this coordinate system (0 in every dimension)</param>
        /// <exception cref="System.ArgumentNullException">normal if null</exception>
        public Plane(T normal, double d)
        {
            if (normal == null)
            {
                throw new System.ArgumentNullException();
            }
            // The Normal setter copies the vector and calls UpdateRoot before Distance is set, so
            // the root is first computed with distance 0. Setting Distance then recomputes it.
            Normal = normal;
            Distance = d;
            UpdateRoot();
        }

        /// <summary>
        /// Public constructor for planes given by a normal and a point lying on the plane. This constructor
        /// stores the normal as a copy and calculates the distance component of this plane using a dot product.
        /// </summary>
        /// <param name="normal">A normal to the plane (required to have the same dimension as the given point).</param>
        /// <param name="pointOnPlane">Any point lying on the plane (required to have the same dimension as the normal)</param>
        /// <exception cref="System.ArgumentNullException">normal if any of the parameters is null</exception>
        public Plane(T normal, T pointOnPlane)
        {
            if (normal == null || pointOnPlane == null)
            {
                throw new System.ArgumentNullException();
            }
            // The Normal setter runs UpdateRoot with m_Distance still 0. The root assigned on the
            // next line overwrites that result.
            Normal = normal;
            // Assigned to the field directly, so unlike the Root setter this does not copy
            // pointOnPlane.
            m_Root = pointOnPlane;
            UpdateDistance();
        }

        /// <summary>
        /// This property allows retrieval or setting of the root of this plane instance.
        /// Note that no validity checks are performed, hence this may cause the plane to be ill-defined,
        /// because the normal and root are no longer guaranteed to be orthogonal.
        /// </summary>
        public T Root
        {
            set
            {
                // The distance is recomputed from the new root, but the root itself is stored as
                // given, even if it does not lie along the normal.
                m_Root = (T)value.Copy();
                UpdateDistance();
            }
            get
            {
                return m_Root;
            }
        }
        /// <summary>
        /// This property allows to get or set the normal of this plane. Note that a copy of the given normal will 
        /// be stored, i.e. any modifications made to the vector given by this property, after assigning it a new
        /// value, will only affect the copy.
        /// </summary>
        public T Normal
        {
            get
            {
                return m_Normal;
            }
            set
            {
                m_Normal = (T)value.Copy();
                // Replacing the normal recomputes the root from the current distance, so the plane
                // keeps its distance but changes direction.
                UpdateRoot();
            }
        }

        /// <summary>
        /// This property allows to set (and get) the distance from the root of the coordinate system (which
        /// lies always at 0, 0, ..., 0) along the normal to this plane.
        /// </summary>
        public double Distance
        {
            get
            {
                return m_Distance;
            }
            set
            {
                m_Distance = value;
                UpdateRoot();
            }
        }
        /// <summary>
        /// This function normalizes the normal of this plane. Note that this function should be called explicitly
        /// after performing some modifications to the normal vector without using the indexer property.
        /// </summary>
        public void Normalize()
        {
            double length = m_Normal.Length();
            // A normal shorter than 1e-5 becomes zero. The distance is kept, so every point then
            // gets distance −d.
            if(length < 1e-5)
            {
                m_Normal = (T)m_Normal.ZeroInstance();
                return;
            }
            length = 1.0 / length;
            // The root is not updated here, so Root still reflects the normal before scaling.
            m_Normal.Scale(length);
            // The distance is scaled too, so the plane describes the same set of points. For
            // example, normal (0, 2) with d = 4 becomes (0, 1) with d = 2.
            m_Distance *= length;
        }

        /// <summary>
        /// This function inverts the direction of this plane's normal vector.
        /// </summary>
        /// <remarks>Note that normalize should be called explicitly before inverting the normal
        /// in case of non-normalized normal vectors.</remarks>
        public void InvertNormal()
        {
            m_Normal.Scale(-1.0);
            // Negating both the normal and the distance keeps the plane in place and only swaps
            // the positive and negative sides.
            m_Distance *= -1.0;
        }

        /// <summary>
        /// This method returns the distance of a vector v from this plane.
        /// </summary>
        /// <param name="v">The vector whose distance from this plane shall be computed.</param>
        /// <returns>The distance between this plane and the point v.</returns>
        public double GetDistanceTo(T v)
        {
            // Signed distance, positive on the normal side. It is true Euclidean distance only
            // when the normal has unit length.
            return v.DotProduct(m_Normal) - m_Distance;
        }

        /// <summary>
        /// This function returns the side on which the given vector v lies with regard to this
        /// plane.
        /// </summary>
        /// <param name="v">A vector which should have the same dimension as thos plane's normal. Otherwise
        /// this function will throw an exception.</param>
        /// <param name="tolerance">If the vector is seen as being within the tolerance distance from this
        /// plane, 0 (lying on) will be returned.</param>
        /// <returns>-1 if the given vector v is lying below or away from this plane's normal, otherwise 1.
        /// If the vector v lies within the plane's tolerance distance, 0 is returned.</returns>
        public int GetSide(T v, double tolerance)
        {
            if (v == null)
            {
                throw new ArgumentNullException();
            }
            if (v.Dimension != m_Normal.Dimension)
            {
                throw new ArgumentException("Dimension mismatch");
            }
            double distance = GetDistanceTo(v);
            // The check is strictly less than, so a tolerance of 0 never reports a point as on the
            // plane.
            if (Math.Abs(distance) < tolerance)
            {
                return 0;
            }
            return Math.Sign(distance);
        }

        /// <summary>
        /// This function returns the side of the given axis-aligned box.
        /// If the AABB lies on the plane within its tolerance, 0 is
        /// returned. 1 and -1 imply that the AABB lies completely on the positive
        /// or negative side of the plane.
        /// </summary>
        /// <param name="box">The axis-aligned bounding box whose side should be determined
        /// with regard to this plane.</param>
        /// <param name="tolerance">The plane's distance within which a box is seen as lying on the plane.</param>
        /// <returns>1 if the AABB lies on or to this plane's normal side; -1 if the normal is away from this plane,
        /// 0 if the AABB lies within this plane's tolerance distance(s), i.e. if it lies on the plane.</returns>
        public int GetSide(AABB<T> box, double tolerance)
        {
            if (box == null)
            {
                throw new ArgumentNullException();
            }
            if (box.Min.Dimension != m_Normal.Dimension)
            {
                throw new ArgumentException("Dimension mismatch");
            }
            int dimension = m_Normal.Dimension;
            // The box has 2^n corners, for example 8 in 3D. An int shift limits this to dimension
            // 30 or less.
            int numCornerPoints = 1 << dimension;
            T cornerPoint = (T)box.Min.Copy();
            // The Min corner sets the reference side. If it lies on the plane within tolerance,
            // the box counts as on the plane.
            int side = GetSide(cornerPoint, tolerance);
            if (side == 0)
            {
                return side; //early out, we know AABB lies directly on the plane within tolerance.
            }
            // Each bit of i picks the Max (1) or Min (0) value for one component. Every corner is
            // visited, including Min again.
            for (int i = 0; i < numCornerPoints; i++)
            {
                int bitMask = 1;
                for (int component = 0; component < dimension; component++)
                {
                    if ((i & bitMask) != 0)
                    {
                        cornerPoint[component] = box.Max[component];
                    }
                    else
                    {
                        cornerPoint[component] = box.Min[component];
                    }
                    bitMask <<= 1;
                }
                // As soon as a corner differs from the reference side, the box is either
                // straddling the plane or touching it within tolerance.
                if (GetSide(cornerPoint, tolerance) != side)
                {
                    return 0;
                }
            }
            //if we're here, all corners are on the same side than the first point
            return side;
        }
        #region private helper methods

        private void UpdateRoot()
        {
            m_Root = (T)Normal.Copy();
            // The root is normal · distance. This is the foot point from the origin only if the
            // normal has unit length.
            VectorOps.Scale(m_Root, m_Distance);
        }

        private void UpdateDistance()
        {
            // Computes d = n · root. For example, normal (0, 1) through (5, 3) gives d = 3.
            m_Distance = m_Normal.DotProduct(m_Root);
        }
        #endregion

        #region private fields
        private T m_Normal;
        private T m_Root;
        private double m_Distance;
        #endregion

    }

    /// <summary>
    /// This class implements a plane with 2D vectors.
    /// </summary>
    public class Plane2D : Plane<Vector2D>
    {
        public Plane2D(Vector2D normal, double d)
            : base(normal, d)
        {
        }

        public Plane2D(Vector2D normal, Vector2D pointOnPlane)
            : base(normal, pointOnPlane)
        {
        }
    }
}
