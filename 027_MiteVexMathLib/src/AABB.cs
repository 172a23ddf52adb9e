using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib {
    /// <summary>
    /// Axis-Aligned Bounding Box, described in rectangular coordinate system X-Y-Z.
    /// IVector is used so that AABB works in both 2D or 3D.
    /// </summary>
    public class AABB<T> where T : class, IVector {
        #region fields
        /// <summary>
        /// An AABB is empty exactly when m_Min is null; every method tests m_Min alone and assumes
        /// m_Max is null or set along with it.
        /// </summary>
        private T m_Min;
        private T m_Max;
        /// <summary>
        /// Lazily built cache of the 2^Dimension corners; any change to m_Min or m_Max must reset
        /// it to null so Corners rebuilds it.
        /// </summary>
        private T[] m_Corners;
        #endregion

        #region constructors
        /// <summary>
        /// Creates an empty AABB.
        /// </summary>
        public AABB() {
            m_Min = null;
            m_Max = null;
            m_Corners = null;
        }

        /// <summary>
        /// Creates an AABB from two known vectors. The resultant AABB is guaranteed not to be empty.
        /// </summary>
        /// <param name="a">vector 1 (cannot be null).</param>
        /// <param name="b">vector 2 (cannot be null).</param>
        public AABB(T a, T b) {
            if (a == null || b == null)
                throw new ArgumentNullException();
            if (a.Dimension != b.Dimension)
                throw new ArgumentException("Dimension mismatch");

            // Both bounds start as copies of a so the box never shares storage with the caller's
            // vectors.
            m_Min = (T)a.Copy();
            m_Max = (T)a.Copy();
            for (int i = 0; i < a.Dimension; i++) {
                // Each axis gets b's value on exactly one side: e.g. a=(1,5), b=(3,2) gives
                // Min=(1,2), Max=(3,5). On a tie Min takes b's equal value, which changes nothing.
                if (b[i] > a[i]) m_Max[i] = b[i];
                else m_Min[i] = b[i];
            }
            m_Corners = null;
        }

        /// <summary>
        /// Creates an AABB from a collection of known vectors. The input collection should contain at least one vector.
        /// </summary>
        /// <param name="points">points to be contained in the AABB (cannot be null).</param>
        /// <exception cref="System.ArgumentException">Input collection contains no vector.</exception>
        public AABB(IEnumerable<T> points) {
            if (points == null) throw new ArgumentNullException();

            // The first element seeds both bounds, so an enumeration with only one point yields a
            // box of zero size at that point.
            IEnumerator<T> iter = points.GetEnumerator();
            if (!iter.MoveNext())
                throw new ArgumentException("should contain at least one vector");
            m_Min = (T)iter.Current.Copy();
            m_Max = (T)iter.Current.Copy();

            while (iter.MoveNext())
                Add(iter.Current);

            m_Corners = null;
        }

        /// <summary>
        /// This copy constructor creates an AABB from 
        /// another AABB, which can also be empty.
        /// </summary>
        /// <param name="box">an AABB (cannot be null).</param>
        public AABB(AABB<T> box) {
            // Deep copies keep the new box independent, so growing either box leaves the other
            // unchanged.
            m_Min = box.m_Min == null ? null : (T)box.m_Min.Copy();
            m_Max = box.m_Max == null ? null : (T)box.m_Max.Copy();
            if (box.m_Corners != null) {
                m_Corners = new T[box.m_Corners.Length];
                for (int i = 0; i < m_Corners.Length; i++)
                    m_Corners[i] = (T)box.m_Corners[i].Copy();
            } else m_Corners = null;
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets the min vector. This provides close-form access，if you only want to know the range.
        /// </summary>
        /// <returns>Returns null if it is an empty box.</returns>
        public T Min {
            get { return m_Min; }
        }
        /// <summary>
        /// Gets the max vector. This provides close-form access，if you only want to know the range.
        /// </summary>
        /// <returns>Returns null if it is an empty box.</returns>
        public T Max {
            get { return m_Max; }
        }
        /// <summary>
        /// Gets the corners of the box. This is output as an open-form list for easy traversal.
        /// </summary>
        public T[] Corners {
            get {
                // Corners is built on first read and the same array is handed back afterwards, so
                // callers that write into its elements alter the cache. For an empty box
                // BuildCorners leaves it null and null is returned.
                if (m_Corners == null) BuildCorners();
                return m_Corners;
            }
        }
        /// <summary>
        /// Gets the center of the bounding box.
        /// </summary>
        public T Center {
            get {
                if (m_Min == null) return null;

                // Center = (Min + Max) / 2, e.g. Min=(0,2), Max=(4,6) gives (2,4). A fresh copy is
                // returned, so the caller may change it.
                T res = (T)m_Min.Copy();
                res.Add(m_Max);
                res.Scale(0.5);
                return res;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Expands or shrinks the box by a fixed distance.
        /// </summary>
        /// <param name="expansion">positive value expands, negative value shrinks.</param>
        public void Expand(double expansion) {
            // Expanding an empty box does nothing. A negative value larger than half the extent
            // leaves Min above Max on that axis; this is not checked.
            if (m_Min != null) {
                for (int i = 0; i < m_Min.Dimension; i++) {
                    m_Min[i] -= expansion;
                    m_Max[i] += expansion;
                }
            }
            m_Corners = null;
        }

        /// <summary>
        /// Adds a new vector into the current box.
        /// </summary>
        /// <param name="v">the vector to be contained in the box. (cannot be null)</param>
        public void Add(T v) {
            if (v == null) throw new ArgumentNullException();

            if (m_Min != null) {
                if (v.Dimension != m_Min.Dimension) {
                    throw new ArgumentException("Dimension mismatch");
                }
                bool upd = false;
                for (int i = 0; i < m_Min.Dimension; i++) {
                    // Only one side can move per axis, since a value below Min cannot also be
                    // above Max while Min <= Max holds.
                    if (v[i] < m_Min[i]) { m_Min[i] = v[i]; upd = true; }
                    else if (v[i] > m_Max[i]) { m_Max[i] = v[i]; upd = true; }
                }
                // The cached corners are dropped only when a bound actually moved, so a point
                // already inside keeps the cache.
                if (upd) m_Corners = null;
            } else {
                // The first point added to an empty box becomes both bounds, which are copies so
                // the caller's vector stays separate.
                m_Min = (T)v.Copy();
                m_Max = (T)v.Copy();
            }
        }
        /// <summary>
        /// Adds multiple new vectors into the current box.
        /// </summary>
        /// <param name="vectors">the vectors to be contained in the box. (cannot be null)</param>
        public void Add(IEnumerable<T> vectors) {
            // Each vector is checked on its own, so a null or mismatched one throws after the
            // earlier ones are already added.
            foreach (T v in vectors) {
                Add(v);
            }
        }

        /// <summary>
        /// Tests if a specific point is contained in this box.
        /// </summary>
        /// <param name="v">a certain point in the space.</param>
        /// <returns>return true if v is contained in this box</returns>
        public bool Contains(T v) {
            // An empty box contains nothing, and this is returned before v is checked, so a null v
            // gives false here instead of throwing.
            if (m_Min == null) return false;
            if (v == null) throw new ArgumentNullException();
            if (v.Dimension != m_Min.Dimension)
                throw new ArgumentException("Dimension mismatch");

            for (int i = 0; i < v.Dimension; i++) {
                // Bounds are inclusive, so points lying on a face count as contained.
                if (v[i] < m_Min[i] || v[i] > m_Max[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Tests if the bounding box intersects with a specific line segment.
        /// </summary>
        /// <param name="l">a line segment in the space.</param>
        /// <returns>
        /// Returns a list of 2 double values representing the min and max parameters 
        /// of the intersection portion of the line segment within (and including) the bounding box; 
        /// returns null if no intersection exists.
        /// </returns>
        /// <remarks>
        /// This is an optimized algorithm to perform line box intersection.
        /// </remarks>
        public List<double> IntersectWithLine(Line<T> l) {
            if (this.m_Min == null) return null;


            // Slab method: each axis limits the parameter t to an interval, and the running
            // intersection runs from rightBound (largest entry) to leftBound (smallest exit).
            double invDir, tmin, tmax;
            double rightBound = double.NegativeInfinity;
            double leftBound = double.PositiveInfinity;
            // testing each dimension
            for (int i = 0; i < l.Dir.Dimension; i++) {
                // diving by 0 is ok
                invDir = 1 / l.Dir[i];
                // With a zero direction component invDir is +/- infinity, so tmin and tmax become
                // +/- infinity when the root lies strictly between the slab faces, and the axis
                // adds no limit. When the root sits exactly on a face, 0 * infinity gives NaN, and
                // NaN never wins Math.Max or Math.Min against a number.
                tmin = (this.Min[i] - l.Root[i]) * invDir;
                tmax = (this.Max[i] - l.Root[i]) * invDir;

                // A negative direction component swaps entry and exit, so the smaller of tmin and
                // tmax is always taken as the entry.
                if (tmin < tmax) {
                    rightBound = Math.Max(tmin, rightBound);
                    leftBound = Math.Min(tmax, leftBound);
                } else {
                    rightBound = Math.Max(tmax, rightBound);
                    leftBound = Math.Min(tmin, leftBound);
                }
            }
            // Besides an empty slab overlap, the hit must also overlap [MinParam, MaxParam]; the
            // returned range is clipped to it. E.g. slab range [-1, 3] on a segment [0, 1] returns
            // [0, 1].
            if (rightBound > leftBound ||
                leftBound < l.MinParam || rightBound > l.MaxParam)
                return null; // no intersection exists
            else return new List<double>() { 
                Math.Max(rightBound, l.MinParam), 
                Math.Min(leftBound, l.MaxParam) 
            };
        }
        #endregion

        #region static utility methods
        /// <summary>
        /// Returns a smallest AABB that contains the target AABBs.
        /// </summary>
        /// <param name="boxA">one of the target AABBs.</param>
        /// <param name="boxB">one of the target AABBs.</param>
        /// <returns>
        /// The resultant AABB - it is guaranteed that this is not null.
        /// It is also guaranteed that this is not the same object as 
        /// any of the inputs.
        /// </returns>
        public static AABB<T> Combine(AABB<T> boxA, AABB<T> boxB) {
            if (boxA == null || boxB == null) throw new ArgumentNullException();

            // An empty box adds nothing, so a copy of the other box is returned, which keeps the
            // result a new object.
            if (boxA.m_Min == null && boxB.m_Min == null) return new AABB<T>();
            else if (boxA.m_Min == null) return new AABB<T>(boxB);
            else if (boxB.m_Min == null) return new AABB<T>(boxA);

            if (boxA.Min.Dimension != boxB.Min.Dimension)
                throw new ArgumentException("Dimension mismatch");

            // Working on a copy leaves both inputs unmodified.
            AABB<T> res = new AABB<T>(boxA); // create a copy of boxA
            bool upd = false;
            for (int i = 0; i < res.m_Min.Dimension; i++) {
                if (res.m_Min[i] > boxB.m_Min[i]) {
                    res.m_Min[i] = boxB.m_Min[i];
                    upd = true;
                }
                if (res.m_Max[i] < boxB.m_Max[i]) {
                    res.m_Max[i] = boxB.m_Max[i];
                    upd = true;
                }
            }
            if (upd) res.m_Corners = null;

            return res; // an updated copy of boxA
        }

        /// <summary>
        /// Returns the intersection of the target AABBs.
        /// </summary>
        /// <param name="boxA">one of the target AABBs.</param>
        /// <param name="boxB">one of the target AABBs.</param>
        /// <returns>
        /// The resultant AABB or null if there is nothing common. 
        /// It is also guaranteed that this is not the same object as 
        /// any of the inputs.
        /// </returns>
        public static AABB<T> Intersect(AABB<T> boxA, AABB<T> boxB) {
            if (boxA == null || boxB == null) throw new ArgumentNullException();

            if (boxA.m_Min == null || boxB.m_Min == null) return null;

            if (boxA.Min.Dimension != boxB.Min.Dimension)
                throw new ArgumentException("Dimension mismatch");

            AABB<T> res = new AABB<T>(boxA); // create a copy of boxA
            bool upd = false;
            for (int i = 0; i < res.m_Min.Dimension; i++) {
                // Disjoint on any single axis means no overlap at all. Touching faces still count,
                // which gives a box of zero thickness.
                if (res.m_Min[i] > boxB.m_Max[i] || res.m_Max[i] < boxB.m_Min[i])
                    return null;

                // Each bound is tightened toward boxB, so the result is the larger Min and the
                // smaller Max per axis.
                if (res.m_Min[i] < boxB.m_Min[i]) {
                    res.m_Min[i] = boxB.m_Min[i];
                    upd = true;
                }
                if (res.m_Max[i] > boxB.m_Max[i]) {
                    res.m_Max[i] = boxB.m_Max[i];
                    upd = true;
                }
            }
            if (upd) res.m_Corners = null;

            return res; // an updated copy of boxA
        }
        #endregion

        void BuildCorners() {
            if (m_Min == null) return;

            // A box of dimension d has 2^d corners, e.g. 4 in 2D and 8 in 3D.
            int cornerCount = 1 << m_Min.Dimension;
            m_Corners = new T[cornerCount];

            for (int i = 0; i < cornerCount; i++) {
                m_Corners[i] = (T)m_Min.Copy();
                // Bit dim of i picks Max (1) or Min (0) on that axis; in 2D, i=0..3 gives
                // (min,min), (max,min), (min,max), (max,max).
                for (int dim = 0; dim < m_Min.Dimension; dim++) {
                    // i &2^dim != 0
                    if ((i & 1 << dim) != 0)
                        m_Corners[i][dim] = m_Max[dim];
                }
            }
        }
    }

    /// <summary>
    /// An AABB defined in 2D space.
    /// </summary>
    public class AABB2D : AABB<Vector2D> {
        #region constructors
        public AABB2D(Vector2D a, Vector2D b) : base(a, b) { }
        public AABB2D(IEnumerable<Vector2D> points) : base(points) { }
        public AABB2D(AABB2D box) : base(box) { }
        public AABB2D(AABB<Vector2D> box) : base(box) { }
        #endregion
    }

    /// <summary>
    /// An AABB defined in 3D space.
    /// </summary>
    public class AABB3D : AABB<Vector3D> {
        #region constructors
        public AABB3D(Vector3D a, Vector3D b) : base(a, b) { }
        public AABB3D(IEnumerable<Vector3D> points) : base(points) { }
        public AABB3D(AABB3D box) : base(box) { }
        public AABB3D(AABB<Vector3D> box) : base(box) { }
        #endregion
    }
}
