using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.Core
{
    // A fixture plate is the section of the part down to the base, with a slot where each crossing
    // plate stands; cut from the bottom, the slot runs from the base up to the slot height.
    public class FixturePlateTests
    {
        [Fact]
        public void ASlotCutFromTheBottomReachesTheSlotHeight()
        {
            var doc = new DocumentWrapper();
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            // The part: a 20 x 40 x 10 box lying 30 above the base (z = 0); the plate stands in the plane x = 10.
            var part = Brep.CreateBox(20, 40, 10);
            part.Translate(0, 0, 30);
            var crossing = new WorkplaneEntity(Brep.CreateBox(1, 1, 1), viewport) { CurrentPlane = new Plane(new Point3D(10, 20, 0), Vector3D.AxisY) };
            var plate = new FixturePlate("X: 10", doc, part)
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

            plate.Compute();

            // The plate is made in its own frame (x along the plate, y up from the base): the slot's sides stand at
            // x = 19 and x = 21 (the sheet thickness about the crossing plane), and its top is the highest point on them.
            var body = plate.Entities.OwnedEntities.OfType<Brep>().Single();
            var slotSides = body.Vertices.Where(v => System.Math.Abs(v.X - 19) < 1e-6 || System.Math.Abs(v.X - 21) < 1e-6).ToList();
            Assert.NotEmpty(slotSides);
            Assert.Equal(12, slotSides.Max(v => v.Y), 6);
        }
    }
}
