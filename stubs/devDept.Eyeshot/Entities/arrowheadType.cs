// Stand-in for devDept Eyeshot's arrowheadType: the shape drawn at a dimension's ends.
namespace devDept.Eyeshot.Entities
{
    public enum arrowheadType
    {
        ClosedFilled,
        closedFilled = ClosedFilled
    }
}
