/*
 * Maps a SAT type keyword to a new entity object by exact, case-sensitive string match, with
 * several keywords sharing one class. The object reports its own fixed EntityType, so a record
 * typed "cone-surface" becomes an entity whose EntityType is "cone-surf", and "tcoedge-coedge"
 * gives one reporting "coedge". Unknown keywords give null, which SatDocument.Build keeps as an
 * empty slot.
 */
using MiteVex.LaserTools.SAT.Entities.Geometry;
using MiteVex.LaserTools.SAT.Entities.Topology;

namespace MiteVex.LaserTools.SAT
{
    /// <summary>
    /// Factory that maps ACIS entity-type keywords to typed entity instances.
    /// </summary>
    internal static class SatEntityFactory
    {
        /// <summary>
        /// Creates an entity instance based on the SAT entity-type keyword.
        /// Returns null for unsupported types.
        /// </summary>
        public static Entities.SatEntity Create(string entityType)
        {
            switch (entityType)
            {
                // ── Base types ───────────────────────────────────────────
                case "body":             return new SatBody();
                // Each call returns a fresh instance, so no entity object is shared between
                // records.
                case "lump":             return new SatLump();
                case "shell":            return new SatShell();
                case "face":             return new SatFace();
                case "loop":             return new SatLoop();
                case "coedge":           return new SatCoedge();
                case "tcoedge-coedge":   return new SatCoedge();
                case "edge":             return new SatEdge();
                case "tedge-edge":       return new SatEdge();
                case "vertex":           return new SatVertex();
                case "wire":             return new SatWire();

                // ── Geometry ──────────────────────────────────────────────
                case "point":            return new SatPoint();
                case "straight-curve":   return new SatStraightCurve();
                case "ellipse-curve":    return new SatEllipseCurve();
                case "intcurve-curve":   return new SatIntCurve();
                // "intcurve-curve", "intcurve" and "intcurve-intcurve" all give the same class, as
                // do the long and short spellings of the plane, cone, sphere and torus surface
                // keywords.
                case "intcurve":         return new SatIntCurve();
                case "intcurve-intcurve":return new SatIntCurve();
                case "plane-surf":       return new SatPlaneSurface();
                case "plane-surface":    return new SatPlaneSurface();
                case "cone-surf":        return new SatConeSurface();
                case "cone-surface":     return new SatConeSurface();
                case "sphere-surface":   return new SatSphereSurface();
                case "sphere-surf":      return new SatSphereSurface();
                case "torus-surf":       return new SatTorusSurface();
                case "torus-surface":    return new SatTorusSurface();
                case "spline":           return new SatSplineSurface();
                case "spline-surface":   return new SatSplineSurface();

                // ── Unsupported ──────────────────────────────────────────
                default:                 return null;
            }
        }
    }
}
