// Stand-in for DevExpress's TextAlignMode: how a LayoutControl aligns its item captions.
namespace DevExpress.XtraLayout
{
    public enum TextAlignMode
    {
        AlignInLayoutControl = 0,
        AlignInGroups = 1,
        AlignInGroupsRecursive = 2,
        AutoSize = 3,
        CustomSize = 4
    }
}
