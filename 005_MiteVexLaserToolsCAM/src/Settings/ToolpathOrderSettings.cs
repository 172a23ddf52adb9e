using System.Xml.Linq;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Flags that control the order, start point and direction in which toolpaths are cut.
    /// AlternateDirectionPerLayer, BoundariesFirst and InnerBoundaryFirst start as true in a new
    /// object.
    /// </summary>
    public class ToolpathOrderSettings : ACAMSettings
    {
        #region  === Members ==========

        protected bool m_RandomStartPoint;
        protected bool m_InvertDirection;
        protected bool m_AlternateDirectionPerLayer = true;
        protected bool m_AlternateDirectionPerContour;
        protected bool m_BoundariesFirst = true;
        protected bool m_OutputInnerBoundary;
        protected bool m_OutputOuterBoundary;
        protected bool m_InnerBoundaryFirst = true;
        #endregion  ////  Members

        #region  === C/D-Tor ==========

        /// <summary>   
        /// C'Tor.
        /// </summary>
        public ToolpathOrderSettings()
        { }

        /// <summary>
        /// Copy C/D-Tor
        /// </summary>
        /// <param name="other">The source to copy from</param>
        public ToolpathOrderSettings(ToolpathOrderSettings other)
            : base(other)
        {
            // Copies all eight flags but not the Dirty state. A null source keeps the field
            // initialisers.
            if (other != null)
            {
                m_RandomStartPoint = other.RandomStartPoint;
                m_InvertDirection = other.InvertDirection;
                m_AlternateDirectionPerContour = other.AlternateDirectionPerContour;
                m_AlternateDirectionPerLayer = other.AlternateDirectionPerLayer;
                m_BoundariesFirst = other.BoundariesFirst;
                m_OutputInnerBoundary = other.OutputInnerBoundary;
                m_OutputOuterBoundary = other.OutputOuterBoundary;
                m_InnerBoundaryFirst = other.InnerBoundaryFirst;
            }
        }

        /// <summary>
        /// Constructor for deserializing
        /// </summary>
        /// <param name="elmt">XElement</param>
        /// <param name="ctx">Serialization context, which allow reaccess to already processed objects.</param>
        public ToolpathOrderSettings(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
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
                // The XML attribute names are shorter than the property names, for example
                // RandomStart and InvertDir, and must match the names written in ToXElement.
                m_RandomStartPoint = elmt.BoolAttribute("RandomStart", false);
                m_InvertDirection = elmt.BoolAttribute("InvertDir", false);
                m_AlternateDirectionPerContour = elmt.BoolAttribute("AlternateDirPerContour", false);
                // Every fallback is false, including for the three flags that default to true in a
                // new object. An element missing these attributes therefore loads with alternating
                // per layer, boundaries first and inner first all turned off.
                m_AlternateDirectionPerLayer = elmt.BoolAttribute("AlternateDirPerLayer", false);
                m_BoundariesFirst= elmt.BoolAttribute("BoundariesFirst", false);
                m_OutputInnerBoundary= elmt.BoolAttribute("InnerBoundary", false);
                m_OutputOuterBoundary= elmt.BoolAttribute("OuterBoundary", false);
                m_InnerBoundaryFirst = elmt.BoolAttribute("InnerFirst", false);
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
            elmt.SetAttributeValue("RandomStart", RandomStartPoint);
            elmt.SetAttributeValue("InvertDir", InvertDirection);
            elmt.SetAttributeValue("AlternateDirPerContour", AlternateDirectionPerContour);
            elmt.SetAttributeValue("AlternateDirPerLayer", AlternateDirectionPerLayer);
            elmt.SetAttributeValue("BoundariesFirst", BoundariesFirst);
            elmt.SetAttributeValue("InnerBoundary", OutputInnerBoundary);
            elmt.SetAttributeValue("OuterBoundary", OutputOuterBoundary);
            elmt.SetAttributeValue("InnerFirst", InnerBoundaryFirst);
            return elmt;
        }
        #endregion  ////  Methodes

        #region  === Properties ==========

        /// <summary>
        /// Gets or sets if the start point of a toolpath should be randomized.
        /// </summary>
        public bool RandomStartPoint
        {
            get { return m_RandomStartPoint; }
            set
            {
                if (m_RandomStartPoint != value)
                {
                    m_RandomStartPoint = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the cutting direction shoud be inverted.
        /// </summary>
        public bool InvertDirection
        {
            get { return m_InvertDirection; }
            set
            {
                if (m_InvertDirection != value)
                {
                    m_InvertDirection = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the cutting direction alternates from one layer to the next. It
        /// defaults to true in a new object but to false when the attribute is missing from XML.
        /// </summary>
        public bool AlternateDirectionPerLayer
        {
            get { return m_AlternateDirectionPerLayer;}
            set
                {
                if (m_AlternateDirectionPerLayer != value)
                {
                    m_AlternateDirectionPerLayer = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the cutting direction should be alternitively inverted after each toolpath.
        /// </summary>
        public bool AlternateDirectionPerContour
        {
            get { return m_AlternateDirectionPerContour; }
            set
            {
                if (m_AlternateDirectionPerContour != value)
                {
                    m_AlternateDirectionPerContour = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the boundaries should be placed first within a layer.
        /// </summary>
        public bool BoundariesFirst
        {
            get { return m_BoundariesFirst; }
            set
            {
                if (m_BoundariesFirst != value)
                {
                    m_BoundariesFirst = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the inner boundary of a polyline should be placed sequence.
        /// </summary>
        public bool OutputInnerBoundary
        {
            get { return m_OutputInnerBoundary; }
            set
            {
                if (m_OutputInnerBoundary != value)
                {
                    m_OutputInnerBoundary = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the outer boundary of a polyline should be placed sequence.
        /// </summary>
        public bool OutputOuterBoundary
        {
            get { return m_OutputOuterBoundary; }
            set
            {
                if (m_OutputOuterBoundary != value)
                {
                    m_OutputOuterBoundary = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the inner boundary should be placed before the outer boundary.
        /// </summary>
        public bool InnerBoundaryFirst
        {
            get { return m_InnerBoundaryFirst; }
            // This only has an ordering effect when both inner and outer boundaries are output; on
            // its own it only raises Dirty.
            set
            {
                if (m_InnerBoundaryFirst != value)
                {
                    m_InnerBoundaryFirst = value;
                    Dirty.Value = true;
                }
            }
        }
        #endregion  ////  Properties
        public override object Clone()
        {
            return new ToolpathOrderSettings(this);
        }
    }
}
