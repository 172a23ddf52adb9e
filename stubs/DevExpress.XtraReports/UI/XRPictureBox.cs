// Stand-in for DevExpress's XRPictureBox: a picture of a report band; it has no text, so it leaves its box empty in the text rows.
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageSource ImageSource { get; set; }

        public ImageSizeMode Sizing { get; set; }

        public ImageAlignment ImageAlignment { get; set; }

        internal override string GetDisplayText(object row, int page, int pageCount)
        {
            return string.Empty;
        }
    }
}
