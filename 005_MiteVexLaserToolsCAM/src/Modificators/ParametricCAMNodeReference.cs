/*
 * Anchors a reference to the Path node that encloses a given node rather than to that node itself.
 * The constructor looks up this ancestor with GetParent and hands it to the base reference.
 */
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// Reference to the Path node that contains the given node.
    /// </summary>
    public class ParametricCAMNodeReference : ACAMNodeReference
    {
        public ParametricCAMNodeReference(Project project, ACAMNode move) : base(project, move.GetParent<MiteVex.LaserTools.CAM.CAMElements.Path>())
        {
        }

        public double LengthOnPath { get; protected set; }
        public double ParamOnPath { get; protected set; }

        public MoveReference MoveReference {  get; protected set; }

        private double m_LengthOnPath;
        private double m_ParamOnPath;
    }
}
