/*
 * Serializable record of a clamp: its name, model placement, local frame and collision model path,
 * plus scaling of its positions to other units.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAD.Features;
using devDept.Geometry;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM {
    public class ClampInfo {
        [XmlAttribute]
        public string Name;
        public ModelInfo Model;
        public FrameInfo Frame;
        public string CollisionModelFile;
        /// <summary>
        /// Holds the units the positions are currently in; starts as millimeters.
        /// </summary>
        linearUnitsType m_LengthUnits = linearUnitsType.Millimeters;

        public ClampInfo() {
        }

        public ClampInfo(Clamp f, List<string> searchDirs) {
            Name = f.Name;
            Model = new ModelInfo(f, searchDirs);
            Frame = new FrameInfo(f.LocalFrame);
        }

        public void Scale(linearUnitsType targetUnits) {
            // None or the current units leave everything as is; otherwise the frame root and model
            // origin are multiplied by the millimeter-to-target factor and the new units are
            // recorded.
            if (targetUnits == linearUnitsType.None || targetUnits == m_LengthUnits) return;

            var unitScale = UnitConversion.ConversionFactor(linearUnitsType.Millimeters, targetUnits);
            Frame.Scale(unitScale);
            Model.Origin.Scale(unitScale);

            m_LengthUnits = targetUnits;
        }
    }
}
