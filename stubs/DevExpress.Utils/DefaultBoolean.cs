// Stand-in for DevExpress's DefaultBoolean: a three-state flag (True, False, or the control's default).
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True = 0,
        False = 1,
        Default = 2
    }
}
