/*
 * Defines an untrim operation as a collection of face ID strings within a feature definition. The
 * copy constructor duplicates the IDs through SetData, while XML reading and writing go entirely
 * through AModelFeatureDefinition.
 */
using System.Xml.Linq;
using devDept.Eyeshot;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepUntrimFaceDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Getter-only, so the component instance is fixed and its contents change through the
        /// component itself.
        /// </summary>
        public ObservableStringCollectionComponent FaceIDs { get; } = new ObservableStringCollectionComponent();
        public BrepUntrimFaceDefinition() : base()
        {
        }

        public BrepUntrimFaceDefinition(BrepUntrimFaceDefinition other) : base(other)
        {
            this.FaceIDs.SetData(other.FaceIDs);
        }

        public BrepUntrimFaceDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context, null)
        {
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
