/*
 * Origin collection with a name lookup that also searches features nested inside each origin.
 */
using MiteVex.LaserTools.CAM.Features;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM
{
    public class OriginCollection : ProjectItemCollection<Origin>
    {

        public OriginCollection(Project p) : base(p) { }

        public Origin this[string name]
        {
            get
            {
                // A direct name match wins. Otherwise each origin's own features are searched by
                // name in collection order, and the first hit is returned. A name found nowhere
                // throws KeyNotFoundException instead of returning null.
                Origin origin = base[name].FirstOrDefault();
                if (origin != null)
                    return origin;

                foreach (var ic in this)
                {
                    origin = ic.Features.GetFeaturesByName<Origin>(name, false, true).FirstOrDefault();
                    if (origin != null)
                        return origin;
                }
                throw new KeyNotFoundException($"Origin \"{name}\" not found.");
            }
        }
    }
}
