// Stand-in for devDept Eyeshot's linearUnitsType: the length units a drawing can be in.
namespace devDept.Geometry
{
    public enum linearUnitsType
    {
        Unitless,
        Inches,
        Feet,
        Miles,
        Millimeters,
        Centimeters,
        Meters,
        Kilometers,
        Microinches,
        Mils,
        Yards,
        Angstroms,
        Nanometers,
        Microns,
        Decimeters,
        Decameters,
        Hectometers,
        Gigameters,
        AstronomicalUnits,
        LightYears,
        Parsecs
    }
}
