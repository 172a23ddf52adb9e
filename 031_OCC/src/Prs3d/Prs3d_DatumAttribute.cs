// Enumeration Prs3d_DatumAttribute, values as OpenCascade's Prs3d_DatumAttribute.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_DatumAttribute {
  Prs3d_DatumAttribute_XAxisLength = 0,
  Prs3d_DatumAttribute_YAxisLength = 1,
  Prs3d_DatumAttribute_ZAxisLength = 2,
  Prs3d_DatumAttribute_ShadingTubeRadiusPercent = 3,
  Prs3d_DatumAttribute_ShadingConeRadiusPercent = 4,
  Prs3d_DatumAttribute_ShadingConeLengthPercent = 5,
  Prs3d_DatumAttribute_ShadingOriginRadiusPercent = 6,
  Prs3d_DatumAttribute_ShadingNumberOfFacettes = 7,
  /// <summary>
  /// The DA and DP names repeat 0 to 7, so each value has two names, for example
  /// Prs3d_DA_XAxisLength equals Prs3d_DatumAttribute_XAxisLength (0). The names can be mixed in
  /// comparisons, but two of them cannot serve as separate cases of one switch.
  /// </summary>
  Prs3d_DA_XAxisLength = 0,
  Prs3d_DA_YAxisLength = 1,
  Prs3d_DA_ZAxisLength = 2,
  Prs3d_DP_ShadingTubeRadiusPercent = 3,
  Prs3d_DP_ShadingConeRadiusPercent = 4,
  Prs3d_DP_ShadingConeLengthPercent = 5,
  Prs3d_DP_ShadingOriginRadiusPercent = 6,
  Prs3d_DP_ShadingNumberOfFacettes = 7
}

}
