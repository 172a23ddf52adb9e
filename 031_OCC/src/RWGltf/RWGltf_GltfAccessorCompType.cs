// Enumeration RWGltf_GltfAccessorCompType, values as OpenCascade's RWGltf_GltfAccessorCompType.hxx gives them.
namespace OCC.RWGltf {

public enum RWGltf_GltfAccessorCompType {
  RWGltf_GltfAccessorCompType_UNKNOWN = 0,
  /// <summary>
  /// The nonzero values are fixed codes starting at 5120, not positions, so a cast integer matches
  /// a named member only when it equals one of these exact numbers.
  /// </summary>
  RWGltf_GltfAccessorCompType_Int8 = 5120,
  RWGltf_GltfAccessorCompType_UInt8 = 5121,
  RWGltf_GltfAccessorCompType_Int16 = 5122,
  RWGltf_GltfAccessorCompType_UInt16 = 5123,
  RWGltf_GltfAccessorCompType_UInt32 = 5125,
  RWGltf_GltfAccessorCompType_Float32 = 5126
}

}
