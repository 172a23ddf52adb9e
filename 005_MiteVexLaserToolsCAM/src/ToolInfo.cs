/*
 * Serializable record of a tool: its name, definition file, model placement, TCP frame and
 * collision model path, with scaling of its positions from millimeters.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Features;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Util;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM {
    public class ToolInfo {
        [XmlAttribute]
        public string Name;
        public ModelInfo Model;
        public FrameInfo TCP;
        public string CollisionModelFile;
        public string DefinitionFile;
        linearUnitsType m_LengthUnits = linearUnitsType.Millimeters;

        public ToolInfo() {
        }

        public ToolInfo(Tool t, List<string> searchDirs) {
            // Fills only Name and DefinitionFile; Model and TCP keep their defaults.
            Name = t.Name;
            DefinitionFile = FileUtil.SimplifyPath(t.DefinitionFile, searchDirs);
        }

        public void Scale(linearUnitsType targetUnits) {
            // Returns early for None or unchanged units; otherwise the TCP root and model origin
            // scale by the millimeter-to-target factor and the target units are recorded.
            if (targetUnits == linearUnitsType.None || targetUnits == m_LengthUnits) return;
            var unitScale = UnitConversion.ConversionFactor(linearUnitsType.Millimeters, targetUnits);
            TCP.Scale(unitScale);
            Model.Origin.Scale(unitScale);
            m_LengthUnits = targetUnits;
        }
    }
}
