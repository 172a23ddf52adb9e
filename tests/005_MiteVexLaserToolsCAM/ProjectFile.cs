using devDept.Eyeshot.Translators;
using devDept.Serialization;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;

namespace Tests.CAM
{
    // A CAM project saved as the program's Save does (WriteFileCAMProject on the document, run at once) and the file
    // opened in a new document as Open does (ReadFileCAMProject, then AddToDocument).
    internal static class ProjectFile
    {
        public static Project NewProject()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAM, true);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            var project = new Project(viewport);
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
            reader.AddToDocument(opened.Viewport, true, true);
            return opened;
        }
    }
}
