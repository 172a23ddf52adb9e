// Stand-in for devDept Eyeshot's Sheet: a drawing sheet (size, units, views and title block as entities).
using System;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Entities
{
    public class Sheet : Block
    {
        public Sheet(linearUnitsType units, double width, double height, string name, angleProjectionType projection = angleProjectionType.ThirdAngle) : base(name, units)
        {
            Width = width; Height = height; ProjectionType = projection;
        }

        public double Width { get; set; }
        public double Height { get; set; }
        public angleProjectionType ProjectionType { get; set; }

        /// <summary>Builds the A4 landscape ISO title block (a frame of the sheet's size) and a reference placing it.</summary>
        public BlockReference BuildA4LANDSCAPEISO(out Block block, object formatParams, object titleBlockParams)
        {
            block = new Block("A4_LANDSCAPE_ISO", Units);
            block.Entities.Add(new LinearPath(new Point3D(0, 0), new Point3D(Width, 0), new Point3D(Width, Height), new Point3D(0, Height), new Point3D(0, 0)));
            return new BlockReference(block.Name);
        }
    }
}
