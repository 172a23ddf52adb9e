/*
 * Loads tool holders the same way tools are loaded, but without parametric files. The dialog
 * starts in the holder library folder, duplicates are found by full source path ignoring case, and
 * new holders are opened, added and, if asked, activated.
 */
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.CAM.Features;
using System;

namespace MiteVex.LaserTools.CAM
{
    public class ToolHolderCollection : ProjectItemCollection<ToolHolder>
    {
        internal ToolHolderCollection(Project project) : base(project)
        {
        }

        public ToolHolder Add(string path)
        {
            return ToolHolder.OpenFile(path, Project);
        }

        /// <summary>
        /// autoActivate defaults to true here; the base declaration gives it no default.
        /// </summary>
        public override void AddNew(bool autoActivate = true)
        {
            string path = ToolHolder.OpenFileDialog(Project.CAMSettings.ToolholderLibraryFolder);
            if (String.IsNullOrEmpty(path))
                return;

            AddNew(path, autoActivate);
        }

        public override void AddNew(string filePath, bool autoActivate)
        {
            string path = System.IO.Path.GetFullPath(filePath);
            // A holder whose full source path equals the requested one, ignoring case, ends the
            // call, so the same file is not loaded twice.
            foreach (var holder in this)
            {
                if (String.IsNullOrEmpty(holder.SourceFile))
                    continue;

                string src = System.IO.Path.GetFullPath(holder.SourceFile);
                if (String.Compare(path, src, true) == 0)
                    return;
            }
            // The holder is opened from the original argument, not the full path used for
            // comparison.
            var t = ToolHolder.OpenFile(filePath, Project);
            Add(t);
            if (autoActivate)
                Project.ActivateHolder(t);
        }
    }
}
