using System.Collections.Generic;
using System.Drawing;

using devDept.Eyeshot.Entities;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    /// <summary>
    /// A snap-point provider for constructing snap-points for a Brep features vertices
    /// </summary>
    internal class BRepVertexSnapPointProvider : SnapPointProviderBase
    {
        /// <summary>
        /// Gets the snap-points for a Brep face, all it's vertices
        /// </summary>
        public override List<SnapPoint> GetSnapPoints(devDept.Eyeshot.ISelectableItem entity, DocumentModel viewport, Point mouseLocation, SnapModes mode)
        {
            var result = new List<SnapPoint>();

            Brep brep = entity as Brep;
            if (brep == null)
            {
                return result;
            }

            // Vertices are returned for Point or End mode but are always tagged Point, so they
            // share Point's priority and marker.
            if ((mode & SnapModes.Point) != 0 || (mode & SnapModes.End) != 0)
            {
                foreach (var v in brep.Vertices)
                {
                    // Vertices lie on no surface, so the UV parameters are left empty.
                    result.Add(new SnapPoint(v, brep, new devDept.Geometry.Point2D(), SnapModes.Point));
                }
            }

            return result;
        }
    }
}
