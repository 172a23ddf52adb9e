// Enumeration STEPControl_StepModelType, values as OpenCascade's STEPControl_StepModelType.hxx gives them.
namespace OCC.STEPControl {

public enum STEPControl_StepModelType {
  STEPControl_AsIs = 0,
  STEPControl_ManifoldSolidBrep = 1,
  STEPControl_BrepWithVoids = 2,
  STEPControl_FacetedBrep = 3,
  STEPControl_FacetedBrepAndBrepWithVoids = 4,
  STEPControl_ShellBasedSurfaceModel = 5,
  STEPControl_GeometricCurveSet = 6,
  STEPControl_Hybrid = 7
}

}
