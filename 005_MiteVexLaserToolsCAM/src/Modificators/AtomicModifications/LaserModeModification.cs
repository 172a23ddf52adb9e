/*
 * Binds the per-move attribute modification to a LaserTechnologyMode value and adds no behaviour
 * of its own. Both constructors pass straight to the base: one for a new change on a referenced
 * move, one for reading a saved change back from XML.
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
    internal class LaserModeModification : AMoveAttributeModification<LaserTechnologyMode>
    {
        /// <summary>
        /// The attribute name is passed through unchanged, so the caller decides which attribute
        /// holds the mode.
        /// </summary>
        public LaserModeModification(ACAMNodeReference moveReference, string propName, LaserTechnologyMode newValue) : base(moveReference, propName, newValue)
        { }

        /// <summary>
        /// Used when reading a saved project; the XML element and context go to the base unchanged.
        /// </summary>
        public LaserModeModification(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
    }
}
