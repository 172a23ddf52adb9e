/*
 * Fills the collection once, at construction, with the model's Sketch3D features and raises no
 * change events.
 */
using System.Linq;
using MiteVex.LaserTools.CAD.Features;

namespace MiteVex.LaserTools.CAD.Collections
{
    public class ModelSketch3DCollection : AModelItemCollection<Sketch3D>
    {
        public ModelSketch3DCollection(Model mdl) : base(mdl)
        {
            var s3ds = mdl.Features.OfType<Sketch3D>();
            SetData(s3ds);
        }
    }
}
