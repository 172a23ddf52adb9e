// Stand-in for devDept Eyeshot's Text: a text entity placed in a plane at an insertion point.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Text : PlanarEntity
    {
        public enum alignmentType { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BaselineLeft, BaselineCenter, BaselineRight, BottomLeft, BottomCenter, BottomRight }

        public string TextString { get; set; }
        public double Height { get; set; }
        public Point3D InsertionPoint { get; set; }
        public alignmentType Alignment { get; set; } = alignmentType.BaselineLeft;
        public string StyleName { get; set; }

        public Text(Point3D insertionPoint, string textString, double height) { InsertionPoint = insertionPoint; TextString = textString; Height = height; }
        public Text(Point3D insertionPoint, string textString, double height, alignmentType alignment) : this(insertionPoint, textString, height) { Alignment = alignment; }
        /// <summary>A text at the plane's origin.</summary>
        public Text(Plane plane, string textString, double height) : this(plane, plane.Origin, textString, height) { }
        public Text(Plane plane, Point3D insertionPoint, string textString, double height) : this(insertionPoint, textString, height) { Plane = plane; }
        public Text(Plane plane, Point3D insertionPoint, string textString, double height, alignmentType alignment) : this(plane, insertionPoint, textString, height) { Alignment = alignment; }

        public override void TransformBy(Transformation transform) { base.TransformBy(transform); InsertionPoint = transform * InsertionPoint; }

        /// <summary>
        /// Only the insertion point goes into the bounding box here, whatever the string and
        /// height, so extents computed from this stub come out as a single point; the library's
        /// Text bounds the laid-out characters.
        /// </summary>
        protected override IEnumerable<Point3D> GetBoxPoints() { yield return InsertionPoint; }

        public override object Clone() => CopyAttributesTo(new Text((Plane)Plane.Clone(), (Point3D)InsertionPoint.Clone(), TextString, Height, Alignment) { StyleName = StyleName });
    }
}
