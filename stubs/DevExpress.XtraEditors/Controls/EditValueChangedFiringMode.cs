// Stand-in for DevExpress's EditValueChangedFiringMode: whether EditValueChanged is raised on each change or once typing pauses.
namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode
    {
        Default = 0,
        Buffered = 1
    }
}
