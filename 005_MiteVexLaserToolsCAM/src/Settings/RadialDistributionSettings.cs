using System;
using System.Xml.Linq;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Settings for placing radial copies of a part. A new instance starts with the pattern off,
    /// four instances over 90 degrees and sorting by layer.
    /// </summary>
    public class RadialDistributionSettings : ACAMSettings
    {
        #region  === Members ==========

        private RadialDistributionPattern m_DistributionPattern;
        private PatternSortingMode m_SortingMode;
        private int m_Instances;
        private double m_DistributionAngle;

        #endregion  ////  Members

        #region  === C/D-Tor ==========

        /// <summary>   
        /// C'Tor.
        /// </summary>
        public RadialDistributionSettings()
        {
            m_DistributionPattern = RadialDistributionPattern.Off;
            m_SortingMode = PatternSortingMode.ByLayer;
            m_Instances = 4;
            m_DistributionAngle = 90.0;
        }

        /// <summary>
        /// Copies every field from the source and takes over its dirty state, so a clone of an
        /// unchanged object stays unchanged. A null source leaves the base defaults in place, not
        /// the values of the parameterless constructor.
        /// </summary>
        public RadialDistributionSettings(RadialDistributionSettings other)
            : base(other)
        {
            if (other != null)
            {
                m_DistributionPattern = other.DistributionPattern;
                m_SortingMode = other.SortingMode;
                m_Instances = other.Instances;
                m_DistributionAngle = other.DistributionAngle;
                Dirty.Value = other.Dirty;
            }
        }

        /// <summary>
        /// Fills the fields through the base constructor, which is expected to call ReadXElement.
        /// The defaults of the parameterless constructor are not applied here.
        /// </summary>
        public RadialDistributionSettings(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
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
                // These readers get no fallback value, so a missing attribute is handled entirely
                // by the AsEnum, AsInt and AsDouble helpers, unlike the other settings classes,
                // which pass explicit defaults.
                m_DistributionPattern = elmt.Attribute("DistributionPattern").AsEnum<RadialDistributionPattern>();
                m_SortingMode = elmt.Attribute("SortingMode").AsEnum<PatternSortingMode>();
                m_Instances = elmt.Attribute("Instances").AsInt();
                m_DistributionAngle = elmt.Attribute("DistributionAngle").AsDouble();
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
            elmt.SetAttributeValue("DistributionPattern", DistributionPattern);
            elmt.SetAttributeValue("SortingMode", SortingMode);
            // Attribute names must stay equal to those read in ReadXElement, or saved files will
            // no longer load.
            elmt.SetAttributeValue("Instances", Instances);
            elmt.SetAttributeValue("DistributionAngle", DistributionAngle);
            return elmt;
        }
        #endregion  ////  Methodes

        #region  === Properties ==========

        /// <summary>
        /// The pattern to be used if distribution mode is on
        /// </summary>
        public RadialDistributionPattern DistributionPattern
        {
            get { return m_DistributionPattern; }
            set
            {
                if (m_DistributionPattern != value)
                {
                    m_DistributionPattern = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Pattern sorting mode
        /// </summary>
        public PatternSortingMode SortingMode
        {
            get { return m_SortingMode; }
            set
            {
                if (m_SortingMode != value)
                {
                    m_SortingMode = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// The number of radial pattern instances
        /// </summary>
        public int Instances
        {
            // This setter raises Dirty only when the instance count actually changes.
            get { return m_Instances; }
            set
            {
                if (m_Instances != value)
                {
                    m_Instances = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// The Angle of the pattern.
        /// </summary>
        public double DistributionAngle
        {
            get { return m_DistributionAngle; }
            set
            {
                // Changes below 1.0E-05 are treated as equal, so rounding noise from XML or UI
                // round trips does not raise Dirty. For example, 90.0 to 90.000001 leaves the
                // object clean.
                if (Math.Abs(m_DistributionAngle - value) > 1.0E-05)
                {
                    m_DistributionAngle = value;
                    Dirty.Value = true;
                }
            }
        }

        #endregion  ////  Properties
        public override object Clone()
        {
            return new RadialDistributionSettings(this);
        }
    }
}
