/*
 * Builds a non-selectable preview of a printer's working volume as Eyeshot entities: a translucent
 * base plane with a wireframe box above it. CreatePrinterPreview replaces zero sizes with 100 and
 * asks PlaneUtil for an x-by-y plane. It raises a line of height z from each of the plane's first
 * four vertices and joins their tops into a closed loop, then shifts every entity by the center
 * point. The list holds the plane first, then the four uprights, then the four top edges; any
 * exception is discarded and the list built so far is returned.
 */
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.Core.Util
{
    public class PrinterPreviewUtil
    {
        public static List<Entity> CreatePrinterPreview(devDept.Geometry.Point3D center, double x, double y, double z)
        {
            var ret = new List<Entity>();
            try
            {
                // Only an exact zero is replaced: x=0, y=250, z=0 becomes 100, 250, 100, while
                // negative sizes pass through unchanged.
                if (x == 0)
                {
                    x = 100; // default value
                }
                if (y == 0)
                {
                    y = 100; // default value
                }
                if (z == 0)
                {
                    z = 100; // default value
                }
                //plane
                var p = PlaneUtil.BuildPlaneBrep(x, y);
                p.ColorMethod = colorMethodType.byEntity;
                // An alpha of 70 out of 255 makes the light-blue plane mostly see-through, so the
                // box edges and other geometry stay visible through it.
                p.Color = Color.FromArgb(70, 153, 204, 255);
                p.Selectable = false;

                var l1 = new Line(p.Vertices[0], new devDept.Geometry.Point3D(p.Vertices[0].X, p.Vertices[0].Y, p.Vertices[0].Z + z));
                var l2 = new Line(p.Vertices[1], new devDept.Geometry.Point3D(p.Vertices[1].X, p.Vertices[1].Y, p.Vertices[1].Z + z));
                var l3 = new Line(p.Vertices[2], new devDept.Geometry.Point3D(p.Vertices[2].X, p.Vertices[2].Y, p.Vertices[2].Z + z));
                var l4 = new Line(p.Vertices[3], new devDept.Geometry.Point3D(p.Vertices[3].X, p.Vertices[3].Y, p.Vertices[3].Z + z));

                // The top edges join the raised vertices in the order 0-1, 1-2, 2-3, 3-0, which
                // closes the outline at height z above the plane.
                var l5 = new Line(new devDept.Geometry.Point3D(p.Vertices[0].X, p.Vertices[0].Y, p.Vertices[0].Z + z), new devDept.Geometry.Point3D(p.Vertices[1].X, p.Vertices[1].Y, p.Vertices[1].Z + z));
                var l6 = new Line(new devDept.Geometry.Point3D(p.Vertices[1].X, p.Vertices[1].Y, p.Vertices[1].Z + z), new devDept.Geometry.Point3D(p.Vertices[2].X, p.Vertices[2].Y, p.Vertices[2].Z + z));
                var l7 = new Line(new devDept.Geometry.Point3D(p.Vertices[2].X, p.Vertices[2].Y, p.Vertices[2].Z + z), new devDept.Geometry.Point3D(p.Vertices[3].X, p.Vertices[3].Y, p.Vertices[3].Z + z));
                var l8 = new Line(new devDept.Geometry.Point3D(p.Vertices[3].X, p.Vertices[3].Y, p.Vertices[3].Z + z), new devDept.Geometry.Point3D(p.Vertices[0].X, p.Vertices[0].Y, p.Vertices[0].Z + z));

                l1.Selectable = false;
                l2.Selectable = false;
                l3.Selectable = false;
                l4.Selectable = false;

                l5.Selectable = false;
                l6.Selectable = false;
                l7.Selectable = false;
                l8.Selectable = false;

                ret.Add(p);

                ret.Add(l1);
                ret.Add(l2);
                ret.Add(l3);
                ret.Add(l4);
                ret.Add(l5);
                ret.Add(l6);
                ret.Add(l7);
                ret.Add(l8);

                foreach (var item in ret)
                {
                    item.Translate(center.X, center.Y, center.Z);
                }
            }
            catch (Exception)
            {

            }

            return ret;
        }
    }
}
