// Enumeration Prs3d_TypeOfHighlight, values as OpenCascade's Prs3d_TypeOfHighlight.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_TypeOfHighlight {
  Prs3d_TypeOfHighlight_None = 0,
  Prs3d_TypeOfHighlight_Selected = 1,
  Prs3d_TypeOfHighlight_Dynamic = 2,
  Prs3d_TypeOfHighlight_LocalSelected = 3,
  Prs3d_TypeOfHighlight_LocalDynamic = 4,
  Prs3d_TypeOfHighlight_SubIntensity = 5,
  Prs3d_TypeOfHighlight_NB = 6
}

}
