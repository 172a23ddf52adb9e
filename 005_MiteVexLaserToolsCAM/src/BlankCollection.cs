/*
 * Keeps the project's blank, a model loaded from a part file that is either picked in a dialog or
 * given as a path. Loading goes through Blank.Reload, and the callback passed to it puts the new
 * blank into the collection. If a blank already exists, the first one is replaced rather than a
 * second being appended, so adding here swaps the blank instead of growing the list.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.CAM.Features;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM
{
    public class BlankCollection : ProjectItemCollection<Blank>
    {
        internal BlankCollection(Project project) : base(project)
        {
        }

        /// <summary>
        /// The dialog starts in OpenFileDialogPath, and cancelling leaves the collection unchanged.
        /// </summary>
        public override void AddNew(bool autoActivate)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = Resources.Resources.sPartModelFilter,
                InitialDirectory = this.OpenFileDialogPath
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                AddNew(ofd.FileName, autoActivate);
            }
        }

        public override void AddNew(string path, bool autoActivate)
        {
            try
            {
                var item = new Blank(System.IO.Path.GetFileName(path), Project, path, new Frame());
                // The Count check runs inside the callback handed to Reload, not at the point
                // where Reload is called.
                item.Reload(null, true, Project.Viewport, () => { if (Count > 0) { Replace(this.First(), item); } else Add(item); });
            }
            catch (Exception ex)
            {
                // Exceptions thrown while building or reloading are logged with class and method
                // name and go no further.
                string funcName = $"Error in {GetType().Name}.{MethodInfo.GetCurrentMethod().Name}: {ex.Message}";
                Serilog.Log.Error(ex, funcName);
            }
        }
    }
}
