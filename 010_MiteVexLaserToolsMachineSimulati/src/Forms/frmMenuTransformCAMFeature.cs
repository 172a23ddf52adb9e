using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.Forms
{
    /// <summary>
    /// Context menu of the transform-CAM-feature command: the default command context menu
    /// (accept, cancel, selection sets).
    /// </summary>
    public class frmMenuTransformCAMFeature : DefaultCommandContextForm
    {
    }
}
