/*
 * Takes the decimals and units for lengths and angles, plus the time unit, in one call.
 */
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.UI {
    public interface ILengthUnitHandler {
        void SetUnits(int lengthDecimals, linearUnitsType lenUnits, int angularDecimals, angularUnitsType angUnits, TimeUnits timeUnits);
    }
}
