// Stand-in for DevExpress's button image options: the image a SimpleButton or CheckButton shows (an SvgImage is kept, not drawn).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public class ButtonImageOptions
    {
        private readonly ButtonBase m_Button;

        internal ButtonImageOptions(ButtonBase button)
        {
            m_Button = button;
        }

        public SvgImage SvgImage { get; set; }

        /// <summary>
        /// SvgImageSize, Location and ImageToTextIndent are only kept; nothing here reads them,
        /// while DevExpress sizes and places the image by them.
        /// </summary>
        public Size SvgImageSize { get; set; }

        public ImageLocation Location { get; set; }

        public int ImageToTextIndent { get; set; }

        // Where the image stands beside the caption.
        public ImageAlignToText ImageToTextAlignment
        {
            get { return m_ImageToTextAlignment; }
            set
            {
                m_ImageToTextAlignment = value;
                string name = value.ToString();
                m_Button.TextImageRelation = value == ImageAlignToText.None ? TextImageRelation.Overlay
                    : name.StartsWith("Right") ? TextImageRelation.TextBeforeImage
                    : name.StartsWith("Left") ? TextImageRelation.ImageBeforeText
                    : name.StartsWith("Top") ? TextImageRelation.ImageAboveText : TextImageRelation.TextAboveImage;
            }
        }

        private ImageAlignToText m_ImageToTextAlignment;

        public Image Image
        {
            get { return m_Button.Image; }
            set { m_Button.Image = value; }
        }

        public ImageList ImageList
        {
            get { return m_Button.ImageList; }
            set { m_Button.ImageList = value; }
        }

        public int ImageIndex
        {
            get { return m_Button.ImageIndex; }
            set { m_Button.ImageIndex = value; }
        }
    }
}
