/*
 * Serializable record of a tool holder: its name, definition file, model placement, tool mount
 * frame and collision model path, with scaling of its positions from millimeters.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Features;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM {
    public class ToolHolderInfo {
        [XmlAttribute]
        public string Name;
        public ModelInfo Model;
        public FrameInfo ToolMount;
        public string CollisionModelFile;
        public string DefinitionFile;
        linearUnitsType m_LengthUnits = linearUnitsType.Millimeters;

        public ToolHolderInfo() {
        }

        public ToolHolderInfo(ToolHolder th, List<string> searchDirs) {
            Name = th.Name;
            // Only the name and the definition file path are taken from the holder; the other
            // fields keep their defaults.
            DefinitionFile = FileUtil.SimplifyPath(th.DefinitionFile, searchDirs);            
        }

        public void Scale(linearUnitsType targetUnits) {
            // None or the current units are a no-op; otherwise the mount root and model origin
            // scale by the millimeter-to-target factor and the new units are recorded.
            if (targetUnits == linearUnitsType.None || targetUnits == m_LengthUnits) return;

            var unitScale = UnitConversion.ConversionFactor(linearUnitsType.Millimeters, targetUnits);
            ToolMount.Scale(unitScale);
            Model.Origin.Scale(unitScale);

            m_LengthUnits = targetUnits;
        }
    }
}
