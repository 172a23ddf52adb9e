// Enumeration IntCurveSurface_TransitionOnCurve, values as OpenCascade's IntCurveSurface_TransitionOnCurve.hxx gives them.
namespace OCC.IntCurveSurface {

public enum IntCurveSurface_TransitionOnCurve {
  IntCurveSurface_Tangent = 0,
  IntCurveSurface_In = 1,
  IntCurveSurface_Out = 2
}

}
