/*
 * Exposes the objects a sort work unit has put in order, as a list.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Util.Sorting {
    public interface ISortWorkUnit {
        List<object> SortedObjects { get; }
    }
}
