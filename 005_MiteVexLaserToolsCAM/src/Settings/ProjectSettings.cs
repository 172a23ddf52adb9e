/*
 * Holds project-wide settings: a collision colour that defaults to red, and technology settings
 * created for the given project under a default name that only subclasses can replace.
 */
using System.Drawing;

namespace MiteVex.LaserTools.CAM.Settings
{
    public class ProjectSettings
    {
        public ProjectSettings(Project project)
        {
            CollisionColor = Color.Red;
            TechnologySettings = new TechnologySettings(project, "Default Technology Settings");
        }

        public Color CollisionColor { get; set; }

        public TechnologySettings TechnologySettings { get; protected set; }
    }
}
