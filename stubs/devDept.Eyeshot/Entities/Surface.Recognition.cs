// Stand-in for devDept Eyeshot's recognition of a general surface as an analytic one: a surface that already is of that kind is
// returned as it is; recognizing a plane or a surface of revolution in free-form geometry is not done by the stand-in.
namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        public bool TryGetPlanar(out PlanarSurface planar)
        {
            planar = this as PlanarSurface;
            return planar != null;
        }

        public bool TryGetRevolved(out RevolvedSurface revolved)
        {
            revolved = this as RevolvedSurface;
            return revolved != null;
        }
    }
}
