// Stand-in for devDept Eyeshot's linearUnitsType: the length units a drawing can be in.
namespace devDept.Geometry
{
    public enum linearUnitsType
    {
        None,
        Unitless,
        Millimeters,
        Centimeters,
        Decimeters,
        Meters,
        Inches,
        Feet,
        Microns,
        Mils,
        Microinches,
        Unspecified
    }
}
