// Stand-in for DevExpress's TextAlignModeItem: how one layout item sizes its caption.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions = 0,
        AutoSize = 1,
        CustomSize = 2
    }
}
