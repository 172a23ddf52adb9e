/*
 * Serializable coordinate frame stored as a root point and three axis vectors, converting to and
 * from the kinematics Frame type.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM {
    public class FrameInfo {
        /// <summary>
        /// The defaults describe the identity frame at the origin.
        /// </summary>
        public VectorInfo Root = new VectorInfo();
        public VectorInfo X = new VectorInfo(1, 0, 0);
        public VectorInfo Y = new VectorInfo(0, 1, 0);
        public VectorInfo Z = new VectorInfo(0, 0, 1);

        public FrameInfo() {
        }

        /// <summary>
        /// Only the root and Z are given; the Frame constructor supplies X and Y.
        /// </summary>
        public FrameInfo(Point3D root, Vector3D z)
            : this(new Frame(root, z)) {
        }
        public FrameInfo(Point3D root, Vector3D x, Vector3D y, Vector3D z) {
            Root = new VectorInfo(root);
            X = new VectorInfo(x);
            Y = new VectorInfo(y);
            Z = new VectorInfo(z);
        }
        public FrameInfo(Frame frame)
            : this(frame.Root, frame.X, frame.Y, frame.Z) {
        }

        public Frame ToFrame() {
            return new Frame(Root.ToPoint(), X.ToVector(), Y.ToVector(), Z.ToVector(), true);
        }

        /// <summary>
        /// Only Root is a position; the axes are directions and keep their values.
        /// </summary>
        internal void Scale(double unitScale) {
            Root.Scale(unitScale);
        }
    }
}
