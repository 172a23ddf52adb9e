using System;

namespace MiteVex.MathLib
{
    /// <summary>Representation of a right-handed coordinate frame.</summary>
    public class Frame3D
    {
        #region Constructors        
        /// <summary>Initializes a new instance of the Frame3D class, representing the identity frame.</summary>
        public Frame3D()
        {
            Root = new Vector3D(0, 0, 0);
            XAxis = new Vector3D(1, 0, 0);
            YAxis = new Vector3D(0, 1, 0);
            ZAxis = new Vector3D(0, 0, 1);
            // The identity frame has a positive triple product and so is flagged with the true
            // value, which this class uses for that orientation.
            LeftHanded = true;
            Transform = Matrix4.TransformFrom3DFrame(this);
        }

        /// <summary>Initializes a new instance of the Frame3D class from a root position vector and a z-axis.</summary>
        /// <param name="root">The 3-dimensional root vector of the new frame.</param>
        /// <param name="zAxis">The z-axis vector of the new frame. This method computes x- and y-axis as orthonormal vectors to the z-axis.</param>
        public Frame3D(Vector3D root, Vector3D zAxis)
        {
            Root = new Vector3D(root);
            // The z-axis is normalised before the other axes are derived from it.
            ZAxis = zAxis.NormalizedCopy();
            BuildOrthogonalFrameFromZAxis();
            LeftHanded = true;
            Transform = Matrix4.TransformFrom3DFrame(this);
        }

        /// <summary>Initializes a new instance of the Frame3D class from a root position vector and x- and y-axes and computes
        /// the z-axis as a cross product, assuming a left-handed frame.</summary>
        /// <param name="root">The 3-dimensional root vector of the new frame.</param>
        /// <param name="xAxis">The x-axis vector of the new frame.</param>
        /// <param name="yAxis">The y-axis vector of the new frame.</param>
        /// <remarks>Note that the x- and y-axis must be orthogonal. If they are not quite orthogonal, the y-axis
        /// will be altered so that it is orthogonal to x-axis.</remarks>
        public Frame3D(Vector3D root, Vector3D xAxis, Vector3D yAxis)
        {
            Root = new Vector3D(root);
            XAxis = xAxis.NormalizedCopy();
            // Gram-Schmidt step: y minus its projection on the unit x-axis, computed as x scaled
            // by the negative dot product and then y added.
            YAxis = new Vector3D(XAxis);
            double dotProduct = XAxis.DotProduct(yAxis);
            YAxis.Scale(-dotProduct);
            // The cast selects the IVector overload of Add.
            YAxis.Add((IVector)yAxis);           // now YAxis is orthogonal to xAxis
            // A y-axis parallel to x leaves a zero remainder here, which the normalise step of
            // VectorOps would leave at zero.
            YAxis.Normalize();
            // X cross Y always gives a positive triple product, so the flag is set to true
            // unconditionally.
            ZAxis = XAxis.Cross(YAxis);    // assume left hand orientation
            ZAxis.Normalize();
            LeftHanded = true;
            Transform = Matrix4.TransformFrom3DFrame(this);
        }

        /// <summary>Initializes a new instance of the Frame3D class from a root position vector and x-, y- and z-axes.</summary>
        /// <param name="root">The 3-dimensional root vector of the new frame.</param>
        /// <param name="xAxis">The x-axis vector of the new frame.</param>
        /// <param name="yAxis">The y-axis vector of the new frame.</param>
        /// <param name="zAxis">The z-axis vector of the new frame.</param>
        /// <remarks>The given x-, y- and z-axes are not checked for orthogonality. 
        /// They are directly assigned to the frame object.</remarks>
        public Frame3D(Vector3D root, Vector3D xAxis, Vector3D yAxis, Vector3D zAxis)
        {
            Root = new Vector3D(root);
            XAxis = new Vector3D(xAxis);
            YAxis = new Vector3D(yAxis);
            ZAxis = new Vector3D(zAxis);
            // The sign of the triple product sets the handedness flag; zero, as for coplanar axes,
            // counts as true.
            if (xAxis.Cross(yAxis).DotProduct(ZAxis) < 0)
                LeftHanded = false;
            else
                LeftHanded = true;
            Transform = Matrix4.TransformFrom3DFrame(this);
        }

        /// <summary>Initializes a new instance of the Frame3D class from a given frame.</summary>
        /// <param name="frame">Another 3-dimensional frame.</param>
        public Frame3D(Frame3D frame)
        {
            Root = new Vector3D(frame.Root);
            ZAxis = new Vector3D(frame.ZAxis);
            YAxis = new Vector3D(frame.YAxis);
            XAxis = new Vector3D(frame.XAxis);
            LeftHanded = frame.LeftHanded;
            // The transform is rebuilt from the copied axes, so it does not share storage with the
            // source frame.
            Transform = Matrix4.TransformFrom3DFrame(this.Root, this.XAxis, this.YAxis, this.ZAxis);
        }

        /// <summary>Initializes a new instance of the Frame3D class from a 16-array-represented transformation matrix.</summary>
        /// <param name="transformValues">The unrolled (16-element) array representation of the 4-by-4 transformation matrix of the new frame.</param>
        public Frame3D(double[] transformValues)
            : this(new Matrix4(transformValues))
        { }

        /// <summary>Initializes a new instance of the Frame3D class from a given transformation matrix.</summary>
        /// <param name="transform">The transformation matrix of the new frame.</param>
        public Frame3D(Matrix4 transform)
        {
            // The matrix data is copied into a new matrix so the source matrix can change without
            // affecting this frame.
            Transform = new Matrix4(transform.Data);

            // Root is the image of the origin; the axes are the images of the unit vectors, so
            // they keep any scale held in the matrix.
            Root = Transform.TransformPoint(new Vector3D());
            XAxis = Transform.TransformVector(new Vector3D(1, 0, 0));
            YAxis = Transform.TransformVector(new Vector3D(0, 1, 0));
            ZAxis = Transform.TransformVector(new Vector3D(0, 0, 1));
            // The same triple-product test as the four-axis constructor sets the handedness flag.
            if (XAxis.Cross(YAxis).DotProduct(ZAxis) < 0)
                LeftHanded = false;
            else
                LeftHanded = true;
        }
        #endregion
        
        /// <summary>Gets the frame x-axis vector.</summary>
        public Vector3D XAxis { get; protected set; }

        /// <summary>Gets the frame y-axis vector.</summary>
        public Vector3D YAxis { get; protected set; }

        /// <summary>Gets the frame z-axis vector.</summary>
        public Vector3D ZAxis { get; protected set; }

        /// <summary>Gets the frame origin (root) vector.</summary>
        public Vector3D Root { get; protected set; }

        /// <summary>Gets the 4-by-4 linear transformation matrix from this frame to the global frame.</summary>
        public Matrix4 Transform { get; protected set; }

        /// <summary>Gets whether the current frame is left-handed i.e. follows the right-hand-rule for rotations.</summary>
        public bool LeftHanded { get; private set; }

        /// <summary>Returns a copy of a given point in global coordinates, as set up within the xy-plane of this frame.</summary>
        public Vector2D ToLocalPointXY(Vector3D global)
        {
            // The 2D plane projections drop the third local coordinate; they are exact local
            // values only for orthonormal axes.
            Vector3D posInFrame = global - Root;
            return new Vector2D(XAxis.DotProduct(posInFrame), YAxis.DotProduct(posInFrame));
        }

        /// <summary>Returns a copy of a given point in global coordinates, as set up within the xz-plane of this frame.</summary>
        public Vector2D ToLocalPointXZ(Vector3D global)
        {
            Vector3D posInFrame = global - Root;
            return new Vector2D(XAxis.DotProduct(posInFrame), ZAxis.DotProduct(posInFrame));
        }

        /// <summary>Returns a copy of a given point in global coordinates, as set up within the yz-plane of this frame.</summary>
        public Vector2D ToLocalPointYZ(Vector3D global)
        {
            Vector3D posInFrame = global - Root;
            return new Vector2D(YAxis.DotProduct(posInFrame), ZAxis.DotProduct(posInFrame));
        }

        /// <summary>Returns a copy of a given point in global coordinates as set up within this frame.</summary>
        public Vector3D ToLocalPoint(Vector3D global)
        {
            Vector3D posInFrame = global - Root;
            return new Vector3D(XAxis.DotProduct(posInFrame), YAxis.DotProduct(posInFrame), ZAxis.DotProduct(posInFrame));
        }

        /// <summary>Returns a copy of a given point in global coordinates as set up within this frame.</summary>
        public Vector3D ToLocalPoint(double globalX, double globalY, double globalZ)
        {
            Vector3D posInFrame = new Vector3D(globalX - Root.X, globalY - Root.Y, globalZ - Root.Z);
            return new Vector3D(XAxis.DotProduct(posInFrame), YAxis.DotProduct(posInFrame), ZAxis.DotProduct(posInFrame));
        }

        /// <summary>Returns a copy of a given point in this frame as global coordinates.</summary>
        public Vector3D ToGlobalPoint(Vector3D local)
        {
            // Global point is root plus the local coordinates weighting the axes, the inverse of
            // ToLocalPoint for orthonormal axes.
            return new Vector3D(Root.X + local.X * XAxis.X + local.Y * YAxis.X + local.Z * ZAxis.X,
                                        Root.Y + local.X * XAxis.Y + local.Y * YAxis.Y + local.Z * ZAxis.Y,
                                        Root.Z + local.X * XAxis.Z + local.Y * YAxis.Z + local.Z * ZAxis.Z);
        }

        /// <summary>Returns a copy of a given point in this frame as global coordinates.</summary>
        public Vector3D ToGlobalPoint(double localX, double localY, double localZ)
        {
            return new Vector3D(Root.X + localX * XAxis.X + localY * YAxis.X + localZ * ZAxis.X,
                                        Root.Y + localX * XAxis.Y + localY * YAxis.Y + localZ * ZAxis.Y,
                                        Root.Z + localX * XAxis.Z + localY * YAxis.Z + localZ * ZAxis.Z);
        }

        /// <summary>Returns a copy of a given vector in global coordinates as set up within the xy-plane of this frame.</summary>
        public Vector2D ToLocalVectorXY(Vector3D global)
        {
            return new Vector2D(XAxis.DotProduct(global), YAxis.DotProduct(global));
        }

        /// <summary>Returns a copy of a given vector in global coordinates as set up within the xz-plane of this frame.</summary>
        public Vector2D ToLocalVectorXZ(Vector3D global)
        {
            return new Vector2D(XAxis.DotProduct(global), ZAxis.DotProduct(global));
        }

        /// <summary>Returns a copy of a given vector in global coordinates as set up within the yz-plane of this frame.</summary>
        public Vector2D ToLocalVectorYZ(Vector3D global)
        {
            return new Vector2D(YAxis.DotProduct(global), ZAxis.DotProduct(global));
        }

        /// <summary>Returns a copy of a given vector in global coordinates as set up within this frame.</summary>
        public Vector3D ToLocalVector(Vector3D global)
        {
            return new Vector3D(XAxis.DotProduct(global), YAxis.DotProduct(global), ZAxis.DotProduct(global));
        }

        /// <summary>Returns a copy of a given vector in global coordinates as set up within this frame.</summary>
        public Vector3D ToLocalVector(double globalX, double globalY, double globalZ)
        {
            // Each local component is the dot product of one axis with the global vector, written
            // out to avoid allocating a vector.
            return new Vector3D(XAxis.X * globalX + XAxis.Y * globalY + XAxis.Z * globalZ,
                                           YAxis.X * globalX + YAxis.Y * globalY + YAxis.Z * globalZ,
                                           ZAxis.X * globalX + ZAxis.Y * globalY + ZAxis.Z * globalZ);
        }

        /// <summary>Returns a copy of a given vector in this frame as global coordinates.</summary>
        public Vector3D ToGlobalVector(Vector3D local)
        {
            return new Vector3D(local.X * XAxis.X + local.Y * YAxis.X + local.Z * ZAxis.X,
                                        local.X * XAxis.Y + local.Y * YAxis.Y + local.Z * ZAxis.Y,
                                        local.X * XAxis.Z + local.Y * YAxis.Z + local.Z * ZAxis.Z);
        }

        /// <summary>Returns a copy of a given vector in this frame as global coordinates.</summary>
        public Vector3D ToGlobalVector(double localX, double localY, double localZ)
        {
            return new Vector3D(localX * XAxis.X + localY * YAxis.X + localZ * ZAxis.X,
                                        localX * XAxis.Y + localY * YAxis.Y + localZ * ZAxis.Y,
                                        localX * XAxis.Z + localY * YAxis.Z + localZ * ZAxis.Z);
        }

        /// <summary>Returns a copy of a given two-dimensional row vector as a three-dimensional global vector, 
        /// with the two-dimensional vector projected into the xy-plane of this frame.
        /// The Z component of the given vector is zero.</summary>
        public Vector3D ToGlobalPoint(Vector2D local)
        {
            // The local point lies in the frame's xy-plane, so only the x- and y-axes contribute.
            return new Vector3D(Root.X + local.X * XAxis.X + local.Y * YAxis.X,
                                        Root.Y + local.X * XAxis.Y + local.Y * YAxis.Y,
                                        Root.Z + local.X * XAxis.Z + local.Y * YAxis.Z);
        }

        /// <summary>Returns a copy of a given two-dimensional row vector as a three-dimensional global vector, 
        /// with the two-dimensional vector projected into the xy-plane of this frame.
        /// The Z component of the given vector is zero.</summary>
        public Vector3D ToGlobalPoint(double localX, double localY)
        {
            return new Vector3D(Root.X + localX * XAxis.X + localY * YAxis.X,
                                        Root.Y + localX * XAxis.Y + localY * YAxis.Y,
                                        Root.Z + localX * XAxis.Z + localY * YAxis.Z);
        }

        /// <summary>Returns a copy of a given two-dimensional row vector as a three-dimensional global vector, 
        /// with the two-dimensional vector projected into the xy-plane of this frame.
        /// The Z component of the given vector is zero.</summary>
        public Vector3D ToGlobalVector(Vector2D local)
        {
            return new Vector3D(local.X * XAxis.X + local.Y * YAxis.X,
                                        local.X * XAxis.Y + local.Y * YAxis.Y,
                                        local.X * XAxis.Z + local.Y * YAxis.Z);
        }

        /// <summary>Returns a copy of a given two-dimensional row vector as a three-dimensional global vector, 
        /// with the two-dimensional vector projected into the xy-plane of this frame.
        /// The Z component of the given vector is zero.</summary>
        public Vector3D ToGlobalVector(double localX, double localY)
        {
            return new Vector3D(localX * XAxis.X + localY * YAxis.X,
                                        localX * XAxis.Y + localY * YAxis.Y,
                                        localX * XAxis.Z + localY * YAxis.Z);
        }

        /// <summary>Returns a copy of an array of two-dimensional row vectors, all transformed from this frame to global, 
        /// and all projected into the xy-plane of this frame.</summary>
        public Vector3D[] ToGlobalPoint(Vector2D[] points)
        {
            Vector3D[] result = new Vector3D[points.Length];
            return ToGlobalPoint(points, ref result);
        }

        /// <summary>Writes onto an existing array a transformation of a given array of two-dimensional row vectors,
        /// with all vectors transformed from this frame to global and all projected into the xy-plane of this frame.</summary>
        public Vector3D[] ToGlobalPoint(Vector2D[] points, ref Vector3D[] result)
        {
            // Each 2D point is lifted with a zero z before transforming; the loop runs over result
            // length.
            for (int i = 0; i < result.Length; i++)
                result[i] = ToGlobalPoint(new Vector3D(points[i].X, points[i].Y, 0));
            return result;
        }

        /// <summary>Returns a copy of an array of two-dimensional row vectors, all transformed from this frame to global, 
        /// and all projected into the xy-plane of this frame.</summary>
        public Vector3D[] ToGlobalVector(Vector2D[] vectors)
        {
            Vector3D[] result = new Vector3D[vectors.Length];
            return ToGlobalVector(vectors, ref result);
        }

        /// <summary>Writes onto an existing array a transformation of a given array of two-dimensional row vectors,
        /// with all vectors transformed from this frame to global and all projected into the xy-plane of this frame.</summary>
        public Vector3D[] ToGlobalVector(Vector2D[] vectors, ref Vector3D[] result)
        {
            // Each 2D vector is lifted with a zero z before transforming; the loop runs over
            // result length.
            for (int i = 0; i < result.Length; i++)
                result[i] = ToGlobalVector(new Vector3D(vectors[i].X, vectors[i].Y, 0));
            return result;
        }

        /// <summary>Returns a copy of an array of three-dimensional row vectors, all transformed from this frame to global.</summary>
        public Vector3D[] ToGlobalPoint(Vector3D[] points)
        {
            Vector3D[] result = new Vector3D[points.Length];
            return ToGlobalPoint(points, ref result);
        }

        /// <summary>Writes onto an existing array a transformation of a given array of three-dimensional row vectors,
        /// with all vectors transformed from this frame to global.</summary>
        public Vector3D[] ToGlobalPoint(Vector3D[] points, ref Vector3D[] result)
        {
            // Iterates over result length; a shorter points array throws an index exception.
            for (int i = 0; i < result.Length; i++)
                result[i] = ToGlobalPoint(points[i]);
            return result;
        }

        /// <summary>Returns a copy of an array of three-dimensional row vectors, all transformed from this frame to global.</summary>
        public Vector3D[] ToGlobalVector(Vector3D[] vectors)
        {
            Vector3D[] result = new Vector3D[vectors.Length];
            return ToGlobalVector(vectors, ref result);
        }

        /// <summary>Writes onto an existing array a transformation of a given array of three-dimensional row vectors,
        /// with all vectors transformed from this frame to global.</summary>
        public Vector3D[] ToGlobalVector(Vector3D[] vectors, ref Vector3D[] result)
        {
            // Iterates over result length; a shorter vectors array throws an index exception.
            for (int i = 0; i < result.Length; i++)
                result[i] = ToGlobalVector(vectors[i]);
            return result;
        }

        /// <summary>
        /// Moves root and matrix in place, without rebuilding; indices 12 to 14 hold the
        /// translation part of the matrix.
        /// </summary>
        public void Translate(Vector3D translationVector)
        {
            Root.Add((IVector)translationVector);
            Transform.Data[12] += translationVector[0];
            Transform.Data[13] += translationVector[1];
            Transform.Data[14] += translationVector[2];
        }

        /// <summary>
        /// Scaling the axes in place means the local-point projections no longer give true
        /// coordinates unless every factor is one.
        /// </summary>
        public void Scale(Vector3D scaleFactorVector)
        {
            XAxis.Scale(scaleFactorVector.X);
            YAxis.Scale(scaleFactorVector.Y);
            ZAxis.Scale(scaleFactorVector.Z);
            Transform = Matrix4.TransformFrom3DFrame(Root, XAxis, YAxis, ZAxis);
        }

        /// <summary>
        /// Rotates root and axes about a line given by a start point and a direction; the matrix is
        /// rebuilt afterwards.
        /// </summary>
        public void Rotate(Vector3D rotAxisStart, Vector3D rotAxisDir, double angleRad)
        {
            Root.RotateAsPoint(rotAxisStart, rotAxisDir, angleRad);
            // Axes are directions, so they are rotated about a parallel line through the origin.
            XAxis.RotateAsPoint(new Vector3D(), rotAxisDir, angleRad);
            YAxis.RotateAsPoint(new Vector3D(), rotAxisDir, angleRad);
            ZAxis.RotateAsPoint(new Vector3D(), rotAxisDir, angleRad);
            Transform = Matrix4.TransformFrom3DFrame(Root, XAxis, YAxis, ZAxis);
        }

        public override string ToString()
        {
            return String.Format("F({0}, X={1}, Y={2}, Z={3})", Root.ToString(), XAxis.ToString(), YAxis.ToString(), ZAxis.ToString());
        }

        /// <summary>Returns a normalized (i.e. orthonormal) copy of the current frame.</summary>
        /// <returns>A new frame with unit-length and orthogonal axes.</returns>
        public Frame3D NormalizedCopy()
        {
            // The four-axis constructor copies the normalised axes as they are and recomputes the
            // handedness flag.
            return new Frame3D(this.Root, this.XAxis.NormalizedCopy(), this.YAxis.NormalizedCopy(), this.ZAxis.NormalizedCopy());
        }

        #region Private methods        
        /// <summary>Computes an orthogonal frame, to which only the z-axis vector has been set, and 
        /// assigns its x- and y-axis vectors to the members of this object.</summary>
        private void BuildOrthogonalFrameFromZAxis()
        {
            // Near a z-axis along global x, crossing with the x unit vector would give a near-zero
            // vector, so fixed axes are used instead.
            if (Math.Abs(ZAxis.X) > 0.9999)
            {
                // For a z-axis of plus x this gives x along minus z and y along plus y.
                XAxis = new Vector3D(0, 0, -ZAxis.X);
                YAxis = new Vector3D(0, 1, 0);
            }
            else
            {
                // Y is z cross the global x unit vector; x then completes the set as y cross z.
                YAxis = ZAxis.Cross(new Vector3D(1, 0, 0));
                XAxis = YAxis.Cross(ZAxis);
            }
            XAxis.Normalize();
            YAxis.Normalize();
        }
        #endregion
    }
}
