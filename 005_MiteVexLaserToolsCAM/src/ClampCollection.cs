/*
 * Holds the project's clamp models, loaded from part files. PickFile shows the dialog and returns
 * both the result and the chosen path. AddNew builds a Clamp named after the file, at a new Frame,
 * and asks it to reload. The Reload callback appends the clamp, so several clamps can coexist.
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
    public class ClampCollection : ProjectItemCollection<Clamp>
    {
        internal ClampCollection(Project project) : base(project)
        {
        }

        /// <summary>
        /// filePath is null unless the dialog returns OK, so callers check the result before using
        /// the path.
        /// </summary>
        public DialogResult PickFile(out string filePath)
        {
            // dir starts as null, so the dialog opens in OpenFileDialogPath.
            string dir = null;
            if (String.IsNullOrEmpty(dir))
            {
                dir = OpenFileDialogPath;
            }

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = Resources.Resources.sPartModelFilter;
            ofd.InitialDirectory = dir;

            var result = ofd.ShowDialog();
            filePath = result == DialogResult.OK ? ofd.FileName : null;
            return result;
        }

        /// <summary>
        /// Cancelling the dialog adds nothing.
        /// </summary>
        public override void AddNew(bool autoActivate)
        {
            if (PickFile(out string path) == DialogResult.OK)
            {
                AddNew(path, autoActivate);
            }
        }

        public override void AddNew(string path, bool autoActivate)
        {            
            try
            {
                var item = new Clamp(System.IO.Path.GetFileName(path), Project, path, new Frame());
                // Adding is left to the callback handed to Reload together with the project
                // viewport.
                item.Reload(null, true, Project.Viewport, () => { Add(item); });
            }
            catch (Exception ex)
            {
                // Any exception from construction or the Reload call is logged with class and
                // method name and not rethrown.
                string funcName = $"Error in {GetType().Name}.{MethodInfo.GetCurrentMethod().Name}: {ex.Message}";
                Serilog.Log.Error(ex, funcName);
            }
        }
    }
}
