// Stand-in for DevExpress's ButtonPredefines: the kind of a button inside an editor.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph = 0,
        Combo = 1,
        Ellipsis = 2,
        Close = 3,
        Clear = 4,
        Down = 5,
        Up = 6,
        Plus = 7,
        Minus = 8,
        Undo = 9,
        SpinUp = 10,
        SpinDown = 11
    }
}
