// Stand-in for DevExpress's TextEditStyles: whether an editor's text can be typed, only picked, or is hidden.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard = 0,
        DisableTextEditor = 1,
        HideTextEditor = 2
    }
}
