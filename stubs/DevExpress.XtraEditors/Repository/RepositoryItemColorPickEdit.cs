// Stand-in for DevExpress's RepositoryItemColorPickEdit: the settings of a colour editor (automatic colour, which colour lists it offers, its dialog).
using System.Drawing;
using DevExpress.XtraEditors.Popup;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; } = Color.Black;

        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();

        public ColorDialogType ColorDialogType { get; set; }

        public bool ShowSystemColors { get; set; } = true;

        public bool ShowWebColors { get; set; } = true;
    }
}
