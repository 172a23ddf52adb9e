// Stand-in for devDept Eyeshot's CoordinateSystemIcon: the axes icon in a viewport's corner; kept, not drawn.
namespace devDept.Eyeshot.Control
{
    public class CoordinateSystemIcon
    {
        public bool Visible { get; set; } = true;
    }
}
