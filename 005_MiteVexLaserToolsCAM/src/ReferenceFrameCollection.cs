/*
 * Reference frames of a project. Each is created from a frame description, a name with frame info,
 * or a name with a frame, built against the project document, and added through AddItem.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM
{
    public class ReferenceFrameCollection : ProjectItemCollection<ReferenceFrame>
    {
        internal ReferenceFrameCollection(Project project) : base(project)
        {
        }

        public ReferenceFrame Add(RefFrameInfo rfi)
        {
            return AddItem(new ReferenceFrame(rfi, Doc));
        }

        public ReferenceFrame Add(string name, FrameInfo fi)
        {
            // FrameInfo is turned into a Frame with ToFrame before construction. No colour
            // override is passed, so the colour is left as the frame sets it.
            return AddItem(new ReferenceFrame(name, Doc, fi.ToFrame()));
        }

        public ReferenceFrame Add(string name, Frame frame)
        {
            return AddItem(new ReferenceFrame(name, Doc, frame));
        }
    }
}
