// Stand-in for devDept Eyeshot's ViewCubeIcon: the view cube of a view; kept, not drawn.
namespace devDept.Eyeshot.Control
{
    public class ViewCubeIcon
    {
        public bool Visible { get; set; } = true;
            public System.Drawing.Rectangle GetBounds(Viewport viewport) => new System.Drawing.Rectangle();
    }
}
