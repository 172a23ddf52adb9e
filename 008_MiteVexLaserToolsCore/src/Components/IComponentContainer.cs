/*
 * Lets a type expose its components as one mutable list.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Components {
    public interface IComponentContainer {
        List<AComponent> Components { get; }
    }
}
