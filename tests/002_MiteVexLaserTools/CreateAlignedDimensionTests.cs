using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Commands.Dimensioning;
using MiteVex.LaserTools.Core.Features;
using Xunit;

namespace Tests.LaserTools
{
    // The aligned and linear dimension commands as the program runs them: started through the command manager (the
    // aligned one has no ribbon button) on a model with an active draft on XY, the three points clicked in the viewport
    // (seen from above, a pixel a unit).
    [Collection("Application object")]
    public class CreateAlignedDimensionTests
    {
        // Clicks at (10, 10) and (40, 50), then the place click at (20, 60): the draft holds the dimension of the two
        // points along their own direction, 50.
        [Fact]
        public void TheThirdClickAddsTheAlignedDimensionToTheDraft()
        {
            MeshCommandTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                var draft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                session.Doc.Features.Add(draft);
                session.Doc.ActiveDraft = draft;

                var cmd = new CreateAlignedDimension();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(10, 10);
                session.Viewport.Click(40, 50);
                session.Viewport.Click(20, 60);

                Assert.False(cmd.Active);
                var dimension = Assert.Single(draft.Entities.OwnedEntities.OfType<LinearDim>());
                Assert.Equal(50, dimension.Value, 9);
            });
        }

        // The linear dimension command with the same clicks, the place click between the two points across: the command
        // ends and the draft holds their horizontal dimension, 30. The draft's plane is made as the program makes one, on
        // a work point.
        [Fact]
        public void TheThirdClickAddsTheLinearDimensionAndEndsTheCommand()
        {
            MeshCommandTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                var origin = new WorkPoint("Origin", session.Doc, new Point3D());
                origin.Compute();
                var draft = new Draft("Draft", new WorkPlane("Plane", session.Doc, origin, new WorkAxis("Z", session.Doc, origin, Vector3D.AxisZ)));
                session.Doc.Features.Add(draft);
                session.Doc.ActiveDraft = draft;

                var cmd = new CreateLinearDimension();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(10, 10);
                session.Viewport.Click(40, 50);
                session.Viewport.Click(20, 60);

                Assert.False(cmd.Active);
                var dimension = Assert.Single(draft.Entities.OwnedEntities.OfType<LinearDim>());
                Assert.Equal(30, dimension.Value, 9);
            });
        }
    }
}
