// Stand-in for devDept Eyeshot's mouseButtonsZPR: the mouse button bound to a zoom/pan/rotate view action.
namespace devDept.Eyeshot.Control
{
    public enum mouseButtonsZPR
    {
        Middle,
        Right
    }
}
