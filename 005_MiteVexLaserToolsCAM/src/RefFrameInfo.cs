/*
 * Serializable reference frame: its name and parent frame name as attributes and its local frame
 * as a FrameInfo, built from a ReferenceFrame or from a raw Frame with given names.
 */
using MiteVex.LaserTools.CAM.Features;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM {
    public class RefFrameInfo {
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("ParentName")]
        public string ParentName;
        public FrameInfo Frame;

        public RefFrameInfo() {
        }

        public RefFrameInfo(ReferenceFrame rf) {
            Name = rf.Name;
            ParentName = rf.ParentFrame;
            Frame = new FrameInfo(rf.LocalFrame);
        }

        public RefFrameInfo(Core.Geometry.Frame f, string n, string parent) {
            Name = n;
            ParentName = parent;
            Frame = new FrameInfo(f);
        }
    }
}
