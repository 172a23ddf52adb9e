using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Base class for direction components, that contain data to compute a vector.
    /// Instances of this class equal direction definitions (e.g. FeatureFaceNormal or Vector.x + Vector.y + Vector.z)
    /// </summary>
    public abstract class ADirectionComponent : ComponentContainer
    {
        /// <summary>
        /// This method returns the actual direction as it is defined by this instance and a given state.
        /// For example, if a surface normal is defined, the exact normal in the given state of the model is computed.
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public abstract Vector3D GetDirection(ModelState state);

        /// <summary>
        /// Copies this component. May still reference the same feature objects, so component copied needs to be stored somewhere.
        /// </summary>
        /// <returns></returns>
        public abstract ADirectionComponent Copy();
    }
}
