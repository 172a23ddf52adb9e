// Stand-in for DevExpress's SizeConstraintsType: whether a layout item's MinSize/MaxSize are in force.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default = 0,
        SupportHorzAlignment = 1,
        Custom = 2
    }
}
