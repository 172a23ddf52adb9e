/*
 * Holds the tolerances and angle thresholds used to extract and chain a medial curve, along with
 * optional smoothing settings, and stores them as XML attributes. Both constructors create a new
 * dirty flag owned by the instance. The copy constructor copies every scalar and clones the
 * smoothing settings, and Clone builds its independent copy through it. The property setters only
 * assign their backing fields and never touch the Dirty flag, so callers must mark changes
 * themselves.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Settings;
using System;
using System.Xml.Linq;

namespace MiteVex.CAM.Geometry
{
    /// <summary>
    /// Models medial axis transform computation and chaining parameters for Voronoi based gap filling.
    /// </summary>
    public class MedianExtractionSettings : IMedianExtractionSettings, ICloneable, IHaveDirtyFlag, IReadWriteXElement
    {
        #region Fields

        private ISmoothingSettings m_MedianSmoothingSettings;
        /// <summary>
        /// These initialisers are the values seen after the default constructor. The copy
        /// constructor overwrites them only when it is given a non-null source.
        /// </summary>
        private double m_MinInputPolySegmentLength = 1;
        private double m_ExtractionChainingThresholdAngle = 10;
        private double m_FinalChainingThresholdAngle = 10;
        /// <summary>
        /// In this document, ExtractionPositionTolerance supplies both simplification tolerances
        /// for the longest medial curve. FinalChainingPositionTolerance is the tessellation and
        /// offset tolerance used when building fill curves.
        /// </summary>
        private double m_ExtractionPositionTolerance = 0.05;
        private double m_FinalChainingPositionTolerance = 0.05;

        #endregion

        #region Construction

        /// <summary>
        /// Only the Flag is created here, so MedianSmoothingSettings stays at its null field
        /// default.
        /// </summary>
        public MedianExtractionSettings()
        {
            Dirty = new Flag(this);
        }

        /// <inheritdoc />
        public double MinInputPolySegmentLength
        {
            get => m_MinInputPolySegmentLength;
            set => m_MinInputPolySegmentLength = value;
        }

        /// <inheritdoc />
        public double ExtractionChainingThresholdAngle
        {
            get => m_ExtractionChainingThresholdAngle;
            set => m_ExtractionChainingThresholdAngle = value;
        }

        /// <inheritdoc />
        public double FinalChainingThresholdAngle
        {
            get => m_FinalChainingThresholdAngle;
            set => m_FinalChainingThresholdAngle = value;
        }

        /// <inheritdoc />
        public double ExtractionPositionTolerance
        {
            get => m_ExtractionPositionTolerance;
            set => m_ExtractionPositionTolerance = value;
        }

        /// <inheritdoc />
        public double FinalChainingPositionTolerance
        {
            get => m_FinalChainingPositionTolerance;
            set => m_FinalChainingPositionTolerance = value;
        }

        /// <inheritdoc />
        public ISmoothingSettings MedianSmoothingSettings
        {
            get => m_MedianSmoothingSettings;
            set => m_MedianSmoothingSettings = value;
        }
        public MedianExtractionSettings(MedianExtractionSettings other)
        {
            // A null source leaves the field defaults in place instead of throwing.
            if (other != null)
            {
                m_MinInputPolySegmentLength = other.MinInputPolySegmentLength;
                m_ExtractionChainingThresholdAngle = other.ExtractionChainingThresholdAngle;
                m_FinalChainingThresholdAngle = other.FinalChainingThresholdAngle;
                m_ExtractionPositionTolerance = other.ExtractionPositionTolerance;
                m_FinalChainingPositionTolerance = other.FinalChainingPositionTolerance;
                // The copy never shares the source's smoothing instance. A cloneable one is copied
                // through its Clone method, and anything else ends up null here.
                m_MedianSmoothingSettings = (other.MedianSmoothingSettings as ICloneable)?.Clone() as ISmoothingSettings;
            }
            // Each instance gets its own Flag instead of reusing the source's, so dirty state is
            // not shared between copies.
            Dirty = new Flag(this);
        }

        #endregion

        #region IHaveDirtyFlag

        /// <see cref="IHaveDirtyFlag.Dirty" />
        public Flag Dirty { get; }

        #endregion

        #region IClonable

        /// <see cref="ICloneable.Clone" />
        public object Clone()
        {
            return new MedianExtractionSettings(this);
        }

        #endregion

        #region IReadWriteXElement

        /// <see cref="IReadWriteXElement.ReadXElement" />
        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            // Each read passes the property's current value as the fallback. An element without,
            // for example, ExtractionPositionTolerance therefore leaves that value at 0.05 on a
            // default instance.
            MinInputPolySegmentLength = elmt.DoubleAttribute("MinInputPolySegmentLength", MinInputPolySegmentLength);
            ExtractionPositionTolerance = elmt.DoubleAttribute("ExtractionPositionTolerance", ExtractionPositionTolerance);
            ExtractionChainingThresholdAngle = elmt.DoubleAttribute("ExtractionChainingThresholdAngle", ExtractionChainingThresholdAngle);
            FinalChainingPositionTolerance = elmt.DoubleAttribute("FinalChainingPositionTolerance", FinalChainingPositionTolerance);
            FinalChainingThresholdAngle = elmt.DoubleAttribute("FinalChainingThresholdAngle", FinalChainingThresholdAngle);

            // Unlike the scalars, the smoothing settings are always replaced by a new
            // ContourSmoothingSettings. Element returns null when the child is absent, and that
            // null is passed straight to the constructor.
            MedianSmoothingSettings = new ContourSmoothingSettings(elmt.Element("MedianSmoothingSettings"), ctx);
        }

        /// <see cref="IReadWriteXElement.ToXElement" />
        public XElement ToXElement(String name, FeatureSerializationContext ctx)
        {
            // The element name comes from the caller, but the attribute names and the child name
            // are fixed so that they match what ReadXElement looks up.
            var elmt = new XElement(name);
            elmt.SetAttributeValue("MinInputPolySegmentLength", MinInputPolySegmentLength);
            elmt.SetAttributeValue("ExtractionPositionTolerance", ExtractionPositionTolerance);
            elmt.SetAttributeValue("ExtractionChainingThresholdAngle", ExtractionChainingThresholdAngle);
            elmt.SetAttributeValue("FinalChainingPositionTolerance", FinalChainingPositionTolerance);
            elmt.SetAttributeValue("FinalChainingThresholdAngle", FinalChainingThresholdAngle);

            // No child element is written if MedianSmoothingSettings is null, as it is after the default
            // constructor or after cloning settings that are not ICloneable.
            elmt.Add(MedianSmoothingSettings?.ToXElement("MedianSmoothingSettings", ctx));
            return elmt;
        }

        #endregion
    }
}
