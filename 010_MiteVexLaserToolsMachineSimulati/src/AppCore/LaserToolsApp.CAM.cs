using System;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.PostProcessing;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Serilog;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Licensing;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// The CAM side of the application object: the active CAM project and the post processors.
    /// </summary>
    // =============================================================================================
    public sealed partial class LaserToolsApp
    {
        private PostProcessorManager m_PostProcessorManager;

        /// <summary>
        /// The CAM project of the active document; null when the active document is no CAM project.
        /// </summary>
        public Project ActiveProject => m_ActiveDocument?.Definition as Project;

        /// <summary>
        /// The post processors of the folder the CAM settings name; read at the first access.
        /// </summary>
        public PostProcessorManager PostProcessorManager
        {
            get
            {
                if (m_PostProcessorManager == null)
                {
                    m_PostProcessorManager = new PostProcessorManager(this);
                    string folder = Settings?.CAMSettings?.PostProcessorFolder;
                    if (!String.IsNullOrEmpty(folder) && Directory.Exists(folder))
                        m_PostProcessorManager.Initialise(folder);
                }
                m_PostProcessorManager.ActiveProject = ActiveProject;
                return m_PostProcessorManager;
            }
        }
        /// <summary>
        /// Hands the CAM operations of the active project, just read from a file, to the post
        /// processors and the simulation.
        /// </summary>
        public void LoadCAMOperations()
        {
            Project project = ActiveProject;
            if (project == null) return;
            if (m_PostProcessorManager != null)
                m_PostProcessorManager.ActiveProject = project;
            project.UpdateSimulation();
        }
    }
}
