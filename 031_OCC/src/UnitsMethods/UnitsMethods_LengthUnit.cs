// Enumeration UnitsMethods_LengthUnit, values as OpenCascade's UnitsMethods_LengthUnit.hxx gives them.
namespace OCC.UnitsMethods {

/// <summary>
/// Value 3 is skipped between Millimeter and Foot, so (UnitsMethods_LengthUnit)3 is an unnamed
/// value that Enum.IsDefined rejects; 0 is Undefined, which is also the default.
/// </summary>
public enum UnitsMethods_LengthUnit {
  UnitsMethods_LengthUnit_Undefined = 0,
  UnitsMethods_LengthUnit_Inch = 1,
  UnitsMethods_LengthUnit_Millimeter = 2,
  UnitsMethods_LengthUnit_Foot = 4,
  UnitsMethods_LengthUnit_Mile = 5,
  UnitsMethods_LengthUnit_Meter = 6,
  UnitsMethods_LengthUnit_Kilometer = 7,
  UnitsMethods_LengthUnit_Mil = 8,
  UnitsMethods_LengthUnit_Micron = 9,
  UnitsMethods_LengthUnit_Centimeter = 10,
  UnitsMethods_LengthUnit_Microinch = 11
}

}
