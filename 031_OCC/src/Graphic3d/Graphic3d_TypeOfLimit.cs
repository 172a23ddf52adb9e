// Enumeration Graphic3d_TypeOfLimit, values as OpenCascade's Graphic3d_TypeOfLimit.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfLimit {
  /// <summary>
  /// Values run without gaps from 0, so a limit can index an array directly; default(T) is
  /// MaxNbLights.
  /// </summary>
  Graphic3d_TypeOfLimit_MaxNbLights = 0,
  Graphic3d_TypeOfLimit_MaxNbClipPlanes = 1,
  Graphic3d_TypeOfLimit_MaxNbViews = 2,
  Graphic3d_TypeOfLimit_MaxTextureSize = 3,
  Graphic3d_TypeOfLimit_MaxViewDumpSizeX = 4,
  Graphic3d_TypeOfLimit_MaxViewDumpSizeY = 5,
  Graphic3d_TypeOfLimit_MaxCombinedTextureUnits = 6,
  Graphic3d_TypeOfLimit_MaxMsaa = 7,
  Graphic3d_TypeOfLimit_HasPBR = 8,
  Graphic3d_TypeOfLimit_HasRayTracing = 9,
  Graphic3d_TypeOfLimit_HasRayTracingTextures = 10,
  Graphic3d_TypeOfLimit_HasRayTracingAdaptiveSampling = 11,
  Graphic3d_TypeOfLimit_HasRayTracingAdaptiveSamplingAtomic = 12,
  Graphic3d_TypeOfLimit_HasSRGB = 13,
  Graphic3d_TypeOfLimit_HasBlendedOit = 14,
  Graphic3d_TypeOfLimit_HasBlendedOitMsaa = 15,
  Graphic3d_TypeOfLimit_HasFlatShading = 16,
  Graphic3d_TypeOfLimit_HasMeshEdges = 17,
  Graphic3d_TypeOfLimit_IsWorkaroundFBO = 18,
  /// <summary>
  /// NB is 19, one past the last limit at 18, so it is the size of an array indexed by limit type
  /// and is not a limit to query.
  /// </summary>
  Graphic3d_TypeOfLimit_NB = 19
}

}
