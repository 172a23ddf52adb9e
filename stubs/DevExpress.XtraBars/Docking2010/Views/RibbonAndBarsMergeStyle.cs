// Stand-in for DevExpress's RibbonAndBarsMergeStyle: when a document's ribbon and bars merge into the form's.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum RibbonAndBarsMergeStyle
    {
        Default,
        Never,
        WhenNotFloating,
        Always
    }
}
