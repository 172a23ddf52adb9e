// Stand-in for DevExpress's XRControl: a control of a report band, placed by location and size, showing its text or the
// value its "Text" expression binding gives for the current data row.
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl
    {
        public string Name { get; set; }

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public bool Visible { get; set; } = true;

        public virtual string Text { get; set; }

        public string TextFormatString { get; set; }

        public DXFont Font { get; set; }

        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;

        public PaddingInfo Padding { get; set; }

        public Color BackColor { get; set; }

        public BorderSide Borders { get; set; }

        public float BorderWidth { get; set; }

        public StylePriority StylePriority { get; } = new StylePriority();

        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();

        /// <summary>
        /// The text shown for one data row (null outside the detail rows): the "Text" binding's value when
        /// there is one, else Text; put through TextFormatString when it is set.
        /// </summary>
        internal virtual string GetDisplayText(object row, int page, int pageCount)
        {
            object value = Text;
            foreach (ExpressionBinding binding in ExpressionBindings)
            {
                if (binding.PropertyName == "Text")
                {
                    value = binding.Evaluate(row);
                }
            }
            if (!string.IsNullOrEmpty(TextFormatString) && value != null)
            {
                return string.Format(TextFormatString, value);
            }
            return value?.ToString() ?? string.Empty;
        }

        /// <summary>Whether the text is set to the right of its box.</summary>
        internal bool AlignsRight
        {
            get
            {
                return TextAlignment == TextAlignment.TopRight || TextAlignment == TextAlignment.MiddleRight
                    || TextAlignment == TextAlignment.BottomRight;
            }
        }
    }
}
