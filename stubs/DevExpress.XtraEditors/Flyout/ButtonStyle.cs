// Stand-in for DevExpress's ButtonStyle (Docking2010): whether a panel button is pushed or checked, or a separator.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton,
        CheckButton,
        Separator
    }
}
