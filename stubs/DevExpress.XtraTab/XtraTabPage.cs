// Stand-in for DevExpress's XtraTabPage: a Windows Forms TabPage that its tab control hides while PageVisible is off.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool m_PageVisible = true;

        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return m_PageVisible; }
            set
            {
                m_PageVisible = value;
                Owner?.ShowPages();
            }
        }
    }

    public class XtraTabPageImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public Image Image { get; set; }

        public int ImageIndex { get; set; } = -1;
    }
}
