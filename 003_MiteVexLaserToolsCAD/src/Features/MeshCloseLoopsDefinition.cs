/*
 * Holds the settings for filling the boundary loops of a mesh body. These are the smoothing
 * parameters plus four integer sets of loop indices. The sets choose which loops are filled, which
 * get a smoothed patch, which have their edge smoothed first, and which smoothed patches are
 * constrained to the hole interior. Clear empties all four sets, and InitialiseFromBoundaryLoops
 * seeds them from a loop list found on a mesh.
 */
using System.Xml.Linq;
using g3;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshCloseLoopsDefinition : AModelFeatureDefinition
    {
        public EnumComponent<MeshIterativeSmooth.SmoothTypes> SmoothType { get; } = new EnumComponent<MeshIterativeSmooth.SmoothTypes>(MeshIterativeSmooth.SmoothTypes.Uniform);
        public IntComponent Iterations { get; } = new IntComponent(1);
        public DoubleComponent Alpha { get; } = new DoubleComponent(1.0);

        /// <summary>
        /// The indices are positions in a MeshBoundaryLoops list, so they only match the loops of
        /// the mesh they were taken from.
        /// </summary>
        public ObservableIntCollectionComponent SelectedLoopIndices { get; } = new ObservableIntCollectionComponent();
        public ObservableIntCollectionComponent SelectedSmoothIndices { get; } = new ObservableIntCollectionComponent();
        public ObservableIntCollectionComponent SelectedSmoothEdgesIndices { get; } = new ObservableIntCollectionComponent();
        public ObservableIntCollectionComponent SelectedConstrainedToHoleIndices { get; } = new ObservableIntCollectionComponent();

        public MeshCloseLoopsDefinition()
        {

        }

        public MeshCloseLoopsDefinition(MeshCloseLoopsDefinition other) : base(other)
        {
        }

        public void Clear()
        {
            SelectedLoopIndices.Data.Clear();
            SelectedSmoothIndices.Data.Clear();
            SelectedSmoothEdgesIndices.Data.Clear();
            SelectedConstrainedToHoleIndices.Data.Clear();
        }

        /// <summary>
        /// After this call no loop is selected for filling or for edge smoothing. Each index from 0
        /// to loops.Count - 1 is appended to both the smoothed-fill set and the constrained-to-hole
        /// set; for example, three loops append 0, 1 and 2 to both.
        /// </summary>
        public void InitialiseFromBoundaryLoops(MeshBoundaryLoops loops)
        {
            SelectedLoopIndices.Data.Clear();
            SelectedSmoothEdgesIndices.Data.Clear();

            for (int i = 0; i < loops.Count; ++i)
            {
                SelectedSmoothIndices.Data.Add(i);
                SelectedConstrainedToHoleIndices.Data.Add(i);
            }
        }

        #region Serialization
        public MeshCloseLoopsDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
        }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }


        #endregion
    }
}
