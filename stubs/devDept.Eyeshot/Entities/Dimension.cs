// Stand-in for devDept Eyeshot's Dimension: a dimension annotation entity (its text and lines are not built here).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Dimension : Entity
    {
        public Dimension() { Vertices = new Point3D[0]; }
        public Dimension(IList<Point3D> vertices) { Vertices = new List<Point3D>(vertices).ToArray(); }
        /// <summary>A dimension in <paramref name="plane"/> on its definition points, with its text height.</summary>
        protected Dimension(Plane plane, IList<Point3D> definitionPoints, double textHeight) : this(definitionPoints)
        {
            Plane = plane;
            TextHeight = textHeight;
        }

        public Plane Plane { get; set; } = Plane.XY;
        public double TextHeight { get; set; }
        public arrowheadType LeftArrowhead { get; set; }
        public arrowheadType RightArrowhead { get; set; }
        public string TextPrefix { get; set; } = "";
        public string TextSuffix { get; set; } = "";

        /// <summary>Where the text sits along the dimension line.</summary>
        public enum horizontalAlignmentType { left, middle, right }

        public horizontalAlignmentType TextHorizontalPosition { get; set; } = horizontalAlignmentType.middle;

        /// <summary>Decimal places of the shown value.</summary>
        public int Precision { get; set; } = 2;

        public double ArrowheadSize { get; set; }
        public System.Drawing.Color TextColor { get; set; } = System.Drawing.Color.Black;
        public colorMethodType TextColorMethod { get; set; } = colorMethodType.byLayer;

        /// <summary>The measured value the dimension shows.</summary>
        public double Distance { get; set; }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        /// <summary>The dimension's lines: the polyline through its points (its text is not built here).</summary>
        public ICurve[] ConvertToCurves(object workspace) => Vertices.Length < 2 ? new ICurve[0] : new ICurve[] { new LinearPath(Vertices.Select(v => new Point3D(v))) };

        /// <summary>The dimension's lines as entities, with its attributes (its text is not built here).</summary>
        public Entity[] Explode() => ConvertToCurves(null).Select(c => (Entity)CopyAttributesTo((Entity)c)).ToArray();
    }
}
