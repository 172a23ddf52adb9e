/*
 * Drives the selection-sets command through the ribbon button and side panel of a CAM project
 * document, as a user would. The test builds a project on a mouse-driven viewport, adds two boxes,
 * and lets the ribbon start ManageSelectionSet. It then works only through the panel's named
 * controls and viewport clicks, and checks the viewport's SelectionMgr and SelectionSetMgr. The
 * application is the shared LaserToolsApp.Instance, so the finally block undoes everything it
 * registered for the next test in the "Application object" collection.
 */
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Commands;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core;
using Tests.CAM;
using Tests.LaserTools;
using Xunit;

namespace Tests.MachineSimulation
{
    // The laser environment's selection sets button on a CAM project: two boxes clicked (the second with Ctrl) are saved
    // as a set from its panel, a click on empty space clears the selection, and activating the set selects both again;
    // Enter closes the panel with both still selected, and the button pressed again saves them as they are.
    [Collection("Application object")]
    public class SelectionSetCommandTests
    {
        [Fact]
        public void ASavedSetOfClickedBodiesIsSelectedAgainWhenActivated()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                LaserToolsApp app = LaserToolsApp.Instance;
                // The same Settings object goes to the viewport, so the app and the viewport read
                // one instance.
                app.Settings = new MiteVex.LaserTools.Settings.Settings();
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAMProject, false);
                var viewport = new SurfaceCommandTests.MouseViewport { Settings = app.Settings, Doc = doc, Visible = true };
                using var project = new Project(viewport);
                using var updates = new ProjectUpdates(project);
                // The project becomes the document's definition before the document is activated.
                doc.Definition = project;
                Brep small = Brep.CreateBox(10, 10, 10), other = Brep.CreateBox(10, 10, 10);
                // Moving the second box 20 along X keeps the two boxes apart, so the two clicks
                // can select different bodies.
                other.Translate(20, 0, 0);
                viewport.Entities.Add(small);
                viewport.Entities.Add(other);

                var window = new DeleteBodiesCommandTests.MainWindow(app, viewport);
                app.MainWindow = window;
                StartTests.Initialise(app);
                try
                {
                    app.Viewports.Add(viewport);
                    app.ActivateDocument(doc);
                    // Searches every group of every merged ribbon page for the item named
                    // m_BBISelectionSets; First throws if the ribbon lacks it, which fails the
                    // test before any click.
                    var button = window.DevExpressRibbon.MergedPages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>())
                        .Select(l => l.Item).First(i => i.Name == "m_BBISelectionSets");
                    button.PerformClick();
                    // Pressing the button must leave ManageSelectionSet as the active command and
                    // its panel as the active side control; IsType returns both already cast for
                    // later use.
                    var cmd = Assert.IsType<ManageSelectionSet>(app.CmdManager.CommandStack.ActiveCommand);
                    var panel = Assert.IsType<ManageSelectionSetSC>(app.UIManager.GetActiveSideControl());

                    viewport.Click(5, 5);
                    // The assertion below shows the Ctrl click added the second box to the
                    // selection instead of replacing the first.
                    SidePanelCommandTests.HoldControl(() => viewport.Click(25, 5));
                    Assert.Equal(2, viewport.SelectionMgr.CurrentSelection.Count);
                    MeshCommandTests.Find<TextEdit>(panel, "m_TextName").Text = "Boxes";
                    MeshCommandTests.Find<SimpleButton>(panel, "m_SBSave").PerformClick();
                    // With the selection cleared, anything selected after Activate can only come
                    // from the saved set.
                    viewport.Click(50, 50);
                    Assert.Empty(viewport.SelectionMgr.CurrentSelection);
                    MeshCommandTests.Find<ListBox>(panel, "m_ListSets").SelectedItem = "Boxes";
                    MeshCommandTests.Find<SimpleButton>(panel, "m_SBActivate").PerformClick();

                    // OrderBy(e => e == other) sorts false before true, giving small then other,
                    // so the check passes whatever order the set stores them in.
                    Assert.Equal(new[] { small, other }, viewport.SelectionMgr.CurrentSelection.Select(s => s.Item).OrderBy(e => e == other));
                    // Accepting ends the command; the count check shows that closing does not
                    // clear what the set selected.
                    cmd.Accept();
                    Assert.Equal(2, viewport.SelectionMgr.CurrentSelection.Count);

                    button.PerformClick();
                    // The second press shows a new panel instance, so its controls are looked up
                    // again.
                    panel = Assert.IsType<ManageSelectionSetSC>(app.UIManager.GetActiveSideControl());
                    MeshCommandTests.Find<TextEdit>(panel, "m_TextName").Text = "Again";
                    MeshCommandTests.Find<SimpleButton>(panel, "m_SBSave").PerformClick();
                    // The set saved from the still-selected pair must exist under the new name,
                    // with both boxes as its entities.
                    Assert.True(viewport.SelectionSetMgr.SelectionSets.TryGetObject("Again", out var saved));
                    Assert.Equal(new[] { small, other }, saved.SelectionSetEntities.Select(s => s.Item).OrderBy(e => e == other));
                }
                finally
                {
                    // Cancels whatever command is still active, so an assertion failure does not
                    // leave one running in the shared app.
                    app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                    app.Viewports.Remove(viewport);
                    app.ActivateDocument(null);
                    app.MainWindow = null;
                }
            });
        }
    }
}
