// Stand-in for devDept Eyeshot's cornerType: how curve offsets join at corners (Round is another name of Rounded).
namespace devDept.Eyeshot.Entities
{
    public enum cornerType
    {
        Sharp,
        Rounded,
        Round = Rounded,
        Chamfer
    }
}
