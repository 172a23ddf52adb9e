using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Features.References;
using MiteVex.LaserTools.Core.Serialization;
using Xunit;

namespace Tests.Core
{
    // A work axis by cylindrical face (the axis through the centre of a body's cylindrical face, with no root point), as that
    // command makes it, is written with the document and read back onto the same face.
    public class RotationalCenterReferenceTests
    {
        private sealed class Body : AFeature
        {
            public Body(DocumentWrapper doc, Brep brep) : base("Body", doc, new FixedFeatureEntityCollection()) { AddEntity(brep); }
            public override void Compute() { }
        }

        // A cylinder of radius 5 standing at (10, 20): the axis read back and recomputed stands on its centre, along Z.
        [Fact]
        public void AWorkAxisByCylindricalFaceIsReadBackOnTheCylindersCentre()
        {
            var doc = new DocumentWrapper();
            var cylinder = Brep.CreateCylinder(5, 20);
            cylinder.Translate(10, 20, 0);
            var body = new Body(doc, cylinder);
            doc.Features.Add(body);
            var centre = new RotationalCenterReference(new SelectedFace(new Stack<BlockReference>(), cylinder, 0), doc);
            var axis = new WorkAxis("Axis", doc, new WorkAxisByPointAndFrameRefDefinition(null, centre));
            doc.Features.Add(axis);
            // The document's entities, as its file holds them.
            var entities = body.Entities.OwnedEntities.Concat(axis.Entities.OwnedEntities).ToList();
            var saved = axis.ConvertToXElement(new FeatureSerializationContext(doc, entities, new BlockKeyedCollection()));
            doc.Features.Remove(axis);

            var read = new WorkAxis(saved, new FeatureSerializationContext(doc, entities, new BlockKeyedCollection()));
            read.Dirty.Value = true;
            read.Compute();

            Assert.Equal(0, read.Root.DistanceTo(new Point3D(10, 20, 0)), 9);
            Assert.Equal(1, System.Math.Abs(read.Dir.Z), 9);
        }
    }
}
