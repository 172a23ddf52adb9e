using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geometry {
    /// <summary>
    /// Redeclares GlobalFrame with a setter, hiding the read-only base property. Code that holds
    /// the IGlobalFrameProvider type sees only the getter.
    /// </summary>
    public interface ITransformable: IGlobalFrameProvider {
        /// <summary>
        /// Indicates whether the ITransformable is fixed or read-only
        /// </summary>
        bool ReadOnlyTransform { get; }
        
        /// <summary>
        /// Represents the frame in local coordinates
        /// </summary>
        Frame LocalFrame { get; set; }

        /// <summary>
        /// Represents the frame in global coordinates
        /// </summary>
        new Frame GlobalFrame { get; set; }

        /// <summary>
        /// This should return the transformation represented by the GlobalFrame
        /// </summary>
        Transformation GlobalTransform { get; }
    }
}
