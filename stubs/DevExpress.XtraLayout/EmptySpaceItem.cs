// Stand-in for DevExpress's EmptySpaceItem: a layout cell left empty.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }
}
