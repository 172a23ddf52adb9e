// Stand-in for DevExpress's BarItemImageOptions: the image of a bar item (an image or image-list index is shown; an SvgImage is kept, not drawn).
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        private readonly BarItem m_Item;
        private Image m_Image;
        private int m_ImageIndex = -1;

        internal BarItemImageOptions(BarItem item)
        {
            m_Item = item;
        }

        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public DevExpress.Utils.DxImageUri ImageUri { get; } = new DevExpress.Utils.DxImageUri();

        public int LargeImageIndex { get; set; } = -1;

        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }

        public Image LargeImage { get; set; }

        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; m_Item.UpdateLinks(); }
        }

        public int ImageIndex
        {
            get { return m_ImageIndex; }
            set { m_ImageIndex = value; m_Item.UpdateLinks(); }
        }
    }
}
