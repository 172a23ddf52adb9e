/*
 * Stores display colors, arrowhead style, and sketch line widths and point sizes for the CAD
 * views, in a form XmlSerializer can read and write. Each color is held twice. One copy is a Color
 * marked [XmlIgnore] for code to use. The other is a string twin that converts through
 * ColorTranslator on every get and set, and only the string reaches XML. The parameterless
 * constructor supplies the defaults, and the copy constructor produces an independent instance
 * with the same values.
 */
using System.Xml.Serialization;
using Color = System.Drawing.Color;
using ColorTranslator = System.Drawing.ColorTranslator;

namespace MiteVex.LaserTools.Settings
{
    public class CADSettings
    {
        /// <summary>
        /// The constructor body runs after the property initializers, so its values win where both
        /// exist. XmlSerializer calls this constructor first and then overwrites only the elements
        /// present in the file. A file that lacks an element therefore keeps the color set here.
        /// </summary>
        public CADSettings()
        {
            GeometryColor = Color.Black;
            GeometryColor3D = Color.Gray;
            GeometryColorProjected = Color.LightGreen;
            GeometryColorPreviewCurves = Color.Orange;
            DimensionColor = Color.LightGreen;
            HatchingColor = Color.YellowGreen;
            BRepColor = Color.LightGray;
            SurfaceColor = Color.Orange;
            MeshColor = Color.Cyan;
            SubDColor = Color.LightGreen;
            SupportMeshColor = Color.LightGray;
            Sketch2DEntityColor = Color.Black;
            Sketch3DEntityColor = Color.Magenta;
            SketchOverlayColor = Color.DarkGray;
            SketchConstructionLineColor = Color.DarkRed;
            SketchDimensionColor = Color.LightBlue;
        }

        /// <summary>
        /// Copies every property declared in the class, including ArrowHeadType and the float
        /// sizes. Color is a struct, so each assignment is a value copy and the two instances share
        /// no color state. The initializers for BRepColor, MeshColor and SubDColor still run first,
        /// but these assignments overwrite them.
        /// </summary>
        public CADSettings(CADSettings other)
        {
            ArrowHeadType = other.ArrowHeadType;
            BRepColor = other.BRepColor;
            DimensionColor = other.DimensionColor;
            GeometryColor = other.GeometryColor;
            GeometryColor3D = other.GeometryColor3D;
            GeometryColorPreviewCurves = other.GeometryColorPreviewCurves;
            GeometryColorProjected = other.GeometryColorProjected;
            HatchingColor = other.HatchingColor;
            MeshColor = other.MeshColor;
            SubDColor = other.SubDColor;
            SupportMeshColor = other.SupportMeshColor;
            SurfaceColor = other.SurfaceColor;
            PointCloudWeight = other.PointCloudWeight;
            Sketch2DEntityColor = other.Sketch2DEntityColor;
            Sketch3DEntityColor = other.Sketch3DEntityColor;
            SketchOverlayColor = other.SketchOverlayColor;
            SketchConstructionLineColor = other.SketchConstructionLineColor;
            SketchDimensionColor = other.SketchDimensionColor;
            Sketch2DLineWidth = other.Sketch2DLineWidth;
            Sketch3DLineWidth = other.Sketch3DLineWidth;
            SketchOverlayLineWidth = other.SketchOverlayLineWidth;
            SketchOverlayPointSize = other.SketchOverlayPointSize;
            SketchConstructionLineWidth = other.SketchConstructionLineWidth;
            SketchPointSize = other.SketchPointSize;
        }

        /// <summary>
        /// XmlSerializer writes this enum by its member name, so renaming an Eyeshot member would
        /// break existing files.
        /// </summary>
        public devDept.Eyeshot.Entities.arrowheadType ArrowHeadType { get; set; } = devDept.Eyeshot.Entities.arrowheadType.ClosedFilled;

        /// <summary>
        /// The Color itself is skipped in XML; its HTML string twin below is what gets written and
        /// read. The same pair pattern repeats for every color in this class.
        /// </summary>
        [XmlIgnore]
        public Color BRepColor { get; set; } = Color.LightGray;
        /// <summary>
        /// The getter converts on every call. A named color is written by name, while an unnamed
        /// one is written as RGB hex, e.g. FromArgb(255,128,0) becomes "#FF8000". Alpha is not part
        /// of that hex form. The setter parses with FromHtml, which throws on text it cannot parse,
        /// so a malformed value in the file fails deserialization.
        /// </summary>
        public string BRepColorHTML
        {
            get => ColorTranslator.ToHtml(BRepColor);
            set => BRepColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color DimensionColor { get; set; }
        public string DimensionColorHTML
        {
            get => ColorTranslator.ToHtml(DimensionColor);
            set => DimensionColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color Sketch2DEntityColor { get; set; }
        public string Sketch2DEntityColorHTML
        {
            get => ColorTranslator.ToHtml(Sketch2DEntityColor);
            set => Sketch2DEntityColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color Sketch3DEntityColor { get; set; }
        public string Sketch3DEntityColorHTML
        {
            get => ColorTranslator.ToHtml(Sketch3DEntityColor);
            set => Sketch3DEntityColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color SketchOverlayColor { get; set; }
        public string SketchOverlayColorHTML
        {
            get => ColorTranslator.ToHtml(SketchOverlayColor);
            set => SketchOverlayColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color SketchConstructionLineColor { get; set; }
        public string SketchConstructionLineColorHTML
        {
            get => ColorTranslator.ToHtml(SketchConstructionLineColor);
            set => SketchConstructionLineColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color SketchDimensionColor { get; set; }
        public string SketchDimensionColorHTML
        {
            get => ColorTranslator.ToHtml(SketchDimensionColor);
            set => SketchDimensionColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color GeometryColor { get; set; }
        public string GeometryColorHTML
        {
            get => ColorTranslator.ToHtml(GeometryColor);
            set => GeometryColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color GeometryColor3D { get; set; }
        public string GeometryColor3DHTML
        {
            get => ColorTranslator.ToHtml(GeometryColor3D);
            set => GeometryColor3D = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color GeometryColorPreviewCurves { get; set; }
        public string GeometryColorPreviewCurvesHTML
        {
            get => ColorTranslator.ToHtml(GeometryColorPreviewCurves);
            set => GeometryColorPreviewCurves = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color GeometryColorProjected { get; set; }
        public string GeometryColorProjectedHTML
        {
            get => ColorTranslator.ToHtml(GeometryColorProjected);
            set => GeometryColorProjected = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color HatchingColor { get; set; }
        public string HatchingColorHTML
        {
            get => ColorTranslator.ToHtml(HatchingColor);
            set => HatchingColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color MeshColor { get; set; } = Color.Cyan;
        public string MeshColorHTML
        {
            get => ColorTranslator.ToHtml(MeshColor);
            set => MeshColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color SubDColor { get; set; } = Color.LightGreen;
        public string SubDColorHTML
        {
            get => ColorTranslator.ToHtml(SubDColor);
            set => SubDColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color SupportMeshColor { get; set; }
        public string SupportMeshColorHTML
        {
            get => ColorTranslator.ToHtml(SupportMeshColor);
            set => SupportMeshColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color SurfaceColor { get; set; }
        public string SurfaceColorHTML
        {
            get => ColorTranslator.ToHtml(SurfaceColor);
            set => SurfaceColor = ColorTranslator.FromHtml(value);
        }

        public float PointCloudWeight { get; set; } = 4;

        /// <summary>
        /// The widths and point sizes are plain floats serialized as they are, with no range check.
        /// Their initializer values apply both to new instances and to files that omit them.
        /// </summary>
        public float Sketch2DLineWidth { get; set; } = 3;
        public float Sketch3DLineWidth { get; set; } = 2;
        public float SketchOverlayLineWidth { get; set; } = 3;
        public float SketchOverlayPointSize { get; set; } = 6;
        public float SketchConstructionLineWidth { get; set; } = 2;
        public float SketchPointSize { get; set; } = 8;
    }
}
