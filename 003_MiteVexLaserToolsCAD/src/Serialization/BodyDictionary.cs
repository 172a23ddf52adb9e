/*
 * Serialization dictionary of Body objects, filled from a model's Bodies collection when a
 * non-null Model is passed.
 */
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Serialization
{
    public class BodyDictionary : ASerializationDictionary<Body>
    {
        public BodyDictionary() : base() { }

        public BodyDictionary(Model mdl)
        {
            if (mdl != null)
                Add(mdl.Bodies);
        }
    }
}
