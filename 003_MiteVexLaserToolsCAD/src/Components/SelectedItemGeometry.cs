using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// The plane, line or point a picked item stands for, as the plane-by-geometry component
    /// classifies its picks: a planar face or planar surface gives its plane, a straight edge or
    /// line its line, a vertex or point entity its point; anything else gives null.
    /// </summary>
    public static class SelectedItemGeometry
    {
        public static Plane GetPlane(this SelectedItem item)
        {
            if (item is SelectedFace sf && sf.Item is Brep)
                return (sf.GetFace()?.Parametric?.FirstOrDefault() as PlanarSurface)?.Plane;
            if (!(item is SelectedSubItem) && item.Item is PlanarSurface ps)
                return ps.Plane;
            return null;
        }

        public static Line GetLine(this SelectedItem item)
        {
            if (item is SelectedEdge se && se.Item is Brep)
                return se.GetEdge()?.Curve as Line;
            if (!(item is SelectedSubItem) && item.Item is Line l)
                return l;
            return null;
        }

        public static Point3D GetPoint(this SelectedItem item)
        {
            // 008's vertex point, named: as an extension call this method (the nearer one) would take it.
            if (item is SelectedVertex sv)
                return SelectedItemExtensions.GetPoint(sv);
            if (!(item is SelectedSubItem) && item.Item is devDept.Eyeshot.Entities.Point p)
                return p.Position;
            return null;
        }
    }
}
