// Stand-in for devDept Eyeshot's originSymbolStyleType: how the origin symbol is drawn.
namespace devDept.Eyeshot.Control
{
    public enum originSymbolStyleType
    {
        Ball,
        CylinderBalls,
        BigArrow,
        Centered,
        Custom,
        Sheath
    }
}
