/*
 * Fills the collection once, at construction, with the model's Sketch features and raises no
 * change events.
 */
using System.Linq;
using MiteVex.LaserTools.CAD.Features;

namespace MiteVex.LaserTools.CAD.Collections
{
    public class ModelSketchCollection : AModelItemCollection<Sketch>
    {
        public ModelSketchCollection(Model mdl) : base(mdl)
        {
            var sks = mdl.Features.OfType<Sketch>();
            SetData(sks);
        }
    }
}
