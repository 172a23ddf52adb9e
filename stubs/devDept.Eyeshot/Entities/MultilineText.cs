// Stand-in for devDept Eyeshot's MultilineText: a drawing's paragraph text (its string kept as read, formatting codes included).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class MultilineText : Text
    {
        public MultilineText(Point3D insertionPoint, string textString, double width, double height) : base(insertionPoint, textString, height) { Width = width; }

        /// <summary>The width the paragraph wraps at (0: no wrapping).</summary>
        public double Width { get; set; }

        public override object Clone() => CopyAttributesTo(new MultilineText((Point3D)InsertionPoint.Clone(), TextString, Width, Height) { Plane = (Plane)Plane.Clone(), Alignment = Alignment, StyleName = StyleName });
    }
}
