/*
 * Holds the settings for offsetting a set of faces named by string IDs: the IDs, an offset
 * distance that defaults to 10 and an offset tolerance that defaults to 0.01.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
     public class BrepOffsetFaceDefinition : AModelFeatureDefinition
    {
        public ObservableStringCollectionComponent FaceIDs { get; } = new ObservableStringCollectionComponent();
        public DoubleComponent Offset { get; } = new DoubleComponent(10);
        public DoubleComponent OffsetTolerance { get; } = new DoubleComponent(0.01);

        /// <summary>
        /// Only the parameterless constructor sets Operation, to Modify; the copy and XML
        /// constructors leave it to the base constructor.
        /// </summary>
        public BrepOffsetFaceDefinition() : base()
        { Operation.Value = FeatureOperation.Modify; }
        public BrepOffsetFaceDefinition(BrepOffsetFaceDefinition other) : base(other) 
        {
            // FaceIDs is copied explicitly; Offset and OffsetTolerance are copied by the base
            // constructor, like every component.
            FaceIDs.SetData(other.FaceIDs);
        }
        /// <summary>
        /// Nothing is read here beyond what the base constructor reads from the element.
        /// </summary>
        public BrepOffsetFaceDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        { }
    }
}
