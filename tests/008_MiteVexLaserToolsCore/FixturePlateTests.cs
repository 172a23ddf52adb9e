using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.Core
{
    // A fixture plate is the section of the part down to the base, with a slot where each crossing
    // plate stands; cut from the bottom, the slot runs from the base up to the slot height.
    public class FixturePlateTests
    {
        // The part: a 20 x 40 x 10 box lying 30 above the base (z = 0); the plate stands in the plane x = 10.
        static FixturePlate Plate(DocumentWrapper doc, out Brep part, out WorkplaneEntity crossing)
        {
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            part = Brep.CreateBox(20, 40, 10);
            part.Translate(0, 0, 30);
            crossing = new WorkplaneEntity(Brep.CreateBox(1, 1, 1), viewport) { CurrentPlane = new Plane(new Point3D(10, 20, 0), Vector3D.AxisY) };
            return new FixturePlate("X: 10", doc, part)
            {
                SheetThickness = 2,
                OffsetCornersWidth = 1,
                OffsetCornersDepth = 1,
                ContourConnectionTolerance = 0.01,
                OrthogonalWorkplanes = new List<WorkplaneEntity> { crossing },
                CutOrthogonalFromBottom = true,
                SlotHeight = 12,
                BottomPlaneRoot = new Point3D(0, 0, 0),
                GlobalFrame = Frame.ForNormalAndUpVector(new Point3D(10, 0, 0), Vector3D.AxisX, Vector3D.AxisZ)
            };
        }

        // The plate is made in its own frame (x along the plate, y up from the base): the slot's sides stand at
        // x = 19 and x = 21 (the sheet thickness about the crossing plane), and its top is the highest point on them.
        static void AssertSlotTop(FixturePlate plate, double top)
        {
            var body = plate.Entities.OwnedEntities.OfType<Brep>().Single();
            var slotSides = body.Vertices.Where(v => System.Math.Abs(v.X - 19) < 1e-6 || System.Math.Abs(v.X - 21) < 1e-6).ToList();
            Assert.NotEmpty(slotSides);
            Assert.Equal(top, slotSides.Max(v => v.Y), 6);
        }

        [Fact]
        public void ASlotCutFromTheBottomReachesTheSlotHeight()
        {
            var plate = Plate(new DocumentWrapper(), out _, out _);

            plate.Compute();

            AssertSlotTop(plate, 12);
        }

        [Fact]
        public void APlateReadBackFromItsFileKeepsItsPartAndSettings()
        {
            var doc = new DocumentWrapper();
            var plate = Plate(doc, out Brep part, out WorkplaneEntity crossing);
            doc.Features.Add(plate);
            var collection = (TransformableFeatureEntityCollection)plate.Entities;
            var entities = new List<Entity> { part, crossing, collection.CollectionBlockRef };
            var saved = plate.ConvertToXElement(new FeatureSerializationContext(doc, entities, new BlockKeyedCollection { collection.CollectionBlock }));

            // Read into another document, as a file opened again.
            var reopened = new DocumentWrapper();
            reopened.Blocks.Add(collection.CollectionBlock.Name, collection.CollectionBlock);
            var read = new FixturePlate(saved, new FeatureSerializationContext(reopened, entities, new BlockKeyedCollection { collection.CollectionBlock }));
            read.Compute();

            AssertSlotTop(read, 12);
        }
    }
}
