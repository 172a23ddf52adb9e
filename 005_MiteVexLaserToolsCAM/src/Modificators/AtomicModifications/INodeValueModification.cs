using System.Linq;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    //……………………………………………………………………………………………………………………………………………………
    //……………………………………… NODE VALUE MODIFICATION ………………………………………………………    

    /// <summary>
    /// Atomic modification which can be applied to a node (e.g. moves, paths, elements, etc).
    /// </summary>
    public interface INodeValueModification<out TNodeType, TValType> : IAtomicNodeModification<TNodeType>, IReadWriteXElement
        where TNodeType : ACAMNode
    {
        /// <summary>
        /// The name of the property to modify on the target object
        /// </summary>
        string PropertyName { get; }

        /// <summary>
        /// The new value to be set on the target object
        /// </summary>
        TValType NewValue { get; }

        /// <summary>
        /// The value read from the target object when the modification was created
        /// </summary>
        TValType OldValue { get; }
    }
}
