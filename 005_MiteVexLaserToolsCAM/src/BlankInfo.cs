/*
 * Captures a blank for XML serialization: its name as an attribute, its model file and import
 * placement via ModelInfo, and its local frame via FrameInfo.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Features;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM {
    public class BlankInfo {
        [XmlAttribute]
        public string Name;
        public ModelInfo Model;
        public FrameInfo Frame;

        public BlankInfo() {
        }

        public BlankInfo(Blank f, List<string> searchDirs) {
            Name = f.Name;
            Model = new ModelInfo(f, searchDirs);
            Frame = new FrameInfo(f.LocalFrame);
        }
    }
}
