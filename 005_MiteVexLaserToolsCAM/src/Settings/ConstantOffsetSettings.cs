/*
 * Holds the parameters of a constant offset toolpath operation and tracks whether any of them
 * changed. Each property setter writes its field and raises Dirty only when the value really
 * differs, most double values within a fixed tolerance. A handler forwards every change of the
 * nested BoundaryOptions' dirty flag to this instance. Values come from the field defaults, from
 * another instance through the copy constructor that Clone uses, or from XML through ReadXElement,
 * which assigns fields directly. ToXElement writes the same attribute names back and adds
 * BoundaryOptions as a child element.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using static MiteVex.LaserTools.Core.Serialization.XElementExtensions;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Toolpath;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Settings for a Constant Offset toolpath
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.Core.Serialization.IReadWriteXElement" />
    /// <seealso cref="System.ICloneable" />
    /// <seealso cref="MiteVex.LaserTools.Core.Interfaces.IHaveDirtyFlag" />
    /// <seealso cref="ACAMSettings" />
    public class ConstantOffsetSettings : ACAMSettings, ICAMOperationSettings
    {
        #region Member variables

        /// <summary>
        /// Tolerance for the change checks in most double setters: a new value within 1e-05 of the
        /// old one is ignored and leaves Dirty untouched.
        /// </summary>
        private const double            Epsilon = 1e-05;

        protected double                m_StartOffset;
        /// <summary>
        /// Defaults to 1.0 for new instances, but ReadXElement replaces it with 0 when the Offset
        /// attribute is missing.
        /// </summary>
        protected double m_Offset           = 1.0d;
        protected int                   m_OffsetCount;
        protected bool                  m_FlipNormals;
        protected double                m_PositionTolerance = 0.1;
        protected double                m_ChordTolerance    = 0.01;
        protected double                m_CalculationTolerance = 0.05;
        protected double                m_LayerHeight       = 2.0d;
        protected double                m_LayerCount        = 1.0d;
        protected bool                  m_AutomaticBoundary;
        protected double                m_BoundarySideAngle;
        protected double                m_BoundaryAdvancingAngle;
        protected double                m_FillBoundaryOffset;
        protected double                m_InitialSurfaceOffset;
        protected double                m_PathExtensionStart;
        protected double                m_PathExtensionEnd;
        protected double                m_MinimumPathLength = 0.01;
        protected BoundaryOptions       m_BoundaryOptions;
        /// <summary>
        /// Defaults to true and is stored under the attribute name TrimToolpathWithCavities, which
        /// is the property name rather than the field name.
        /// </summary>
        protected bool                  m_TrimWithCavities = true;

        
        protected StraighteningMode     m_StraighteningMode;
        protected FillCornerStyle m_FillInnerCornerStyle;
        protected FillCornerStyle m_FillOuterCornerStyle;
        /// <summary>
        /// Defaults to true for new instances, but a read without the MeshAutoRepair attribute sets
        /// it to false.
        /// </summary>
        protected bool                  m_MeshAutoRepair = true;
        protected double m_MinMeshEdgeLength = 0.45;
        protected double m_WeldTolerance = 0.15;
        protected double m_TriangulationDeviation = 0.15;
        /// <summary>
        /// 15 degrees in radians, 15 × π / 180 ≈ 0.2618, so both the property and the XML attribute
        /// hold radians.
        /// </summary>
        protected double m_TriangulationAngleDeviation = 15d*Math.PI/180;
        protected bool m_BoundaryFirst = true;
        protected bool m_UsePositionFilter = true;
        protected double m_OffsetToMaxEdgeLengthFactor = 1.5;

        // Reorder toolpath settings by layer
        protected bool m_AlternateToolpathOrderByLayer;
        protected bool m_SkipFirstPath;
        protected bool m_SkipLastPath;
        protected bool m_FixedNumberOfOffsets;

        #endregion

        public ConstantOffsetSettings()
        {
            // Assigning through the property takes its null-field branch, which attaches the dirty
            // handler without marking a fresh instance dirty.
            BoundaryOptions = new BoundaryOptions();
        }

        /// <summary>
        /// Copies each setting straight into its field, so no setter raises Dirty during the copy;
        /// with a null source only the base constructor runs and the field initializers stay in
        /// effect.
        /// </summary>
        public ConstantOffsetSettings(ConstantOffsetSettings original) : base(original)
        {
            if (original != null)
            {
                m_StartOffset               = original.StartOffset;
                m_InitialSurfaceOffset      = original.InitialSurfaceOffset;
                m_Offset            = original.Offset;
                m_OffsetCount               = original.OffsetCount;
                m_PositionTolerance         = original.PositionTolerance;
                m_ChordTolerance            = original.ChordTolerance;
                m_CalculationTolerance      = original.CalculationTolerance;
                m_LayerHeight               = original.LayerHeight;
                m_LayerCount                = original.LayerCount;
                m_StraighteningMode         = original.StraighteningMode;
                m_FillInnerCornerStyle      = original.FillInnerCornerStyle;
                m_FillOuterCornerStyle = original.FillOuterCornerStyle;
                m_MeshAutoRepair            = original.MeshAutoRepair;
                m_OffsetToMaxEdgeLengthFactor = original.OffsetToMaxEdgeLengthFactor;
                m_MinMeshEdgeLength         = original.MinMeshEdgeLength;
                m_WeldTolerance             = original.WeldTolerance;
                m_TriangulationDeviation    = original.TriangulationDeviation;
                m_TriangulationAngleDeviation   = original.TriangulationAngleDeviation;
                m_UsePositionFilter         = original.UsePositionFilter;
                m_FillBoundaryOffset        = original.FillBoundaryOffset;
                m_PathExtensionStart = original.PathExtensionStart;
                m_PathExtensionEnd = original.PathExtensionEnd;
                m_MinimumPathLength = original.MinimumPathLength;
                m_FlipNormals               = original.FlipNormals;
                m_TrimWithCavities          = original.TrimToolpathWithCavities;
                // Builds a new BoundaryOptions from the source's and assigns it through the
                // property, so the copy has its own instance with this instance's dirty handler
                // attached and does not react to changes in the source's options.
                BoundaryOptions      = new BoundaryOptions(original.BoundaryOptions);
                m_AlternateToolpathOrderByLayer = original.AlternateToolpathOrderByLayer;
                m_SkipFirstPath             = original.SkipFirstPath;
                m_SkipLastPath              = original.SkipLastPath;
                m_FixedNumberOfOffsets      = original.FixedNumberOfOffsets;
                // Done last so the copy ends with the source's dirty state, whatever the earlier
                // steps did to the flag.
                Dirty.Value = original.Dirty;
            }
        }

        public ConstantOffsetSettings(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        {
            // Only the boundary options' flag is cleared here, after the base constructor has run;
            // this instance's own Dirty is left as the base constructor leaves it.
            BoundaryOptions.Dirty.Value = false;
        }

        /// <summary>
        /// Work in mm. Default value is 2
        /// </summary>        
        public double LayerHeight
        {
            set
            {
                // Example: from the default 2.0, setting 2.000005 differs by 5e-06, which is below
                // Epsilon, so the field keeps 2.0 and Dirty is unchanged; setting 2.1 stores the
                // value and marks the settings dirty.
                if (Math.Abs(m_LayerHeight - value) > Epsilon)
                {
                    m_LayerHeight            = value;
                    Dirty.Value = true;
                }
            }
            get { return m_LayerHeight; }
        }

        /// <summary>
        /// Default value is 1
        /// </summary>
        public double LayerCount
        {
            set
            {
                // Exact comparison, unlike the Epsilon checks used by most of the double setters.
                if (m_LayerCount != value)
                {
                    m_LayerCount = value;
                    Dirty.Value = true;
                }
            }
            get { return m_LayerCount; }
        }

        #region DirtyChanged Event

        /// <summary>
        /// Marks this instance dirty every time the nested BoundaryOptions' flag raises Changed,
        /// whichever value that flag moved to.
        /// </summary>
        private void Settings_Dirty_Changed(object sender, EventArgs e)
        {
            Dirty.Value = true;
        }

        #endregion

        public BoundaryOptions BoundaryOptions
        {
            get { return m_BoundaryOptions; }
            set
            {
                // Assigning the same instance again does nothing, so it neither re-subscribes the
                // handler nor marks the settings dirty.
                if (!ReferenceEquals(m_BoundaryOptions, value))
                {
                    if (m_BoundaryOptions != null)
                    {
                        // Unsubscribing first stops the replaced options from dirtying these
                        // settings after they are swapped out; replacing an existing instance
                        // counts as a change.
                        m_BoundaryOptions.Dirty.Changed -= Settings_Dirty_Changed;
                        m_BoundaryOptions = value;
                        m_BoundaryOptions.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    }
                    else
                    {
                        // First assignment, as made by the constructors: the handler is attached
                        // but Dirty is not set.
                        m_BoundaryOptions = value;
                        m_BoundaryOptions.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }


        public double InitialSurfaceOffset { get => m_InitialSurfaceOffset; set { if (Math.Abs(m_InitialSurfaceOffset - value) > Epsilon) { m_InitialSurfaceOffset = value; Dirty.Value = true; } } }

        public double FillBoundaryOffset { get => m_FillBoundaryOffset; set { if (Math.Abs(m_FillBoundaryOffset - value) > Epsilon) { m_FillBoundaryOffset = value; Dirty.Value = true; } } }

        public FillCornerStyle FillInnerCornerStyle { get => m_FillInnerCornerStyle; set { if (m_FillInnerCornerStyle != value) { m_FillInnerCornerStyle = value; Dirty.Value = true; } } }

        public FillCornerStyle FillOuterCornerStyle { get => m_FillOuterCornerStyle; set { if (m_FillOuterCornerStyle != value) { m_FillOuterCornerStyle = value; Dirty.Value = true; } } }

        public bool SkipFirstPath { get => m_SkipFirstPath; set { if (m_SkipFirstPath != value) { m_SkipFirstPath = value; Dirty.Value = true; } } }

        public bool SkipLastPath { get => m_SkipLastPath; set { if (m_SkipLastPath != value) { m_SkipLastPath = value; Dirty.Value = true; } } }

        public bool FixedNumberOfOffsets { get => m_FixedNumberOfOffsets; set { if (m_FixedNumberOfOffsets != value) { m_FixedNumberOfOffsets = value; Dirty.Value = true; } } }

        public bool TrimToolpathWithCavities { get => m_TrimWithCavities; set { if (m_TrimWithCavities != value) { m_TrimWithCavities = value; Dirty.Value = true; } } }

        public bool FlipNormals { get => m_FlipNormals; set { if (m_FlipNormals != value) { m_FlipNormals = value; Dirty.Value = true; } } }

        public double PathExtensionEnd { get => m_PathExtensionEnd; set { if (Math.Abs(m_PathExtensionEnd - value) > Epsilon) { m_PathExtensionEnd = value; Dirty.Value = true; } } }

        public double PathExtensionStart { get => m_PathExtensionStart; set { if (Math.Abs(m_PathExtensionStart - value) > Epsilon) { m_PathExtensionStart = value; Dirty.Value = true; } } }

        /// <summary>
        /// Hidden from property grids. The getter reports only the start extension, and the setter
        /// writes both ends through their properties, so each end applies its own Epsilon check and
        /// dirty flag. ToXElement does not write it, but ReadXElement uses it as the fallback for
        /// both ends.
        /// </summary>
        [Browsable(false)]
        public double PathExtension {
            get => m_PathExtensionStart;
            set
            {
                PathExtensionStart = value;
                PathExtensionEnd = value;
            }
        } 

        public double MinimumPathLength { get => m_MinimumPathLength; set { if (Math.Abs(m_MinimumPathLength - value) > Epsilon) { m_MinimumPathLength = value; Dirty.Value = true; } } }

        public double StartOffset { get => m_StartOffset; set { if (Math.Abs(m_StartOffset - value) > Epsilon) { m_StartOffset = value; Dirty.Value = true; } } }

        public double Offset { get => m_Offset; set { if (Math.Abs(m_Offset - value) > Epsilon) { m_Offset = value; Dirty.Value = true; } } }

        public int OffsetCount { get => m_OffsetCount;
            set
            {
                if (m_OffsetCount != value)
                {
                    m_OffsetCount = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// In mm, default value is 0.1
        /// </summary>
        public double PositionTolerance
        {
            set
            {
                if (Math.Abs(m_PositionTolerance - value) > Epsilon)
                {
                    m_PositionTolerance = value;
                    Dirty.Value = true;
                }
            }
            get
            {
                return m_PositionTolerance;
            }
        }

        public double ChordTolerance
        {
            set
            {
                if (Math.Abs(m_ChordTolerance - value) > Epsilon)
                {
                    m_ChordTolerance = value;
                    Dirty.Value = true;
                }
            }
            get
            {
                return m_ChordTolerance;
            }
        }

        /// <summary>
        /// Compared exactly, so even a change smaller than Epsilon marks the settings dirty.
        /// </summary>
        public double CalculationTolerance { get => m_CalculationTolerance; set { if (m_CalculationTolerance != value) { m_CalculationTolerance = value; Dirty.Value = true; } } }

        public StraighteningMode StraighteningMode { get => m_StraighteningMode; set { if (m_StraighteningMode != value) { m_StraighteningMode = value; Dirty.Value = true; } } }

        public bool MeshAutoRepair { get => m_MeshAutoRepair; set { if (m_MeshAutoRepair != value) { m_MeshAutoRepair = value; Dirty.Value = true; } } }

        public double OffsetToMaxEdgeLengthFactor { get => m_OffsetToMaxEdgeLengthFactor; set { if (Math.Abs(m_OffsetToMaxEdgeLengthFactor - value) > Epsilon) { m_OffsetToMaxEdgeLengthFactor = value; Dirty.Value = true; } } }

        public double MinMeshEdgeLength { get => m_MinMeshEdgeLength; set { if (Math.Abs(m_MinMeshEdgeLength - value) > Epsilon) { m_MinMeshEdgeLength = value; Dirty.Value = true; } } }

        public double WeldTolerance { get => m_WeldTolerance; set { if (Math.Abs(m_WeldTolerance - value) > Epsilon) { m_WeldTolerance = value; Dirty.Value = true; } } }

        public double TriangulationDeviation { get => m_TriangulationDeviation; set { if (Math.Abs(m_TriangulationDeviation - value) > Epsilon) { m_TriangulationDeviation = value; Dirty.Value = true; } } }

        public double TriangulationAngleDeviation { get => m_TriangulationAngleDeviation; set { if (Math.Abs(m_TriangulationAngleDeviation - value) > Epsilon) { m_TriangulationAngleDeviation = value; Dirty.Value = true; } } }

        public bool UsePositionFilter { get => m_UsePositionFilter; set { if (m_UsePositionFilter != value) { m_UsePositionFilter = value; Dirty.Value = true; } } }

        public bool AlternateToolpathOrderByLayer { get => m_AlternateToolpathOrderByLayer; set { if (m_AlternateToolpathOrderByLayer != value) { m_AlternateToolpathOrderByLayer = value; Dirty.Value = true; } } }

        #region IReadWriteXElement Members

        /// <summary>
        /// Assigns fields directly, so reading raises no Dirty change for these values. Attributes
        /// read with a literal 0 or false default take that value when missing, which can differ
        /// from the field initializers: a missing LayerHeight gives 0 rather than 2, for example.
        /// Attributes read with the current property value as default keep whatever the instance
        /// already holds.
        /// </summary>
        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            // With a null element no field here is touched, but the boundary options below are
            // still rebuilt.
            if (elmt != null)
            {
                m_StartOffset = elmt.DoubleAttribute("StartOffset", 0.0d);
                m_InitialSurfaceOffset = elmt.DoubleAttribute("InitialSurfaceOffset", 0.0d);
                m_Offset = elmt.DoubleAttribute("Offset", 0.0d);
                // OffsetCount and LayerCount go through AsInt on the attribute rather than
                // DoubleAttribute, so the stored LayerCount is a whole number after a read.
                m_OffsetCount = elmt.Attribute("OffsetCount").AsInt();
                m_PositionTolerance = elmt.DoubleAttribute("PositionTolerance", 0.0d);
                m_ChordTolerance = elmt.DoubleAttribute("ChordTolerance", 0.0d);
                m_CalculationTolerance = elmt.DoubleAttribute("CalculationTolerance", 0.0d);
                m_LayerHeight = elmt.DoubleAttribute("LayerHeight", 0.0d);
                m_LayerCount = elmt.Attribute("LayerCount").AsInt();
                // The default for a missing StraighteningMode attribute is the combination of the
                // Linear and LinearDecrease flags.
                var dflt = StraighteningMode.Linear | StraighteningMode.LinearDecrease;
                m_StraighteningMode = elmt.EnumAttribute(nameof(StraighteningMode), dflt);
                m_FillInnerCornerStyle = elmt.EnumAttribute(nameof(FillInnerCornerStyle), FillCornerStyle.Keep);
                m_FillOuterCornerStyle = elmt.EnumAttribute(nameof(FillOuterCornerStyle), FillCornerStyle.Keep);
                m_MeshAutoRepair = elmt.BoolAttribute(nameof(MeshAutoRepair), false);
                // From here on a missing attribute keeps the current value; for an instance whose
                // fields still hold their initializers, OffsetToMaxEdgeLengthFactor stays 1.5, for
                // example.
                m_OffsetToMaxEdgeLengthFactor = elmt.DoubleAttribute(nameof(OffsetToMaxEdgeLengthFactor), OffsetToMaxEdgeLengthFactor);
                m_MinMeshEdgeLength = elmt.DoubleAttribute(nameof(MinMeshEdgeLength), MinMeshEdgeLength);
                m_WeldTolerance = elmt.DoubleAttribute(nameof(WeldTolerance), WeldTolerance);
                m_TriangulationDeviation = elmt.DoubleAttribute(nameof(TriangulationDeviation), TriangulationDeviation);
                m_TriangulationAngleDeviation = elmt.DoubleAttribute(nameof(TriangulationAngleDeviation), TriangulationAngleDeviation);
                m_UsePositionFilter = elmt.BoolAttribute(nameof(UsePositionFilter), UsePositionFilter);
                m_FillBoundaryOffset = elmt.DoubleAttribute(nameof(FillBoundaryOffset), FillBoundaryOffset);
                // A single PathExtension attribute becomes the default for both ends. With
                // PathExtension="3" and only PathExtensionStart="1" present, start is 1 and end is
                // 3; with none of the three attributes present, both are 0.
                var pathExt = elmt.DoubleAttribute(nameof(PathExtension), 0);
                m_PathExtensionStart = elmt.DoubleAttribute(nameof(PathExtensionStart), pathExt);
                m_PathExtensionEnd = elmt.DoubleAttribute(nameof(PathExtensionEnd), pathExt);
                m_MinimumPathLength = elmt.DoubleAttribute(nameof(MinimumPathLength), MinimumPathLength);
                m_FlipNormals = elmt.BoolAttribute("FlipNormals", false);
                m_TrimWithCavities = elmt.BoolAttribute(nameof(TrimToolpathWithCavities), TrimToolpathWithCavities);
                m_AlternateToolpathOrderByLayer = elmt.BoolAttribute(nameof(AlternateToolpathOrderByLayer), AlternateToolpathOrderByLayer);
                m_SkipFirstPath = elmt.BoolAttribute(nameof(SkipFirstPath), SkipFirstPath);
                m_SkipLastPath = elmt.BoolAttribute(nameof(SkipLastPath), SkipLastPath);
                m_FixedNumberOfOffsets = elmt.BoolAttribute(nameof(FixedNumberOfOffsets), FixedNumberOfOffsets);
            }
            // Detaches from the current options before the field is replaced, so the discarded
            // instance can no longer mark these settings dirty.
            if (m_BoundaryOptions != null)
                m_BoundaryOptions.Dirty.Changed -= Settings_Dirty_Changed;
            try
            {
                // The field is set directly, bypassing the property, so reading does not mark this
                // instance dirty; the dirty handler is moved to the new instance below.
                m_BoundaryOptions = new BoundaryOptions(elmt?.Element(nameof(BoundaryOptions)), (CAMOperationSerializationContext)null);
            }
            catch
            {
                // Any exception thrown while building the options from the child element falls
                // back to default options, so the values read above are kept.
                m_BoundaryOptions = new BoundaryOptions();
            }
            // Cleared before the handler is attached, so resetting the flag cannot reach
            // Settings_Dirty_Changed and dirty the freshly read settings.
            m_BoundaryOptions.Dirty.Value = false;
            m_BoundaryOptions.Dirty.Changed += Settings_Dirty_Changed;
        }

        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            // Writes through the properties using the attribute names that ReadXElement looks for,
            // including the literal FlipNormals. It writes only the split PathExtensionStart and
            // PathExtensionEnd, not PathExtension.
            XElement ret = new XElement(name);
            ret.SetAttributeValue("StartOffset", StartOffset);
            ret.SetAttributeValue("InitialSurfaceOffset", InitialSurfaceOffset);
            ret.SetAttributeValue("Offset", Offset);
            ret.SetAttributeValue("OffsetCount", OffsetCount);
            ret.SetAttributeValue("PositionTolerance", PositionTolerance);
            ret.SetAttributeValue("ChordTolerance", ChordTolerance);
            ret.SetAttributeValue("CalculationTolerance", CalculationTolerance);
            ret.SetAttributeValue("LayerHeight", LayerHeight);
            ret.SetAttributeValue("LayerCount", LayerCount);
            // Enum values go in through SetAttributeValue, which stores their string form.
            ret.SetAttributeValue(nameof(StraighteningMode), StraighteningMode);
            ret.SetAttributeValue(nameof(FillInnerCornerStyle), FillInnerCornerStyle);
            ret.SetAttributeValue(nameof(FillOuterCornerStyle), FillOuterCornerStyle);
            ret.SetAttributeValue(nameof(MeshAutoRepair), MeshAutoRepair);
            ret.SetAttributeValue(nameof(OffsetToMaxEdgeLengthFactor), OffsetToMaxEdgeLengthFactor);
            ret.SetAttributeValue(nameof(MinMeshEdgeLength), MinMeshEdgeLength);
            ret.SetAttributeValue(nameof(WeldTolerance), WeldTolerance);
            ret.SetAttributeValue(nameof(TriangulationDeviation), TriangulationDeviation);
            ret.SetAttributeValue(nameof(TriangulationAngleDeviation), TriangulationAngleDeviation);
            ret.SetAttributeValue(nameof(UsePositionFilter), UsePositionFilter);
            ret.SetAttributeValue(nameof(FillBoundaryOffset), FillBoundaryOffset);
            ret.SetAttributeValue(nameof(PathExtensionStart), PathExtensionStart);
            ret.SetAttributeValue(nameof(PathExtensionEnd), PathExtensionEnd);
            ret.SetAttributeValue(nameof(MinimumPathLength), MinimumPathLength);
            ret.SetAttributeValue(nameof(FlipNormals), FlipNormals);
            ret.SetAttributeValue(nameof(TrimToolpathWithCavities), TrimToolpathWithCavities);
            ret.SetAttributeValue(nameof(AlternateToolpathOrderByLayer), AlternateToolpathOrderByLayer);
            ret.SetAttributeValue(nameof(SkipFirstPath), SkipFirstPath);
            ret.SetAttributeValue(nameof(SkipLastPath), SkipLastPath);
            ret.SetAttributeValue(nameof(FixedNumberOfOffsets), FixedNumberOfOffsets);
            // The boundary options become a child element named BoundaryOptions, the name
            // ReadXElement looks up, and they receive the caller's context.
            var boundRLsElt = BoundaryOptions.ToXElement(nameof(BoundaryOptions), ctx);
            ret.Add(boundRLsElt);
            return ret;
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so the clone gets its own BoundaryOptions
            // instance and starts with this instance's dirty state.
            return new ConstantOffsetSettings(this);
        }

        #endregion
    }

}
