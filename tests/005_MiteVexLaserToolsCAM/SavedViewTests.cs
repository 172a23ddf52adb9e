/*
 * Writes a dictionary of named viewport cameras to an XML element and reads it straight back,
 * checking that names, their order, projection mode and the values set on each camera come
 * through. One orthographic and one perspective camera cover both modes.
 */
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using Xunit;

namespace Tests.CAM
{
    // A project keeps the viewport's saved views: the writer stores them as SavedViewData and the
    // reader gives back each camera by its name.
    public class SavedViewTests
    {
        [Fact]
        public void SavedViewsComeBackByNameWithTheirCameras()
        {
            var views = new Dictionary<string, Camera>
            {
                ["Top"] = new Camera { ProjectionMode = projectionType.Orthographic, Location = new Point3D(0, 0, 500), Target = new Point3D(10, 20, 0), Distance = 500, NearDistance = 1, FarDistance = 2000 },
                ["Side"] = new Camera { ProjectionMode = projectionType.Perspective, Location = new Point3D(300, 0, 50), Target = new Point3D(0, 0, 50), FieldOfView = 35 },
            };

            // Round trip with no file in between; the first argument is the element name the
            // writer uses.
            var read = SavedViewSerializer.FromXElement(SavedViewSerializer.ToXElement("SavedViewData", views));

            // Keys must come back in the order they were written.
            Assert.Equal(new[] { "Top", "Side" }, read.Keys);
            Assert.Equal(projectionType.Orthographic, read["Top"].ProjectionMode);
            // Points are compared by distance to 9 places, so the check is on position and not on
            // exact components.
            Assert.Equal(0, read["Top"].Location.DistanceTo(new Point3D(0, 0, 500)), 9);
            Assert.Equal(0, read["Top"].Target.DistanceTo(new Point3D(10, 20, 0)), 9);
            Assert.Equal(2000, read["Top"].FarDistance);
            Assert.Equal(projectionType.Perspective, read["Side"].ProjectionMode);
            Assert.Equal(35, read["Side"].FieldOfView);
            Assert.Equal(0, read["Side"].Location.DistanceTo(new Point3D(300, 0, 50)), 9);
        }
    }
}
