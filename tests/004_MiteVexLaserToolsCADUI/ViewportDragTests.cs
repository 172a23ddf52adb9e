using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using Xunit;

namespace Tests.CADUI
{
    // The viewport driven by mouse drags as a user drags (a press, a move with the button held, the release), in the model
    // document (seen from above, a pixel a unit): the manipulator of commands started by their ribbon buttons, and the view.
    [Collection("Application object")]
    public class ViewportDragTests
    {
        // Transform bodies: a 10-box clicked, Enter: the manipulator shows at the box's centre (5, 5, 5); its X arrow pressed 40
        // pixels right of it and dragged 20 pixels further right, OK: the box lies 20 further along x, from x 20 to 30.
        [Fact]
        public void DraggingTheXArrowTwentyPixelsMovesTheBodyTwentyAlongX()
        {
            RibbonCommandTests.Run(session =>
            {
                Body body = RibbonCommandTests.Body(session, Brep.CreateBox(10, 10, 10));
                RibbonCommandTests.Press(session, "m_BBITransformBodies");
                var cmd = Assert.IsType<TransformBodiesCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                session.Viewport.Click(3, 3);
                cmd.Accept();
                session.Viewport.Drag(45, 5, 65, 5);
                RibbonCommandTests.OK(session);
                session.Model.Update(true);

                var moved = session.Model.GetBrep(session.Model.Bodies.Single());
                Assert.Equal(new[] { 20.0, 30.0, 0.0, 10.0 }, new[] { moved.Vertices.Min(v => v.X), moved.Vertices.Max(v => v.X), moved.Vertices.Min(v => v.Y), moved.Vertices.Max(v => v.Y) }.Select(c => System.Math.Round(c, 6)));
            });
        }

        // Work plane: its panel's "fixed" page chosen shows the manipulator at the world origin; its X arrow pressed 40 pixels right
        // of it and dragged 20 pixels further, then its Y arrow pressed 40 pixels below the new origin and dragged 10 further, OK:
        // the new work plane's origin is (20, 10, 0), its normal still z.
        [Fact]
        public void AWorkPlaneIsMovedByDraggingItsHandle()
        {
            RibbonCommandTests.Run(session =>
            {
                RibbonCommandTests.Press(session, "m_BBIWorkplane");
                var panel = (System.Windows.Forms.Control)session.App.UIManager.GetActiveSideControl();
                var pages = RibbonCommandTests.All(panel).OfType<LayoutControl>().SelectMany(l => Items(l.Root)).OfType<TabbedControlGroup>().Single(g => g.Name == "m_TCGWorkplaneOptions");
                pages.SelectedTabPage = pages.TabPages.OfType<LayoutControlGroup>().Single(p => p.Name == "m_LCIWorkplaneFixed");
                session.Viewport.Drag(40, 0, 60, 0);
                session.Viewport.Drag(20, 40, 20, 50);
                RibbonCommandTests.OK(session);
                session.Model.Update(true);

                var plane = session.Model.Features.OfType<WorkPlaneFeature>().Last().Geometry;
                Assert.Equal(new[] { 20.0, 10.0, 0.0, 1.0 }, new[] { plane.Origin.X, plane.Origin.Y, plane.Origin.Z, plane.AxisZ.Z }.Select(c => System.Math.Round(c, 6)));
            });
        }

        // Work plane: the X arrow dragged 20 pixels as above, the panel's "3 points" page chosen and the "fixed" page again: the
        // manipulator comes back at the dragged origin, so its Y arrow, pressed 40 pixels below it and dragged 10, gives (20, 10, 0).
        [Fact]
        public void AWorkPlaneDraggedKeepsItsHandleThereAfterAnotherPageIsChosen()
        {
            RibbonCommandTests.Run(session =>
            {
                RibbonCommandTests.Press(session, "m_BBIWorkplane");
                var panel = (System.Windows.Forms.Control)session.App.UIManager.GetActiveSideControl();
                var pages = RibbonCommandTests.All(panel).OfType<LayoutControl>().SelectMany(l => Items(l.Root)).OfType<TabbedControlGroup>().Single(g => g.Name == "m_TCGWorkplaneOptions");
                LayoutControlGroup Page(string name) => pages.TabPages.OfType<LayoutControlGroup>().Single(p => p.Name == name);
                pages.SelectedTabPage = Page("m_LCIWorkplaneFixed");
                session.Viewport.Drag(40, 0, 60, 0);
                pages.SelectedTabPage = Page("m_LCIWorkplane3Points");
                pages.SelectedTabPage = Page("m_LCIWorkplaneFixed");
                session.Viewport.Drag(20, 40, 20, 50);
                RibbonCommandTests.OK(session);
                session.Model.Update(true);

                var plane = session.Model.Features.OfType<WorkPlaneFeature>().Last().Geometry;
                Assert.Equal(new[] { 20.0, 10.0, 0.0 }, new[] { plane.Origin.X, plane.Origin.Y, plane.Origin.Z }.Select(c => System.Math.Round(c, 6)));
            });
        }

        // Orbit: a drag with the settings' orbit button (the middle one, Shift held) 180 pixels across the default top view turns
        // the camera a quarter turn about its target, the origin: it looks from -x, still 100 away, and the XY plane is seen edge-on.
        [Fact]
        public void AnOrbitDragTurnsTheViewAboutTheTarget()
        {
            RibbonCommandTests.Run(session =>
            {
                Tests.LaserTools.SurfaceCommandTests.MouseViewport.Hold(System.Windows.Forms.Keys.ShiftKey, true);
                try { session.Viewport.Drag(100, 100, 280, 100, System.Windows.Forms.MouseButtons.Middle); }
                finally { Tests.LaserTools.SurfaceCommandTests.MouseViewport.Hold(System.Windows.Forms.Keys.ShiftKey, false); }

                var camera = session.Viewport.ActiveViewport.Camera;
                Assert.Equal(new[] { -100.0, 0, 0, 0, 0, 0 }, new[] { camera.Location.X, camera.Location.Y, camera.Location.Z, camera.Target.X, camera.Target.Y, camera.Target.Z }.Select(c => System.Math.Round(c, 6)));
                Assert.False(session.Viewport.ScreenToPlane(new System.Drawing.Point(20, 30), devDept.Geometry.Plane.XY, out _));
            });
        }

        // Pan: a drag with the settings' pan button (the middle one) from (10, 10) to (40, 50) moves the view with the mouse: the
        // point (10, 10) of the XY plane now lies under (40, 50).
        [Fact]
        public void APanDragMovesTheViewWithTheMouse()
        {
            RibbonCommandTests.Run(session =>
            {
                session.Viewport.Drag(10, 10, 40, 50, System.Windows.Forms.MouseButtons.Middle);

                Assert.True(session.Viewport.ScreenToPlane(new System.Drawing.Point(40, 50), devDept.Geometry.Plane.XY, out var under));
                Assert.Equal(new[] { 10.0, 10, 0 }, new[] { under.X, under.Y, under.Z }.Select(c => System.Math.Round(c, 6)));
            });
        }

        // The layout item and those inside it.
        private static IEnumerable<BaseLayoutItem> Items(BaseLayoutItem item) =>
            new[] { item }.Concat(item is LayoutGroup group ? group.Items.Cast<BaseLayoutItem>().SelectMany(Items) : new BaseLayoutItem[0]);
    }
}
