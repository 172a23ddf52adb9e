/*
 * Collection of the project's CAM setups. It adds nothing to ProjectItemCollection, so both AddNew
 * overloads do nothing.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM
{
    public class CAMSetupCollection : ProjectItemCollection<CAMSetup>
    {
        public CAMSetupCollection(Project p) : base(p) { }
    }
}
