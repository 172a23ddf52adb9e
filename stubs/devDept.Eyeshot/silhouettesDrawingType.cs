// Stand-in for devDept Eyeshot's silhouettesDrawingType: whether and when a display mode draws silhouettes.
namespace devDept.Eyeshot
{
    public enum silhouettesDrawingType
    {
        NoSilhouettes,
        Always,
        LastFrame,
    }
}
