// Enumeration GccEnt_Position, values as OpenCascade's GccEnt_Position.hxx gives them.
namespace OCC.GccEnt {

public enum GccEnt_Position {
  GccEnt_unqualified = 0,
  GccEnt_enclosing = 1,
  GccEnt_enclosed = 2,
  GccEnt_outside = 3,
  GccEnt_noqualifier = 4
}

}
