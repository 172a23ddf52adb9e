// Enumeration RWMesh_CoordinateSystem, values as OpenCascade's RWMesh_CoordinateSystem.hxx gives them.
namespace OCC.RWMesh {

/// <summary>
/// Names three values under seven members: Blender and Zup alias 0, glTF and Yup alias 1, so switch
/// cases cannot list both names of a pair.
/// </summary>
public enum RWMesh_CoordinateSystem {
  RWMesh_CoordinateSystem_Undefined = -1,
  RWMesh_CoordinateSystem_posYfwd_posZup = 0,
  RWMesh_CoordinateSystem_negZfwd_posYup = 1,
  RWMesh_CoordinateSystem_Blender = 0,
  RWMesh_CoordinateSystem_glTF = 1,
  RWMesh_CoordinateSystem_Zup = 0,
  RWMesh_CoordinateSystem_Yup = 1
}

}
