// Stand-in for devDept Eyeshot's milling StraightLead: a straight lead of the given length, orthogonal or tangential to the path (plain: data only).
namespace devDept.Eyeshot.Milling
{
    public class StraightLead : Lead
    {
        public StraightLead(double length, bool isOrthogonal) { Length = length; IsOrthogonal = isOrthogonal; }

        public double Length { get; }
        public bool IsOrthogonal { get; }
    }
}
