// Stand-in for DevExpress's Band: a horizontal strip of a report holding controls; laid out as text rows, one per distinct
// control top, controls side by side in the order of their left edge.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        public float HeightF { get; set; }

        public XRControlCollection Controls { get; } = new XRControlCollection();

        internal void LayOut(List<string> lines, object row, int page, int pageCount)
        {
            if (!Visible)
            {
                return;
            }
            foreach (IGrouping<float, XRControl> line in Controls.Where(c => c.Visible)
                         .GroupBy(c => c.LocationFloat.Y).OrderBy(g => g.Key))
            {
                StringBuilder text = new StringBuilder();
                foreach (XRControl control in line.OrderBy(c => c.LocationFloat.X))
                {
                    int column = XtraReport.Columns(control.LocationFloat.X);
                    if (text.Length < column)
                    {
                        text.Append(' ', column - text.Length);
                    }
                    else if (text.Length > 0)
                    {
                        text.Append(' ');
                    }
                    string value = control.GetDisplayText(row, page, pageCount);
                    int width = XtraReport.Columns(control.SizeF.Width);
                    text.Append(control.AlignsRight ? value.PadLeft(width) : value.PadRight(width));
                }
                string shown = text.ToString().TrimEnd();
                if (shown.Length > 0)
                {
                    lines.Add(shown);
                }
            }
        }
    }
}
