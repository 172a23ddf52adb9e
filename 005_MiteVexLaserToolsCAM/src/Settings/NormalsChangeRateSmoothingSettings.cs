/*
 * Holds three numeric parameters and an on/off switch for smoothing driven by how fast normals
 * change, where MaxChangeRate is derived as MaxAngleDelta divided by Distance each time either
 * setter runs. The copy constructor, Clone and the XElement constructor start from the defaults
 * and then write the backing fields directly, so a copied or read MaxChangeRate is kept as it is
 * and not recomputed. ToXElement writes the same four attribute names that ReadXElement reads.
 */
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Settings;
using System.Xml.Linq;
using System;
using System.Linq;
using System.Xml.Serialization;


namespace MiteVex.LaserTools.CAM.Settings
{
    public class NormalsChangeRateSmoothingSettings : INormalsChangeRateSmoothingSettings, IReadWriteXElement, ICloneable
    {
        private double m_Distance;
        private double m_MaxAngleDelta;
        private double m_MaxChangeRate;
        private bool m_Active;

        /// <summary>
        /// Default constructor
        /// </summary>
        public NormalsChangeRateSmoothingSettings() : base()
        {
            // Initialize to default values
            m_Distance = 1.0;
            m_MaxAngleDelta = 0.5;
            // 0.5 equals MaxAngleDelta / Distance = 0.5 / 1.0, so the defaults already satisfy the
            // rule UpdateChangeRate keeps.
            m_MaxChangeRate = 0.5;
            m_Active = false;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="original"></param>
        public NormalsChangeRateSmoothingSettings(NormalsChangeRateSmoothingSettings original) : this()
        {
            // A null original leaves the defaults set by the chained default constructor.
            if (original != null)
            {
                // Fields are copied without going through the setters, so the original's
                // MaxChangeRate is taken over as is.
                m_Distance = original.Distance;
                m_MaxAngleDelta = original.MaxAngleDelta;
                m_MaxChangeRate = original.MaxChangeRate;
                m_Active = original.Active;
            }
        }
      
        /// <summary>
        /// XElement constructor
        /// </summary>
        /// <param name="elmt"></param>
        public NormalsChangeRateSmoothingSettings(XElement elmt, FeatureSerializationContext ctx) : this()
        {
            // When elmt is null, ReadXElement does nothing and the defaults remain.
            ReadXElement(elmt, ctx);
        }

        public bool Active
        {
            get => m_Active;
            set => m_Active = value;
        }

        public double Distance
        {
            get => m_Distance;
            set
            {
                m_Distance = value;
                // Every Distance change recomputes the rate; a Distance of 0 gives an infinite
                // rate, or NaN when MaxAngleDelta is also 0, because double division does not
                // throw.
                UpdateChangeRate();
            }
        }

        public double MaxAngleDelta
        {
            get => m_MaxAngleDelta; 
            set
            {
                m_MaxAngleDelta = value;
                UpdateChangeRate();
            }
        }

        /// <summary>
        /// Read-only: it changes only through UpdateChangeRate, ReadXElement or the copy
        /// constructor.
        /// </summary>
        public double MaxChangeRate
        {
            get => m_MaxChangeRate; 
        }

        protected void UpdateChangeRate()
        {
            // Example: MaxAngleDelta 0.5 and Distance 2.0 give a rate of 0.25.
            m_MaxChangeRate = m_MaxAngleDelta / m_Distance;
        }

        public object Clone()
        {
            return new NormalsChangeRateSmoothingSettings(this);
        }

        /// <summary>
        /// Read from XElelment
        /// </summary>
        /// <param name="elmt"></param>
        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                // The backing fields are set directly, so the stored MaxChangeRate is kept even if
                // it differs from MaxAngleDelta / Distance.
                m_Distance = elmt.Attribute("Distance").AsDouble();
                m_MaxAngleDelta = elmt.Attribute("MaxAngleDelta").AsDouble();
                m_MaxChangeRate = elmt.Attribute("MaxChangeRate").AsDouble();
                m_Active = elmt.Attribute("Active").AsBool();
            }
        }

        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = new XElement(name);

            // The derived MaxChangeRate is written alongside its two inputs.
            elmt.SetAttributeValue("Distance", Distance);
            elmt.SetAttributeValue("MaxAngleDelta", MaxAngleDelta);
            elmt.SetAttributeValue("MaxChangeRate", MaxChangeRate);
            elmt.SetAttributeValue("Active", Active);

            return elmt;
        }
    }
}
