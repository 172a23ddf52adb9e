// Enumeration Graphic3d_TypeOfMaterial, values as OpenCascade's Graphic3d_TypeOfMaterial.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfMaterial {
  Graphic3d_MATERIAL_ASPECT = 0,
  Graphic3d_MATERIAL_PHYSIC = 1
}

}
