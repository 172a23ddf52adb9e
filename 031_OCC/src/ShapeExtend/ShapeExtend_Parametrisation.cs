// Enumeration ShapeExtend_Parametrisation, values as OpenCascade's ShapeExtend_Parametrisation.hxx gives them.
namespace OCC.ShapeExtend {

public enum ShapeExtend_Parametrisation {
  ShapeExtend_Natural = 0,
  ShapeExtend_Uniform = 1,
  ShapeExtend_Unitary = 2
}

}
