/*
 * Adds tools to a project from files, either picked in a dialog starting in the tool library
 * folder or given as a path. Parametric tool files are imported directly and skip the duplicate
 * check. Other files are skipped when an existing tool has the same full source path, ignoring
 * case. Otherwise they are opened, added and, if asked, activated.
 */
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.CAM.Features;
using System;
using MiteVex.LaserTools.CAM.Features.ParametricTools;

namespace MiteVex.LaserTools.CAM
{
    public class ToolCollection : ProjectItemCollection<Tool>
    {
        internal ToolCollection(Project project) : base(project)
        {
        }

        /// <summary>
        /// Returns Tool.OpenFile's result without calling Add here.
        /// </summary>
        public Tool Add(string path)
        {
            return Tool.OpenFile(path, Project);
        }

        public override void AddNew(bool autoActivate)
        {
            // A null or empty path from the dialog means nothing was chosen.
            string path = Tool.OpenFileDialog(Project.Viewport.Settings.CAMSettings.ToolLibraryFolder);
            if (String.IsNullOrEmpty(path))
                return;

            AddNew(path, autoActivate);
        }

        public override void AddNew(string filePath, bool autoActivate)
        {
            // The full path lets relative arguments match stored source files in the comparison
            // below.
            string path = System.IO.Path.GetFullPath(filePath);

            //check if parametric tool
            if (ParametricToolIO.IsParametricFile(path, out string _))
            {
                var pTool = ParametricToolIO.Import(path, Project);

                if (pTool is null)
                    return;

                Add(pTool);
                if (autoActivate)
                    Project.ActivateTool(pTool);
                return;
            }

            //check if exact same file is already in project
            foreach (var holder in this)
            {
                if (String.IsNullOrEmpty(holder.SourceFile))
                    continue;

                string src = System.IO.Path.GetFullPath(holder.SourceFile);
                if (String.Compare(path, src, true) == 0)
                    return;
            }
            var t = Tool.OpenFile(filePath, Project);
            // A null result from OpenFile ends the call without adding.
            if(t is null)
                return;

            Add(t);
            if (autoActivate)
                Project.ActivateTool(t);
        }
    }
}
