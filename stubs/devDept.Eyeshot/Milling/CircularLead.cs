// Stand-in for devDept Eyeshot's milling CircularLead: an arc lead of the given radius (plain: data only).
namespace devDept.Eyeshot.Milling
{
    public class CircularLead : Lead
    {
        public CircularLead(double radius) { Radius = radius; }

        public double Radius { get; }
    }
}
