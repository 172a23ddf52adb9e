// Stand-in for devDept Eyeshot's angularUnitsType: the angle units a value is shown in.

namespace devDept.Geometry
{
    public enum angularUnitsType
    {
        Radians,
        DecimalDegrees,
        DegreesMinutesSeconds,
        Gradians
    }
}
