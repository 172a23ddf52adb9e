// Stand-in for devDept Eyeshot's EntityList taking curves as ICurve: every ICurve of the library is an entity.
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public static class EntityListCurveExtensions
    {
        public static bool Contains(this EntityList entities, ICurve curve) => entities.Contains(curve as Entity);

        public static bool Remove(this EntityList entities, ICurve curve) => entities.Remove(curve as Entity);
    }
}
