/*
 * Sets up a CAM project on a new document, saves and reopens it through the CAM project writer and
 * reader, and duplicates an operation through the project tree's context menu. NewProject links
 * the document and the project both ways, and Open builds on it, so a reopened file always lands
 * in a fresh project. Save calls the writer's DoWork directly, so the file is complete when it
 * returns.
 */
using System.Linq;
using devDept.Eyeshot.Translators;
using devDept.Serialization;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core;

namespace Tests.CAM
{
    // A CAM project saved as the program's Save does (WriteFileCAMProject on the document, run at once) and the file
    // opened in a new document as Open does (ReadFileCAMProject, then AddToDocument); an operation duplicated by the
    // Duplicate item of its node's menu in the project tree.
    internal static class ProjectFile
    {
        public static Project NewProject()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAM, true);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            var project = new Project(viewport);
            // The document points back to its project; the project itself only got the viewport.
            doc.Definition = project;
            return project;
        }

        public static Project SaveAndOpen(Project project, string path)
        {
            Save(project, path);
            return Open(path);
        }

        public static void Save(Project project, string path)
        {
            // SelectedOnly false writes the whole document, not only the current selection.
            var param = new WriteFileParams(project.Viewport.Document)
            {
                Content = contentType.SketchesAndEntities,
                SerializationMode = serializationType.Compiled,
                SelectedOnly = false,
                Purge = false
            };
            new WriteFileCAMProject(project, param, path, new CAMProjectEyeshotSerializer()).DoWork();
        }

        public static Project Open(string path)
        {
            Project opened = NewProject();
            var reader = new ReadFileCAMProject(opened, path, new CAMProjectEyeshotSerializer(), false);
            reader.DoWork();
            // Called only after DoWork has finished reading the file, so the read content is what
            // gets added to the new project's viewport.
            reader.AddToDocument(opened.Viewport, true, true);
            return opened;
        }

        public static void Duplicate(Project project, MiteVex.LaserTools.Core.Features.AFeature op)
        {
            using var control = new UserControlCAMProjectTree();
            control.Project = project;
            // Single fails unless the tree control holds exactly one tree list.
            var tree = control.Controls.OfType<CAMProjectTreeList>().Single();
            // Walks every node to find the one whose data record is this operation; Single fails
            // if the operation is missing from the tree or appears more than once.
            var node = tree.NodesIterator.All.Select(n => tree.GetDataRecordByNode(n)).OfType<CAMFeatureNode>().Single(n => n.Feature == op);
            var menu = new DevExpress.XtraTreeList.Menu.TreeListMenu(tree);
            // Calls the node's popup handler directly, as a right-click would, to fill the menu
            // with its items.
            node.OnPopupMenu(new DevExpress.XtraTreeList.PopupMenuShowingEventArgs(menu, System.Drawing.Point.Empty, null));
            // Matched by the resource caption, so the lookup follows whichever UI language the
            // resources resolve to.
            menu.Items.Single(i => i.Caption == MiteVex.LaserTools.Resources.Resources.sCAMDuplicate).PerformClick();
        }
}
}
