using System;
using System.Xml.Linq;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.MicroJoints;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Default parameters for micro joints: the cut mode, the joint width (0.2 by default) and the
    /// residual laser power (30.0 by default).
    /// </summary>
    public class MicroJointSettings : ACAMSettings
    {
        #region  === Members ==========
        protected MicroJointCutMode m_DefaultCutMode;
        protected double m_DefaultWidth = 0.2;
        protected double m_DefaultResidualPower = 30.0;
        #endregion  ////  Members

        #region  === C/D-Tor ==========

        /// <summary>   
        /// C'Tor.
        /// </summary>
        public MicroJointSettings()
        { }

        /// <summary>
        /// Copy C/D-Tor
        /// </summary>
        /// <param name="other">The source to copy from</param>
        public MicroJointSettings(MicroJointSettings other)
            : base(other)
        {
            // Copies the values but not the Dirty state of the source. A null source keeps the
            // field initialisers.
            if (other != null)
            {
                m_DefaultCutMode = other.DefaultCutMode;
                m_DefaultWidth = other.DefaultWidth;
                m_DefaultResidualPower = other.DefaultResidualPower;
            }
        }

        /// <summary>
        /// Constructor for deserializing
        /// </summary>
        /// <param name="elmt">XElement</param>
        /// <param name="ctx">Serialization context, which allow reaccess to already processed objects.</param>
        public MicroJointSettings(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
        #endregion  ////  C/D-Tor

        #region  === Methodes ==========

        /// <summary>
        /// Deserialize an XElement into the object.
        /// </summary>
        /// <param name="elmt">The XElement to read.</param>
        /// <param name="ctx">Serialization context, which allow reaccess to already processed objects.</param>
        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                // The fallback values match the field initialisers, so a missing attribute gives
                // the same value as a new object. The fallback cut mode is FullGap, while a new
                // object's cut mode is the enum's default value.
                m_DefaultCutMode = elmt.EnumAttribute("DefaultCutMode", MicroJointCutMode.FullGap);
                m_DefaultWidth = elmt.DoubleAttribute("DefaultWidth", 0.2);
                m_DefaultResidualPower = elmt.DoubleAttribute("DefaultResidualPower", 30.0);
            }
        }

        /// <summary>
        /// Serialize the current object content into XElement
        /// </summary>
        /// <param name="name">The name of the parent XElement</param>
        /// <param name="ctx">Serialization context, which allow unique model related objects to be stored.</param>
        /// <returns></returns>
        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);
            elmt.SetAttributeValue("DefaultCutMode", DefaultCutMode);
            elmt.SetAttributeValue("DefaultWidth", DefaultWidth);
            elmt.SetAttributeValue("DefaultResidualPower", DefaultResidualPower);
            return elmt;
        }
        #endregion  ////  Methodes

        #region  === Properties ==========

        /// <summary>
        /// The default cutting mode
        /// </summary>
        public MicroJointCutMode DefaultCutMode
        {
            get { return m_DefaultCutMode; }
            set
            {
                if (m_DefaultCutMode != value)
                {
                    m_DefaultCutMode = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Default MicroJoint width.
        /// </summary>
        public double DefaultWidth
        {
            get { return m_DefaultWidth; }
            set
            {
                // Width changes below 1.0E-05 are ignored for Dirty purposes, so widths should not
                // rely on finer steps than that.
                if (Math.Abs(m_DefaultWidth - value) > 1.0E-05)
                {
                    m_DefaultWidth = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Laser power for cutting the MicroJoint, used when <see cref="DefaultCutMode"/> != <see cref="MicroJointCutMode.FullGap"/>
        /// </summary>
        public double DefaultResidualPower
        {
            get { return m_DefaultResidualPower; }
            set
            {
                if (Math.Abs(m_DefaultResidualPower - value) > 1.0E-05)
                {
                    m_DefaultResidualPower = value;
                    Dirty.Value = true;
                }
            }
        }

        #endregion  ////  Properties
        public override object Clone()
        {
            return new MicroJointSettings(this);
        }
    }
}
