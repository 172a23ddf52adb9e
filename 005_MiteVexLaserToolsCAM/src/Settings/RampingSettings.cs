using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Holds settings describing the operational parameters for ramping last exit and start boundary approaches.
    /// </summary>
    /// <remarks>
    /// This class inherits from ACAMSettings and provides all associated save/restore
    /// and copy methods.
    /// </remarks>
    public class RampingSettings : ACAMSettings, IRampingSettings
    {
        // Backing members
        protected bool m_DefineRamps;
        /// <summary>
        /// The lengths are compared with a 0.00001 tolerance in the setters, so smaller changes are
        /// ignored and do not mark the settings dirty.
        /// </summary>
        protected double m_StartRampLength;
        protected double m_EndRampLength;

        #region Constructors and copy method

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public RampingSettings()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Ramping Settings to make a deep copy of.</param>
        public RampingSettings(RampingSettings other) : base(other)
        {
            if (other != null)
            {
                m_DefineRamps = other.m_DefineRamps;
                m_StartRampLength = other.m_StartRampLength;
                m_EndRampLength = other.m_EndRampLength;
            }
        }


        /// <summary>
        /// The base constructor calls the virtual ReadXElement before this class's constructor body
        /// runs; the fields are assigned there and are not reset afterwards.
        /// </summary>
        public RampingSettings(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx) { }

        #endregion

        #region Properties

        /// <summary>
        /// Defines the did the user request the usage of ramped entry/exit move.
        /// </summary>
        public bool DefineRamps
        {
            get => m_DefineRamps;
            set
            {
                if (m_DefineRamps != value)
                {
                    m_DefineRamps = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Defines the length of the ramped entry/exit move.
        /// </summary>
        public double StartRampLength
        {
            get => m_StartRampLength;
            set
            {
                // The dirty flag is set only on a real change, so assigning the same value keeps
                // the settings clean.
                if (Math.Abs(m_StartRampLength - value) > 0.00001)
                {
                    m_StartRampLength = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Defines the length of the ramped entry/end move.
        /// </summary>
        public double EndRampLength
        {
            get => m_EndRampLength;
            set
            {
                if (Math.Abs(m_EndRampLength - value) > 0.00001)
                {
                    m_EndRampLength = value;
                    Dirty.Value = true;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a deep copy of the Ramping Settings.
        /// </summary>
        /// <returns>Copy of the original object</returns>
        public override object Clone()
        {
            return new RampingSettings(this);
        }

        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                // Missing attributes fall back to ramps off and zero lengths. Fields are set
                // directly, so reading does not mark the settings dirty.
                m_DefineRamps = elmt.BoolAttribute("DefineRamps", false);
                m_StartRampLength = elmt.DoubleAttribute("StartRampLength", 0.0);
                m_EndRampLength = elmt.DoubleAttribute("EndRampLength", 0.0);
            }
        }

        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = new XElement(name);

            elmt.SetAttributeValue("DefineRamps", DefineRamps);
            elmt.SetAttributeValue("StartRampLength", StartRampLength);
            elmt.SetAttributeValue("EndRampLength", EndRampLength);
            // The dirty state is written out but not read back; loading through the XML
            // constructor always leaves the settings clean.
            elmt.SetAttributeValue("Dirty", Dirty.Value);
            return elmt;
        }

        #endregion
    }
}
