/*
 * Collects the points tied to a sketch point by its own coincident constraints, taking each
 * constraint's other endpoint, not chains, and appends the point itself last when includeSelf is
 * true.
 */
using devDept.Geometry.ConstraintSolver;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.Util;

public static class SketchPointExtensions
{
    public static List<SketchPoint> GetCoincidentPoints(this SketchPoint sp, bool includeSelf = true)
    {
        List<SketchPoint> ret = new();
        var ccons = sp.Constraints.OfType<CoincidentConstraint>();

        foreach (var ccon in ccons)
        {
            if (ccon.FirstPoint == sp)
            {
                ret.Add(ccon.SecondPoint);
            }
            else
            {
                ret.Add(ccon.FirstPoint);
            }
        }

        if (includeSelf)
        {
            ret.Add(sp);
        }

        return ret;
    }
}
