// Stand-in for DevExpress's ColorDialogOptions: settings of a colour editor's dialog.
namespace DevExpress.XtraEditors
{
    public class ColorDialogOptions
    {
        public bool AllowTransparency { get; set; } = true;
    }
}
