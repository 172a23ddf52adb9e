// Stand-in for DevExpress's ImageEdit: a Windows Forms PictureBox whose EditValue is its image; there is no drop-down, ShowPopup does nothing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageEdit : PictureBox
    {
        public ImageEdit()
        {
            Properties = new RepositoryItemImageEdit();
        }

        public RepositoryItemImageEdit Properties { get; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Image; }
            set
            {
                // A byte array, which DevExpress's ImageEdit takes and shows, sets no image here,
                // and EditValue then reads null.
                Image = value as Image;
                SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom
                    : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.StretchImage;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }

        public void ShowPopup()
        {
        }
    }
}
