// Enumeration RWGltf_GltfBufferViewTarget, values as OpenCascade's RWGltf_GltfBufferViewTarget.hxx gives them.
namespace OCC.RWGltf {

public enum RWGltf_GltfBufferViewTarget {
  RWGltf_GltfBufferViewTarget_UNKNOWN = 0,
  RWGltf_GltfBufferViewTarget_ARRAY_BUFFER = 34962,
  RWGltf_GltfBufferViewTarget_ELEMENT_ARRAY_BUFFER = 34963
}

}
