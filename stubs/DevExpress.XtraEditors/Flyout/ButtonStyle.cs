// Stand-in for DevExpress's ButtonStyle (Docking2010): whether a panel button is pushed or checked, or a separator (Default: a push button).
// Designer .resx files name it in DevExpress.XtraBars, which forwards it here.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        Default,
        PushButton,
        CheckButton,
        Separator
    }
}
