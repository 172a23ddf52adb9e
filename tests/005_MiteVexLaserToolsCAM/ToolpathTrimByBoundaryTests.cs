using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // A toolpath trimmed by a 1 mm tube around the boundary line x = 10 of a part at the origin.
    public class ToolpathTrimByBoundaryTests
    {
        // A half circle from (0, 0) through (10, -10) to (20, 0) crosses the boundary; it cannot be split
        // like a line, so it is kept whole by the side of its start.
        [Fact]
        public void ArcCrossingTheBoundaryIsKeptWholeBySideOfItsStart()
        {
            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            var part = new Part("Plate", project, "", new Frame(), new List<Entity>(), new List<AFeature>());
            var trim = new ToolpathTrimByBoundary(1, 0.01, 0.1)
            {
                Curve = new DCurve3(new[] { new Vector3d(10, -50, 0), new Vector3d(10, 50, 0) }, false),
                MeshParent = part,
            };
            var arc = new ArcMove(project, new Arc(new Point3D(10, 0, 0), 10, Math.PI, 2 * Math.PI), Vector3D.AxisZ, Vector3D.AxisZ) { FeedRate = 600 };

            var groups = trim.Trim(new List<ACAMMove> { arc });

            Assert.IsType<ArcMove>(Assert.Single(Assert.Single(groups)));
        }
    }
}
