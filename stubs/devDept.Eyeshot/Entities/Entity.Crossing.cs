// Stand-in for devDept Eyeshot's Entity (crossing selection): whether the entity crosses a selection frustum or screen polygon.
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>Whether the entity crosses the selection frustum: whether the viewport's box selection found it there (without one: whether its box points may lie in it).</summary>
        protected internal virtual bool IsCrossing(FrustumParams data) => data.Found?.Contains(this) ?? data.MayContain(GetBoxPoints().ToList());

        /// <summary>Whether the entity crosses the screen polygon: whether the viewport's polygon selection found it there (without one: whether one of its box points falls inside).</summary>
        protected internal virtual bool IsCrossingScreenPolygon(ScreenPolygonParams data) => data.Found?.Contains(this) ??
            GetBoxPoints().Any(p => Utility.PointInPolygon(data.Viewport != null ? data.Viewport.WorldToScreen(p) : p, data.ScreenPolygon));
    }
}
