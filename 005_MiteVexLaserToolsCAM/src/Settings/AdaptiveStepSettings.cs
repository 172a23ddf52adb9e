/*
 * Holds how an adaptive step is taken: a mode, a fixed step direction and a radial joint, with
 * each setter raising the inherited dirty flag only when the value actually changes. The joint is
 * an object in memory but is persisted only by name: ReadXElement stores the name in
 * m_RadialJointName, and ToXElement writes the current joint's name or falls back to that stored
 * name. Clone goes through the copy constructor.
 */
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Settings
{
    public class AdaptiveStepSettings : ACAMSettings, IHaveDirtyFlag
    {
        /// <summary>
        /// Also the value ReadXElement falls back to when the Mode attribute is missing.
        /// </summary>
        private AdaptiveStepModes m_Mode = AdaptiveStepModes.AlongNormal;
        private Vector3D m_FixedStepDir = Vector3D.AxisZ;
        /// <summary>
        /// Set only from XML or by copying; no member here turns it into m_RadialJoint, so after
        /// loading RadialJoint stays null until it is assigned.
        /// </summary>
        private string m_RadialJointName = null;
        private Joint m_RadialJoint = null;
        public AdaptiveStepSettings()
        {

        }
        public AdaptiveStepSettings(AdaptiveStepSettings other)
            : base(other)
        {
            if(other != null)
            {
                m_Mode = other.m_Mode;
                // The direction vector is deep-copied, while the joint is shared by reference. The
                // joint name is copied as well.
                m_FixedStepDir = other.m_FixedStepDir.Copy();
                m_RadialJoint = other.m_RadialJoint;
                m_RadialJointName = other.m_RadialJointName;
                // The fields above bypass the setters, so the clone's flag comes only from the
                // source.
                this.Dirty.Value = other.Dirty.Value;
            }
        }
        public AdaptiveStepSettings(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
            
        }

        public AdaptiveStepModes Mode
        {
            get { return m_Mode; }
            set
            {
                if (m_Mode != value)
                {
                    m_Mode = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public Vector3D FixedStepDir
        {
            get { return m_FixedStepDir; }
            set
            {
                // The static object.Equals handles a null on either side before the vectors are
                // compared.
                if (!Equals(m_FixedStepDir, value))
                {
                    m_FixedStepDir = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public Joint RadialJoint
        {
            get { return m_RadialJoint; }
            set
            {
                if(m_RadialJoint != value)
                {
                    m_RadialJoint = value;
                    this.Dirty.Value = true;
                }
            }
        }

        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                m_Mode = elmt.EnumAttribute<AdaptiveStepModes>("Mode", AdaptiveStepModes.AlongNormal);
                // The direction comes from the FixedStepDir child element, which ToXElement
                // writes.
                m_FixedStepDir = Vector3DExtensions.FromXElement(elmt.Element("FixedStepDir"));
                // Only the name is restored; the Joint object itself is not read.
                m_RadialJointName = elmt.Attribute("RadialJoint").Value;
            }
        }

        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = new XElement(name);

            elmt.SetAttributeValue("Mode", this.Mode);
            // With no joint, the stored name (or an empty one) is written, so the attribute is always present for
            // ReadXElement.
            elmt.SetAttributeValue("RadialJoint", this.RadialJoint != null ? this.RadialJoint.Name : (m_RadialJointName ?? string.Empty));
            elmt.Add(this.FixedStepDir.ToXElement("FixedStepDir"));

            return elmt;
        }

        public override object Clone()
        {
            return new AdaptiveStepSettings(this);
        }
    }
}
