/*
 * Holds the selection and highlight preferences: colours, modifier keys, snap distance and box
 * sizes. Most colours use the same Color-plus-HTML-string pairing for XML. Post-selection colours
 * are kept twice: as PostSelectionColor1–4 and as the PostSelectionColorsHTML array, which
 * GetPostSelectionColor and SetPostSelectionColor read and write by index. Nothing links the two,
 * so writing one leaves the other unchanged. The copy constructor clones the array, so index
 * writes on the copy do not reach the source.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.Settings
{
    public class SelectionSettings
    {
        public SelectionSettings()
        {
            // The array must be created here. The serializer may replace it on load, and
            // the indexer methods below depend on it being four elements long.
            SelectionColor = Color.Yellow;
            // Initialise with 4 default highlight colors in HTML format
            PostSelectionColorsHTML = new[]
            {
                ColorTranslator.ToHtml(Color.Orange),
                ColorTranslator.ToHtml(Color.Orange),
                ColorTranslator.ToHtml(Color.Orange),
                ColorTranslator.ToHtml(Color.Orange)
            };

            // These set the separate Color properties and do not touch PostSelectionColorsHTML,
            // which was filled above with the same orange.
            PostSelectionColor1 = Color.Orange;
            PostSelectionColor2 = Color.Orange;
            PostSelectionColor3 = Color.Orange;
            PostSelectionColor4 = Color.Orange;

            VertexSelectionColor = Color.Yellow;
        }

        // Copy constructor
        public SelectionSettings(SelectionSettings other)
        {
            // Keys and Color are value types, so each of these assignments gives the copy its own
            // value.
            AlternateSelectionModifierKey = other.AlternateSelectionModifierKey;
            HighlightAddColor = other.HighlightAddColor;
            HighlightRemoveColor = other.HighlightRemoveColor;
            MultipleEntitySelection = other.MultipleEntitySelection;
            PixelSnapSize = other.PixelSnapSize;
            PostSelectionColor1 = other.PostSelectionColor1;
            PostSelectionColor2 = other.PostSelectionColor2;
            PostSelectionColor3 = other.PostSelectionColor3;
            PostSelectionColor4 = other.PostSelectionColor4;
            // ToArray gives the copy its own array, so SetPostSelectionColor on either object
            // leaves the other unchanged. If other's array is null, ToArray throws
            // ArgumentNullException.
            PostSelectionColorsHTML = other.PostSelectionColorsHTML.ToArray();
            PostSelectionWidth = other.PostSelectionWidth;
            SelectionBoxSize = other.SelectionBoxSize;
            SelectionColor = other.SelectionColor;
            ToggleSelectionModifierKey = other.ToggleSelectionModifierKey;
            VertexSelectionColor = other.VertexSelectionColor;
        }

        public Keys AlternateSelectionModifierKey { get; set; } = Keys.Alt;
        public bool MultipleEntitySelection { get; set; }

        public Color PostSelectionColor1 { get; set; }

        public string PostSelectionColor1HTML
        {
            get => ColorTranslator.ToHtml(PostSelectionColor1);
            set => PostSelectionColor1 = ColorTranslator.FromHtml(value);
        }

        public Color PostSelectionColor2 { get; set; }

        public string PostSelectionColor2HTML
        {
            get => ColorTranslator.ToHtml(PostSelectionColor2);
            set => PostSelectionColor2 = ColorTranslator.FromHtml(value);
        }

        public Color PostSelectionColor3 { get; set; }

        public string PostSelectionColor3HTML
        {
            get => ColorTranslator.ToHtml(PostSelectionColor3);
            set => PostSelectionColor3 = ColorTranslator.FromHtml(value);
        }

        public Color PostSelectionColor4 { get; set; }

        public string PostSelectionColor4HTML
        {
            get => ColorTranslator.ToHtml(PostSelectionColor4);
            set => PostSelectionColor4 = ColorTranslator.FromHtml(value);
        }

        public Color HighlightAddColor { get; set; }

        /// <summary>
        /// XmlSerializer uses this property name as the element name, so a file that names the
        /// element differently leaves HighlightAddColor at Color.Empty, its value when nothing is
        /// set.
        /// </summary>
        public string HighlightAddColor4HTML
        {
            get => ColorTranslator.ToHtml(HighlightAddColor);
            set => HighlightAddColor = ColorTranslator.FromHtml(value);
        }

        public Color HighlightRemoveColor { get; set; }

        public string HighlightRemoveColor4HTML
        {
            get => ColorTranslator.ToHtml(HighlightRemoveColor);
            set => HighlightRemoveColor = ColorTranslator.FromHtml(value);
        }

        public int PixelSnapSize { get; set; } = 8;
        /// <summary>
        /// This has a public setter, so XmlSerializer restores it by assigning a new array on load.
        /// </summary>
        public string[] PostSelectionColorsHTML { get; set; } // a way to store color in HTML format
        public int PostSelectionWidth { get; set; } = 2;
        public int SelectionBoxSize { get; set; } = 6;

        [XmlIgnore]
        public Color SelectionColor { get; set; }
        public string SelectionColorHTML
        {
            get => ColorTranslator.ToHtml(SelectionColor); // store html version
            set => SelectionColor = ColorTranslator.FromHtml(value);
        }
        public Keys ToggleSelectionModifierKey { get; set; } = Keys.ControlKey;

        public Color VertexSelectionColor { get; set; }
        public string VertexSelectionColorHTML
        {
            get => ColorTranslator.ToHtml(VertexSelectionColor);
            set => VertexSelectionColor = ColorTranslator.FromHtml(value);
        }

        /// <summary>
        /// Reads the array, not PostSelectionColor1–4. idx must lie within the array's bounds, 0 to
        /// 3 with the constructor's four entries, or an IndexOutOfRangeException is thrown. For
        /// example, after SetPostSelectionColor(2, Color.Red) the entry holds "Red" and idx 2
        /// returns Color.Red.
        /// </summary>
        public Color GetPostSelectionColor(int idx)
        {
            return ColorTranslator.FromHtml(PostSelectionColorsHTML[idx]);
        }

        /// <summary>
        /// The colour is stored as its HTML string, so alpha is lost: Color.FromArgb(128, 255, 0,
        /// 0) is stored as #FF0000 and comes back opaque.
        /// </summary>
        public void SetPostSelectionColor(int idx, Color val)
        {
            PostSelectionColorsHTML[idx] = ColorTranslator.ToHtml(val);
        }
    }
}
