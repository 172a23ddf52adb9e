using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Commands;
namespace MiteVex.LaserTools.CAM.Commands
{
    /// <summary>
    /// Represents a base class for CAM commands that manage user interface controls and project-specific data.
    /// </summary>
    /// <remarks>ACAMCommand provides common functionality for CAM command implementations, including access to the
    /// current project, which is taken from the document when the command is started.</remarks>
    public abstract class ACAMCommand : ACommand
    {
        private Project m_Project;

        public ACAMCommand(string jobDispName, string jobFullName, string statusBarText) : this(null, jobDispName, jobFullName,
        statusBarText)
        {
        }
        /// <summary>
        /// camObject is accepted but not stored; the project is taken from the document in OnStart.
        /// </summary>
        public ACAMCommand(object camObject, string jobDispName, string jobFullName, string statusBarText) : base(true, true,
             false, jobDispName, jobFullName, string.Empty, statusBarText)
        {
        }
        public Project Project
        {
            get { return m_Project; }
            set
            {
                m_Project = value;
            }
        }
        protected override void OnStart()
        {
            base.OnStart();
            // Evaluates to null when the document definition is not a Project; callers must check
            // Project before using it.
            this.Project = this.Document.Definition as Project;
        }
    }
}
