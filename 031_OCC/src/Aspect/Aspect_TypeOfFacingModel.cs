using System;

namespace OCC.Aspect {
  //! Type of culling of front or/and back-facing of faces (triangles).
  //! Should not be confused with V3d_TypeOfVisualization - it is completely different.
  public enum Aspect_TypeOfFacingModel {
    /// <summary>
    /// BOTH_SIDE is zero, so the default culls neither side.
    /// </summary>
    Aspect_TOFM_BOTH_SIDE, //!< front AND back faces are visible
    Aspect_TOFM_BACK_SIDE, //!< ONLY back faces are visible - front face polygons are culled.
    Aspect_TOFM_FRONT_SIDE //!< ONLY front faces are visible - back   face polygons are culled.
  }
}
