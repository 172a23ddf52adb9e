/*
 * Specializes the node reference for a single move, passing the project and the move straight to
 * the base constructor.
 */
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// ACAMNodeReference for CAMMove nodes.
    /// </summary>
    public class MoveReference : ACAMNodeReference
    {
        public MoveReference(Project project, CAMElements.ACAMMove move) : base(project, move)
        {
        }
    }
}
