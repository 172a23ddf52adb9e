// Enumeration RWGltf_GltfAccessorLayout, values as OpenCascade's RWGltf_GltfAccessorLayout.hxx gives them.
namespace OCC.RWGltf {

public enum RWGltf_GltfAccessorLayout {
  RWGltf_GltfAccessorLayout_UNKNOWN = 0,
  RWGltf_GltfAccessorLayout_Scalar = 1,
  RWGltf_GltfAccessorLayout_Vec2 = 2,
  RWGltf_GltfAccessorLayout_Vec3 = 3,
  /// <summary>
  /// From Scalar to Vec4 the value equals the component count (Vec3 = 3), but the matrix members
  /// break that rule: Mat2 is 5, not 4.
  /// </summary>
  RWGltf_GltfAccessorLayout_Vec4 = 4,
  RWGltf_GltfAccessorLayout_Mat2 = 5,
  RWGltf_GltfAccessorLayout_Mat3 = 6,
  RWGltf_GltfAccessorLayout_Mat4 = 7
}

}
