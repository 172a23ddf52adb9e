/*
 * Holds the project's parts, each loaded from a part model file that is picked in a dialog or
 * given as a path. AddNew builds a Part named after the file, at a new Frame, and hands it to
 * Reload, whose callback appends it to the collection. PickFile shows the same dialog for callers
 * that want the path without adding anything.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.CAM.Features;
using System;
using System.Windows.Forms;
using System.Reflection;

namespace MiteVex.LaserTools.CAM
{
    public class PartCollection : ProjectItemCollection<Part>
    {
        internal PartCollection(Project project) : base(project)
        {
        }

        /// <summary>
        /// filePath is null unless the dialog returns OK.
        /// </summary>
        public DialogResult PickFile(out string filePath)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = Resources.Resources.sPartModelFilter;
            ofd.InitialDirectory = OpenFileDialogPath;

            var result = ofd.ShowDialog();
            filePath = result == DialogResult.OK ? ofd.FileName : null;
            return result;
        }

        /// <summary>
        /// Cancelling the dialog leaves the collection unchanged.
        /// </summary>
        public override void AddNew(bool autoActivate)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = Resources.Resources.sPartModelFilter;
            ofd.InitialDirectory = OpenFileDialogPath;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                AddNew(ofd.FileName, autoActivate);
            }
        }

        public override void AddNew(string path, bool autoActivate)
        {
            try
            {
                var item = new Part(System.IO.Path.GetFileName(path), Project, path, new Frame());
                // The Add is deferred to the callback given to Reload, along with the project
                // viewport.
                item.Reload(null, true, Project.Viewport, () => { Add(item); });
            }
            catch (Exception ex)
            {
                // Any exception is logged with class and method name and not rethrown, so callers
                // get no return value signalling a failed load.
                string funcName = $"Error in {GetType().Name}.{MethodInfo.GetCurrentMethod().Name}: {ex.Message}";
                Serilog.Log.Error(ex, funcName);
            }
        }
    }
}
