/*
 * XML-serializable settings for the normal-alignment controller. BuildController creates the
 * controller and applies the shared definition settings. It converts the vector elements, keeping
 * null when an element is absent, and copies every flag. It calls SetupSolver last so that the
 * target joint is resolved after its name is assigned.
 */
using System.Xml.Serialization;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    public class NormalAlignmentAxisControllerDefinition : AxisControllerDefinition
    {
        [XmlAttribute("AlignNormalWithTargetDir")]
        public bool AlignNormalWithTargetDir { get; set; }
        [XmlAttribute("AlignNormalWithTool")]
        public bool AlignNormalWithTool { get; set; }
        [XmlAttribute("Allow180Flip")]
        public bool Allow180Flip { get; set; }
        /// <summary>
        /// Optional element; when absent, the controller gets null and skips both the early-exit
        /// check and the fallback direction.
        /// </summary>
        [XmlElement("ChainTargetDir")]
        public VectorInfo ChainTargetDir { get; set; }
        [XmlAttribute("IgnoreTargetDirSign")]
        public bool IgnoreTargetDirSign { get; set; }
        /// <summary>
        /// The maximum error in degrees between the normal and the ChainTargetDir.
        /// If the normal is within this angle of the ChainTargetDir, the axis is left unchanged.
        /// </summary>
        [XmlAttribute("MaxAlignmentErrorDeg")]
        public double MaxAlignmentErrorDeg { get; set; } = 0.01;
        /// <summary>
        /// Optional reference direction; when absent, the controller's TargetDir is null.
        /// </summary>
        [XmlElement("TargetDir")]
        public VectorInfo TargetDir { get; set; }
        /// <summary>
        /// Serialized as JointToAlign; names the joint whose Z the ComputeAngle branch aligns to.
        /// </summary>
        [XmlAttribute("JointToAlign")]
        public string TargetJointName { get; set; }
        [XmlAttribute("UseAxisSpeedLimit")]
        public bool UseAxisSpeedLimit { get; set; }
        [XmlAttribute("Weight")]
        public double Weight {get;set;} = 1;


        /// <summary>
        /// XmlSerializer requires a public parameterless constructor.
        /// </summary>
        public NormalAlignmentAxisControllerDefinition() { }

        public override AxisControllerBase BuildController(MachineController controller)
        {
            NormalAlignmentAxisController c = new NormalAlignmentAxisController(controller);
            c.FillFromDefinition(this);
            c.TargetDir = TargetDir?.ToVector();
            c.ChainTargetDir = ChainTargetDir?.ToVector();
            c.TargetJointName = TargetJointName;
            c.AlignNormalWithTargetDir = this.AlignNormalWithTargetDir;
            c.IgnoreTargetDirSign = this.IgnoreTargetDirSign;
            c.MaxAlignmentErrorDeg = MaxAlignmentErrorDeg;
            c.Allow180Flip = Allow180Flip;
            c.UseAxisSpeedLimit = UseAxisSpeedLimit;
            c.Weight = Weight;
            c.AlignNormalWithTool = this.AlignNormalWithTool;
            
            // Must follow the TargetJointName assignment, since it looks the joint up by that
            // name.
            c.SetupSolver();
            return c;
        }
    }
}
