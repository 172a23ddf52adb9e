// Enumeration IMeshTools_MeshAlgoType, values as OpenCascade's IMeshTools_MeshAlgoType.hxx gives them.
namespace OCC.IMeshTools {

public enum IMeshTools_MeshAlgoType {
  IMeshTools_MeshAlgoType_DEFAULT = -1,
  IMeshTools_MeshAlgoType_Watson = 0,
  IMeshTools_MeshAlgoType_Delabella = 1
}

}
