// Stand-in for devDept Eyeshot's modifierKeys: the key held with a mouse button for a view action.
namespace devDept.Eyeshot.Control
{
    public enum modifierKeys
    {
        None,
        Shift,
        Control
    }
}
