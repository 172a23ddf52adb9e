/*
 * Holds the viewport display preferences (render type, colours, grid, fonts, line and point sizes)
 * as one XML-serialisable object. Each colour is kept as a Color marked XmlIgnore and reaches the
 * file only through a paired string property that converts it with ColorTranslator's HTML form.
 * The parameterless constructor sets the defaults, and XmlSerializer relies on them because it
 * creates the object that way before filling in the stored values. The copy constructor builds a
 * separate snapshot and gives it new font objects.
 */
using System.Drawing;
using System.Xml.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Settings
{
    public class DisplaySettings
    {
        public int AmbientOcclusionMode { get; set; } = 3;
        public int AntialiasingSettings { get; set; }

        [XmlIgnore]
        public Color BackfaceColor { get; set; }

        /// <summary>
        /// Serialised form of BackfaceColor. ToHtml writes a known colour by name, so the SteelBlue
        /// default is stored as "SteelBlue", and writes other colours as #RRGGBB. Alpha is not
        /// stored, so FromHtml always gives back an opaque colour.
        /// </summary>
        public string BackfaceColorHTML
        {
            get => ColorTranslator.ToHtml(BackfaceColor);
            set => BackfaceColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color BackgroundColorBottom { get; set; }

        /// <summary>
        /// Same conversion as BackfaceColorHTML. The default bottom colour, ARGB 255,100,100,100,
        /// is written as #646464.
        /// </summary>
        public string BackgroundColorBottomHTML
        {
            get => ColorTranslator.ToHtml(BackgroundColorBottom);
            set => BackgroundColorBottom = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color BackgroundColorTop { get; set; }

        /// <summary>
        /// The default top colour, ARGB 255,180,180,180, is written as #B4B4B4; reading that string
        /// back gives the same opaque grey.
        /// </summary>
        public string BackgroundColorTopHTML
        {
            get => ColorTranslator.ToHtml(BackgroundColorTop);
            set => BackgroundColorTop = ColorTranslator.FromHtml(value);
        }

        public bool BackgroundGradient { get; set; }

        /// <summary>
        /// Property initializers run before the constructor body, so this font object is created
        /// first and then replaced by the constructor's own font object, which also sets Style.
        /// </summary>
        public FontSettings DefaultFont { get; set; } = new FontSettings()
        {
            Family = "Arial",
            Size = 10F,
        };

        public FontSettings DimensionFont { get; set; } = new FontSettings()
        {
            Family = "ISOCPEUR",
            Size = 5F
        };

        public displayType DisplayType { get; set; } = displayType.Rendered;
        public float HighlightWidth { get; set; } = 2F;
        public int EdgeThickness { get; set; } = 1;
        public colorMethodType ColorMethodType { get; set; }
        public int GridLinesMax { get; set; } = 100;

        [XmlIgnore]
        public Color GridLineColor { get; set; }

        public string GridLineColorHTML
        {
            get => ColorTranslator.ToHtml(GridLineColor);
            set => GridLineColor = ColorTranslator.FromHtml(value);
        }

        [XmlIgnore]
        public Color GridLineMajorColor { get; set; }

        /// <summary>
        /// The default major grid colour, ARGB 255,100,30,30, is not a named colour, so it is
        /// written as #641E1E.
        /// </summary>
        public string GridLineMajorColorHTML
        {
            get => ColorTranslator.ToHtml(GridLineMajorColor);
            set => GridLineMajorColor = ColorTranslator.FromHtml(value);
        }

        public double GridStep { get; set; } = 10;
        public int InitialView { get; set; }
        public float LineThickness { get; set; } = 1F;
        public int MajorGridLineEvery { get; set; } = 10;
        public FontSettings OnScreenFont { get; set; }
        public float PointSize { get; set; } = 10F;
        public int ProjectedGeoThickness { get; set; } = 5;
        public int RenderMode { get; set; }
        public bool ShowEdges { get; set; } = true;
        public bool ShowInternalWires { get; set; } = true;
        public double SmallSizeRatio { get; set; } = 0.1;
        public bool Specular { get; set; }
        public int TransparencyValue { get; set; } = 100;
        public double VisualRefinementTolerance { get; set; } = 0.1;
        public bool RegenAfterLoad { get; set; } = true;

        /// <summary>
        /// XmlSerializer calls this constructor on load, so any element missing from the file keeps
        /// the value set here. Several assignments repeat the initializers with the same values;
        /// the five colours and ColorMethodType get their defaults only here.
        /// </summary>
        public DisplaySettings()
        {
            PointSize = 10F;
            BackfaceColor = Color.SteelBlue;
            BackgroundColorTop = Color.FromArgb(255, 180, 180, 180);
            BackgroundColorBottom = Color.FromArgb(255, 100, 100, 100);
            GridLineColor = Color.FromArgb(255, 30, 30, 30);
            GridLineMajorColor = Color.FromArgb(255, 100, 30, 30);
            AmbientOcclusionMode = 3;
            VisualRefinementTolerance = 0.1;
            ShowEdges = true;
            DisplayType = displayType.Rendered;
            ColorMethodType = colorMethodType.byLayer;
            DimensionFont = new FontSettings()
            {
                Family = "ISOCPEUR",
                Size = 5F,
                Style = string.Empty
            };
            DefaultFont = new FontSettings()
            {
                Family = "Arial",
                Size = 10F,
                Style = string.Empty
            };
            EdgeThickness = 1;
        }

        // Copy Constructor
        public DisplaySettings(DisplaySettings other)
        {
            // Copies every settable property from other, which must not be null. Color, the enums
            // and the numbers are value types, so these assignments do not tie the copy to the
            // source.
            AmbientOcclusionMode = other.AmbientOcclusionMode;
            AntialiasingSettings = other.AntialiasingSettings;
            BackfaceColor = other.BackfaceColor;
            BackgroundColorBottom = other.BackgroundColorBottom;
            BackgroundColorTop = other.BackgroundColorTop;
            BackgroundGradient = other.BackgroundGradient;
            ColorMethodType = other.ColorMethodType;
            DefaultFont = new FontSettings(other.DefaultFont);  // copy overload
            DimensionFont = new FontSettings(other.DimensionFont);  // copy overload
            DisplayType = other.DisplayType;
            HighlightWidth = other.HighlightWidth;
            EdgeThickness = other.EdgeThickness;
            GridLineColor = other.GridLineColor;
            GridLineMajorColor = other.GridLineMajorColor;
            GridLinesMax = other.GridLinesMax;
            GridStep = other.GridStep;
            InitialView = other.InitialView;
            LineThickness = other.LineThickness;
            MajorGridLineEvery = other.MajorGridLineEvery;
            // Unlike the two fonts above, OnScreenFont is assigned as it is, without the copy
            // overload.
            OnScreenFont = other.OnScreenFont;
            PointSize = other.PointSize;
            ProjectedGeoThickness = other.ProjectedGeoThickness;
            RenderMode = other.RenderMode;
            ShowEdges = other.ShowEdges;
            ShowInternalWires = other.ShowInternalWires;
            SmallSizeRatio = other.SmallSizeRatio;
            Specular = other.Specular;
            TransparencyValue = other.TransparencyValue;
            VisualRefinementTolerance = other.VisualRefinementTolerance;
            RegenAfterLoad = other.RegenAfterLoad;
        }
    }
}
