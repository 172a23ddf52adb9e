// Enumeration RWMesh_NameFormat, values as OpenCascade's RWMesh_NameFormat.hxx gives them.
namespace OCC.RWMesh {

public enum RWMesh_NameFormat {
  RWMesh_NameFormat_Empty = 0,
  RWMesh_NameFormat_Product = 1,
  RWMesh_NameFormat_Instance = 2,
  RWMesh_NameFormat_InstanceOrProduct = 3,
  RWMesh_NameFormat_ProductOrInstance = 4,
  RWMesh_NameFormat_ProductAndInstance = 5,
  RWMesh_NameFormat_ProductAndInstanceAndOcaf = 6
}

}
