/*
 * Describes a machine controller for XmlSerializer: a name, the joint names where the part and the
 * tool are attached, an optional default origin, a syntax configuration file, a list of axis
 * controller definitions of several concrete kinds and an optional list of origins.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    [XmlRoot("ControllerDefinition")]
    public class MachineControllerDefinition 
    {

        [XmlAttribute()]
        public string Name { get; set; }

        [XmlAttribute()]
        public string PartAttachJoint { get; set; }

        [XmlAttribute()]
        public string ToolAttachJoint { get; set; }

        [XmlAttribute()]
        public string DefaultOrigin { get; set; } = null;

        /// <summary>
        /// Without an XmlAttribute this property is written as a child element rather than as an
        /// attribute.
        /// </summary>
        public string SyntaxConfigFile { get; set; }

        /// <summary>
        /// Each XmlArrayItem ties an element name to one concrete subclass, and XmlSerializer
        /// cannot write a definition type into this list unless that type is named here.
        /// </summary>
        [XmlArray("Controllers")]
        [XmlArrayItem(typeof(DirectAxisControllerDefinition), ElementName = "DirectController")]
        [XmlArrayItem(typeof(SolverAxisControllerDefinition), ElementName = "SolverController")]
        [XmlArrayItem(typeof(SlaveAxisControllerDefinition), ElementName = "SlaveController")]
        [XmlArrayItem(typeof(NormalAlignmentAxisControllerDefinition), ElementName = "NormalAlignmentController")]
        [XmlArrayItem(typeof(HeadBCControllerDefinition), ElementName = "HeadBCController")]
        [XmlArrayItem(typeof(PointAlignmentAxisControllerDefinition), ElementName = "PointAlignmentController")]
        [XmlArrayItem(typeof(PointToToolAxisControllerDefinition), ElementName = "PointToToolController")]
        public List<AxisControllerDefinition> Controllers { get; set; }

        [XmlArray("Origins")]
        [XmlArrayItem("Origin")]
        public List<OriginInfo> Origins { get; set; } = null;
    }
}
