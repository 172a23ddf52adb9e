// Enumeration StdSelect_TypeOfSelectionImage, values as OpenCascade's StdSelect_TypeOfSelectionImage.hxx gives them.
namespace OCC.StdSelect {

/// <summary>
/// The three depth variants come first at 0 to 2, the five colored variants take 3 to 7, and
/// SurfaceNormal is last at 8. Every value is written out, so it does not depend on declaration
/// order.
/// </summary>
public enum StdSelect_TypeOfSelectionImage {
  StdSelect_TypeOfSelectionImage_NormalizedDepth = 0,
  StdSelect_TypeOfSelectionImage_NormalizedDepthInverted = 1,
  StdSelect_TypeOfSelectionImage_UnnormalizedDepth = 2,
  StdSelect_TypeOfSelectionImage_ColoredDetectedObject = 3,
  StdSelect_TypeOfSelectionImage_ColoredEntity = 4,
  StdSelect_TypeOfSelectionImage_ColoredEntityType = 5,
  StdSelect_TypeOfSelectionImage_ColoredOwner = 6,
  StdSelect_TypeOfSelectionImage_ColoredSelectionMode = 7,
  StdSelect_TypeOfSelectionImage_SurfaceNormal = 8
}

}
