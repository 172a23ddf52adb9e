// Enumeration TNaming_Evolution, values as OpenCascade's TNaming_Evolution.hxx gives them.
namespace OCC.TNaming {

public enum TNaming_Evolution {
  TNaming_PRIMITIVE = 0,
  TNaming_GENERATED = 1,
  TNaming_MODIFY = 2,
  TNaming_DELETE = 3,
  TNaming_REPLACE = 4,
  TNaming_SELECTED = 5
}

}
