// Enumeration Graphic3d_ToneMappingMethod, values as OpenCascade's Graphic3d_ToneMappingMethod.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_ToneMappingMethod {
  Graphic3d_ToneMappingMethod_Disabled = 0,
  Graphic3d_ToneMappingMethod_Filmic = 1
}

}
