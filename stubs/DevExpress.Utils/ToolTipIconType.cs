// Stand-in for DevExpress's ToolTipIconType: the icon a tooltip shows beside its text.
namespace DevExpress.Utils
{
    public enum ToolTipIconType
    {
        None,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Warning,
        WindLogo
    }
}
