/*
 * Toggles the Rapid flag of one move through the property modification, with the property name
 * fixed to "Rapid". Changing it also changes which moves a scope technology change treats as
 * processing moves, because those skip rapid moves unless auxiliary moves are included.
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

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    internal class RapidModification : AMovePropertyModification<bool>
    {
        /// <summary>
        /// With the name fixed, Apply writes Rapid and sets the "Rapid_ModifiedInAtomicChange"
        /// marker.
        /// </summary>
        public RapidModification(ACAMNodeReference moveReference, bool newValue) : base(moveReference, "Rapid", newValue)
        { }

        /// <summary>
        /// Used when reading a saved project; the element and context go straight to the base.
        /// </summary>
        public RapidModification(XElement element, FeatureSerializationContext ctx) : base(element, ctx)
        { }
    }
}
