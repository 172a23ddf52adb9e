/*
 * Groups a text tag, a normal vector and a root point into one settable record.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities;

public class DynamicDragArrow()
{
    public string DescriptionTag { get; set; }
    public Vector3D Normal { get; set; }
    public Point3D RootPoint { get; set; }
}
