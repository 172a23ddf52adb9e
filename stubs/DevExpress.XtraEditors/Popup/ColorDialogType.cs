// Stand-in for DevExpress's ColorDialogType: which colour dialog a colour editor opens.
namespace DevExpress.XtraEditors.Popup
{
    public enum ColorDialogType
    {
        Simple,
        Advanced,
    }
}
