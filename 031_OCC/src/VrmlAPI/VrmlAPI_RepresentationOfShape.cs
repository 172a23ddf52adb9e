// Enumeration VrmlAPI_RepresentationOfShape, values as OpenCascade's VrmlAPI_RepresentationOfShape.hxx gives them.
namespace OCC.VrmlAPI {

public enum VrmlAPI_RepresentationOfShape {
  VrmlAPI_ShadedRepresentation = 0,
  VrmlAPI_WireFrameRepresentation = 1,
  VrmlAPI_BothRepresentation = 2
}

}
