// Stand-in for DevExpress's IBaseButton: a button of a button panel (caption, tag, enabled/visible state).
namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        string Caption { get; set; }

        object Tag { get; set; }

        bool Enabled { get; set; }

        bool Visible { get; set; }
    }
}
