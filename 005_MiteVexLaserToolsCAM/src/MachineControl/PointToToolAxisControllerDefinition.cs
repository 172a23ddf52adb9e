/*
 * Adds a MinimizeSingleAxis flag, read from an XML attribute of the same name, to an axis
 * controller definition. It builds a PointToToolController from it by filling the base fields
 * first, then setting the flag, then calling SetupSolver.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    public class PointToToolAxisControllerDefinition : AxisControllerDefinition
    {
        [XmlAttribute("MinimizeSingleAxis")]
        public bool MinimizeSingleAxis { get; set; } = false;

        public override AxisControllerBase BuildController(MachineController controller)
        {
            var ctrl = new PointToToolController(controller);
            ctrl.FillFromDefinition(this);
            ctrl.MinimizeSingleAxis = MinimizeSingleAxis;
            ctrl.SetupSolver();
            return ctrl;
        }
    }
}
