/*
 * Collection component for DMeshEdgeLoopComponent items, adding nothing to the base collection
 * behaviour.
 */
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    public class ObservableDMeshEdgeLoopCollectionComponent : ObservableCollectionComponent<DMeshEdgeLoopComponent>
    {
    }
}
