/*
 * Stores a machine joint configuration as a list of joint name and value pairs and turns it back
 * into joint-keyed dictionaries or a JointConfiguration. Each conversion starts from the current
 * joint values and overwrites only the joints whose stored names resolve, so the stored list acts
 * as an overlay. Two XML forms exist: XmlSerializer uses the attributes on JointParamInfo, while
 * ToXElement and FromXElement write and read Joint elements with Name and Val attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core.Geometry;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Serialization;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.CAM {
    public class MachineConfigInfo {
        public MachineConfigInfo() {
            JointParams = new List<JointParamInfo>();
        }

        /// <summary>
        /// A null dictionary yields an empty list; otherwise there is one entry per joint, keyed by
        /// the joint's name.
        /// </summary>
        public MachineConfigInfo(Dictionary<Joint, double> config) {
            JointParams = new List<JointParamInfo>();

            if (config != null) {
                foreach (var i in config) {
                    var jname = i.Key.Name;
                    JointParams.Add(new JointParamInfo() { JointName = jname, JointValue = i.Value });
                }
            }
        }

        public List<JointParamInfo> JointParams { get; set; }

        /// <summary>
        /// Creates a dictionary of joint configuration by mixing the given machine configuration with 
        /// the stored joint parameters.
        /// </summary>
        public Dictionary<Joint, double> ToDictionary(Machine m_Machine) {
            var dict =m_Machine.KinematicModel.GetCurrentConfiguration();
            foreach (var jpi in this.JointParams) {
                // A name missing from the active controller's JointDictionary throws and is
                // skipped, so that joint keeps its current value; for example, stored {A=10, Q=5}
                // with no joint Q changes only A.
                try {
                    var joint = m_Machine.ActiveController.JointDictionary[jpi.JointName];
                    dict[joint] = jpi.JointValue;
                }
                catch (Exception) {
                }
            }
            return dict;
        }

        public Dictionary<Joint, double> ToDictionary(IEnumerable<AControlledComponent> comps) {
            var result = new Dictionary<Joint, double>();

            // Seeds the result with the current Param of every joint from each component that has
            // a kinematic model.
            foreach (var c in comps) {
                if (c.KinematicModel != null) {
                    c.KinematicModel.Joints.ForEach(j => {
                        result.Add(j, j.Param);
                    });
                }
            }
            foreach (var jpi in JointParams) {
                try {
                    // The first component with a joint of the stored name receives the value, and
                    // break ends the search there; later components with a joint of the same name
                    // keep their current value.
                    foreach(var c in comps) {
                        if (c.KinematicModel != null) {
                            var j = c.KinematicModel.Joints.FirstOrDefault(jt => jpi.JointName == jt.Name);
                            if(j != null) {
                                result[j] = jpi.JointValue;
                                break;
                            }
                        }
                    }
                }
                catch (Exception) { 
                }
            }
            return result;
        }


        /// <summary>
        /// Creates a JointConfiguration for the Machine by mixing the given machine's current configuration with
        /// the stored joint parameters.
        /// </summary>
        public JointConfiguration ToJointConfiguration(Machine m_Machine) {
            // Applies the same overlay as ToDictionary(Machine), but casts the current
            // configuration to JointConfiguration and changes it in place before returning it.
            var jconfig = (JointConfiguration)m_Machine.KinematicModel.GetCurrentConfiguration();
            foreach (var jpi in this.JointParams) {
                try {
                    var joint = m_Machine.ActiveController.JointDictionary[jpi.JointName];
                    jconfig[joint] = jpi.JointValue;
                }
                catch (Exception) {

                }
            }
            return jconfig;
        }

        #region Serialization
        /// <summary>
        /// Creates serialized form of this MachineConfigInfo
        /// </summary>
        public XElement ToXElement(string name) {
            var mciElmt = new XElement(name);
            foreach (var jpi in this.JointParams) {
                var jbElmt = new XElement("Joint");
                jbElmt.SetAttributeValue("Name", jpi.JointName);
                jbElmt.SetAttributeValue("Val", jpi.JointValue);
                mciElmt.Add(jbElmt);
            }
            return mciElmt;
        }

        /// <summary>
        /// Creates a MachineConfigInfo from its serialized form
        /// </summary>
        public static MachineConfigInfo FromXElement(XElement elmt) {
            var mci = new MachineConfigInfo();
            // Every Joint child needs a Name attribute; without one, Attribute returns null and
            // reading Value throws.
            foreach (var jbElmt in elmt.Elements("Joint")) {
                var jbi = new JointParamInfo(){
                    JointName = jbElmt.Attribute("Name").Value,
                    JointValue = jbElmt.Attribute("Val").AsDouble()
                };
                mci.JointParams.Add(jbi);
            }
            return mci;
        }
        #endregion Serialization
    }

    public class JointParamInfo {
        public JointParamInfo() {
        }

        /// <summary>
        /// The attribute names Joint and Value apply only to XmlSerializer, not to ToXElement or
        /// FromXElement.
        /// </summary>
        [XmlAttribute("Joint")]
        public string JointName { get; set; }

        [XmlAttribute("Value")]
        public double JointValue { get; set; }
    }
}
