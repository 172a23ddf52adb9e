/*
 * XML-serializable description of a direct axis controller. BuildController applies the shared
 * definition settings, then copies the NC axis name read from the NCAxis attribute.
 */
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    public class DirectAxisControllerDefinition : AxisControllerDefinition
    {
        [XmlAttribute("NCAxis")]

        public string NCAxisName { get; set; }

        public override AxisControllerBase BuildController(MachineController controller)
        {
            DirectAxisController c = new DirectAxisController(controller);
            c.FillFromDefinition(this);

            c.NCAxisName = NCAxisName;

            return c;
        }
    } 
}
