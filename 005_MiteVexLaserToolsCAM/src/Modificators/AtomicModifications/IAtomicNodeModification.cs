using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    /// <summary>
    /// Interface for atomic modifications targeting node objects (segments, paths, operations, etc).
    /// These modifications are preserved by the modification stack to ensure that applying and rolling back
    /// modifications affects only the intended targets and does not accidentally alter other parameters.
    /// </summary>
    public interface IAtomicNodeModification<out TNodeType> : IReadWriteXElement where TNodeType : ACAMNode
	{
        /// <summary>
        /// The target node object on which to apply the modification
        /// </summary>
        ACAMNodeReference TargetRef { get; }

        /// <summary>
        /// Apply the modification
        /// </summary>
        void Apply();
        
        /// <summary>
        /// Rollback the modification
        /// </summary>
        void Rollback();
    }
}
