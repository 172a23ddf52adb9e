// Stand-in for DevExpress's ribbon enums: ribbon style, MDI merge style, page group state, items layout and quick access toolbar place (kept).
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default = 0,
        Office2007 = 1,
        Office2010 = 2,
        Office2013 = 3,
        Office2019 = 4,
        OfficeUniversal = 5
    }

    public enum RibbonMdiMergeStyle
    {
        Default = 0,
        Always = 1,
        OnlyWhenMaximized = 2,
        Never = 3
    }

    public enum RibbonPageGroupState
    {
        Auto = 0,
        Expanded = 1,
        Collapsed = 2
    }

    public enum RibbonPageGroupItemsLayout
    {
        Default = 0,
        OneRow = 1,
        TwoRows = 2,
        ThreeRows = 3,
        Flow = 4
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default = 0,
        Above = 1,
        Below = 2,
        Hidden = 3
    }
}
