using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Base of the marking cycles that lay down linear marks (lines along the contour). Such a cycle is followed in its parent by the
    /// group of the moves it expands into, which the post processor takes together with it.
    /// </summary>
    public abstract class MarkCycleLinear : Cycle
    {
        protected MarkCycleLinear(MarkCycleLinear oldCycle) : base(oldCycle)
        {
        }

        protected MarkCycleLinear(string n, Project p) : base(n, p)
        {
        }

        protected MarkCycleLinear(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
        }
    }
}
