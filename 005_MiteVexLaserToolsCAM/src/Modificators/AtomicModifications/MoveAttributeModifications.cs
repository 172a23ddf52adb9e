/*
 * Declares ten per-move attribute modifications, each binding the shared base to one value type
 * and adding nothing else. Each class has two constructors that forward to the base. One takes a
 * move reference, an attribute name and a new value. The other rebuilds the change from an XML
 * element with a serialization context. Several classes share a generic argument: three use double
 * and two use int. The classes differ only by name, and the caller's attribute name decides which
 * attribute each one changes.
 */
using System.Xml.Linq;
using System.Collections.Concurrent;

using gs;
using g3;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.CAM.Attributes;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Util;

using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.PostProcessing;
using MiteVex.MathLib;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    /// <summary>
    /// Uses the AxisAccelerationMode value type.
    /// </summary>
    internal class AccelerationModeModification : AMoveAttributeModification<AxisAccelerationMode>
    {
        public AccelerationModeModification(ACAMNodeReference moveReference, string propName, AxisAccelerationMode newValue) : base(moveReference, propName, newValue)
        { }

        public AccelerationModeModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// Uses the PowerLevel value type, which is separate from the double used by
    /// LaserPowerModification below.
    /// </summary>
    internal class LaserPowerLevelModification : AMoveAttributeModification<PowerLevel>
    {
        public LaserPowerLevelModification(ACAMNodeReference moveReference, string propName, PowerLevel newValue) : base(moveReference, propName, newValue)
        { }

        public LaserPowerLevelModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// The only one in this file that stores a string. The value is passed through as given, with
    /// no lookup here.
    /// </summary>
    internal class LaserTechPresetModification : AMoveAttributeModification<string>
    {
        public LaserTechPresetModification(ACAMNodeReference moveReference, string propName, string newValue) : base(moveReference, propName, newValue)
        { }

        public LaserTechPresetModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// One of the three double-valued modifications; its constructors match those of
    /// LaserFrequencyModification and LaserPowerModification.
    /// </summary>
    internal class LaserRampValueModification : AMoveAttributeModification<double>
    {
        public LaserRampValueModification(ACAMNodeReference moveReference, string propName, double newValue) : base(moveReference, propName, newValue)
        { }

        public LaserRampValueModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// A bool attribute; the new value is passed to the base as given.
    /// </summary>
    internal class LaserToggleRampModification : AMoveAttributeModification<bool>
    {
        public LaserToggleRampModification(ACAMNodeReference moveReference, string propName, bool newValue) : base(moveReference, propName, newValue)
        { }

        public LaserToggleRampModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// Uses the LaserRampMode value type.
    /// </summary>
    internal class LaserRampModeModification : AMoveAttributeModification<LaserRampMode>
    {
        public LaserRampModeModification(ACAMNodeReference moveReference, string propName, LaserRampMode newValue) : base(moveReference, propName, newValue)
        { }

        public LaserRampModeModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// Takes a double; no range is checked here, so any value reaches the base unchanged.
    /// </summary>
    internal class LaserFrequencyModification : AMoveAttributeModification<double>
    {
        public LaserFrequencyModification(ACAMNodeReference moveReference, string propName, double newValue) : base(moveReference, propName, newValue)
        { }

        public LaserFrequencyModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// Shares the int argument with TechnologyVariantModification.
    /// </summary>
    internal class LaserProgramModification : AMoveAttributeModification<int>
    {
        public LaserProgramModification(ACAMNodeReference moveReference, string propName, int newValue) : base(moveReference, propName, newValue)
        { }

        public LaserProgramModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// Has the same signatures as LaserProgramModification; only the class name tells them apart.
    /// </summary>
    internal class TechnologyVariantModification : AMoveAttributeModification<int>
    {
        public TechnologyVariantModification(ACAMNodeReference moveReference, string propName, int newValue) : base(moveReference, propName, newValue)
        { }

        public TechnologyVariantModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }

    /// <summary>
    /// Takes a double; no range is checked here, so any value reaches the base unchanged.
    /// </summary>
    internal class LaserPowerModification : AMoveAttributeModification<double>
    {
        public LaserPowerModification(ACAMNodeReference moveReference, string propName, double newValue) : base(moveReference, propName, newValue)
        { }

        public LaserPowerModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }
}
