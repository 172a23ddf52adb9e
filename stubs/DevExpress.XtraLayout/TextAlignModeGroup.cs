// Stand-in for DevExpress's TextAlignModeGroup: how a layout group aligns its item captions.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup
    {
        UseParentOptions = 0,
        AlignLocal = 1,
        AlignWithChildren = 2,
        AutoSize = 3,
        CustomSize = 4
    }
}
