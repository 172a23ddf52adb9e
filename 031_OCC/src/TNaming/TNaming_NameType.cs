// Enumeration TNaming_NameType, values as OpenCascade's TNaming_NameType.hxx gives them.
namespace OCC.TNaming {

/// <summary>
/// TNaming_UNKNOWN is 0, so default(TNaming_NameType) reads as unknown; the other members follow
/// without gaps up to 11.
/// </summary>
public enum TNaming_NameType {
  TNaming_UNKNOWN = 0,
  TNaming_IDENTITY = 1,
  TNaming_MODIFUNTIL = 2,
  TNaming_GENERATION = 3,
  TNaming_INTERSECTION = 4,
  TNaming_UNION = 5,
  TNaming_SUBSTRACTION = 6,
  TNaming_CONSTSHAPE = 7,
  TNaming_FILTERBYNEIGHBOURGS = 8,
  TNaming_ORIENTATION = 9,
  TNaming_WIREIN = 10,
  TNaming_SHELLIN = 11
}

}
