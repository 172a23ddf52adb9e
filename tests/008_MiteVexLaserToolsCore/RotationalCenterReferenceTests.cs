using System.Collections.Generic;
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
    // The reference to the centre of a body's cylindrical face, which the work axis by cylindrical
    // face command takes for its axis, is written with the document and read back to the same face.
    public class RotationalCenterReferenceTests
    {
        private sealed class Body : AFeature
        {
            public Body(DocumentWrapper doc, Brep brep) : base("Body", doc, new FixedFeatureEntityCollection()) { AddEntity(brep); }
            public override void Compute() { }
        }

        [Fact]
        public void TheCentreOfACylindricalFaceIsFoundAgainFromItsSavedForm()
        {
            var doc = new DocumentWrapper();
            var cylinder = Brep.CreateCylinder(5, 20);
            cylinder.Translate(10, 20, 0);
            var body = new Body(doc, cylinder);
            doc.Features.Add(body);
            var centre = new RotationalCenterReference(new SelectedFace(new Stack<BlockReference>(), cylinder, 0), doc);
            var ctx = new FeatureSerializationContext(doc, body.Entities.OwnedEntities, new BlockKeyedCollection());

            var read = AFrameReference.FromXElement(centre.ConvertToXElement("Frame", ctx), ctx);
            read.Compute();

            Assert.Equal(0, read.Frame.Root.DistanceTo(new Point3D(10, 20, 0)), 9);
            Assert.Equal(1, System.Math.Abs(read.Frame.Z.Z), 9);
        }
    }
}
