using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Base of the marking cycles that lay down marked shapes. Such a cycle is followed in its parent by the
    /// group of the moves it expands into, which the post processor takes together with it.
    /// </summary>
    public abstract class MarkCycleShapes : Cycle
    {
        protected MarkCycleShapes(MarkCycleShapes oldCycle) : base(oldCycle)
        {
        }

        protected MarkCycleShapes(string n, Project p) : base(n, p)
        {
        }

        protected MarkCycleShapes(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
        }
    }
}
