using System.Collections.Generic;
using System.Drawing;
 

using devDept.Eyeshot.Entities;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    /// <summary>
    /// A snap-point provider for constructing center snap-points for the cylindrical faces of a Brep
    /// </summary>
    internal class BrepCylndricalFaceSnapProvider : SnapPointProviderBase
    {
        #region Methods

        /// <summary>
        /// Gets the snap-points for a Brep face
        /// </summary>
        public override List<SnapPoint> GetSnapPoints(devDept.Eyeshot.ISelectableItem entity, DocumentModel viewport, Point mouseLocation, SnapModes mode)
        {
            var result = new List<SnapPoint>();

            Brep brep = entity as Brep;
            if (brep == null)
            {
                return result;
            }

            // These center points are produced only when Center mode is set, and they are
            // tagged Center.
            if ((mode & SnapModes.Center) == 0)
            {
                return result;
            }

            foreach (var face in brep.Faces)
            {
                var surf = face.Surface as devDept.Geometry.CylindricalSurf;
                if (surf != null)
                {
                    // The cylinder plane's origin is used as the center, and the UV parameters are
                    // left at zero.
                    result.Add(new SnapPoint(surf.Plane.Origin, brep, new devDept.Geometry.Point2D(), SnapModes.Center));
                }
            }

            return result;
        } 

        #endregion
    }
}
