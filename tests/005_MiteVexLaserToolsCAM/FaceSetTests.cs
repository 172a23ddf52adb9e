using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // A face set filled face by face, as an operation's side panel fills it.
    public class FaceSetTests
    {
        // One face of a 20 x 10 x 8 box: after its source body is read (as BuildBLISK reads it), the set's body is still
        // that one face, not the box.
        [Fact]
        public void TheBodyOfOneFaceStaysThatFaceAfterTheOriginalBodyIsRead()
        {
            using var project = ProjectFile.NewProject();
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            var faceSet = new FaceSet(part);
            faceSet.AddFace(new CAMGeometryFace(box.Faces[1], box, part));

            Assert.Same(box, faceSet.OriginalBody);

            Assert.Single(faceSet.Body.Faces);
        }
    }
}
