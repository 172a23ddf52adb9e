// Enumeration GeomFill_Trihedron, values as OpenCascade's GeomFill_Trihedron.hxx gives them.
namespace OCC.GeomFill {

public enum GeomFill_Trihedron {
  /// <summary>
  /// Zero is CorrectedFrenet, so a default-initialised value selects that mode, not IsFrenet (2) or
  /// IsFixed (1).
  /// </summary>
  GeomFill_IsCorrectedFrenet = 0,
  GeomFill_IsFixed = 1,
  GeomFill_IsFrenet = 2,
  GeomFill_IsConstantNormal = 3,
  GeomFill_IsDarboux = 4,
  GeomFill_IsGuideAC = 5,
  GeomFill_IsGuidePlan = 6,
  GeomFill_IsGuideACWithContact = 7,
  GeomFill_IsGuidePlanWithContact = 8,
  GeomFill_IsDiscreteTrihedron = 9
}

}
