// Enumeration RWGltf_WriterTrsfFormat, values as OpenCascade's RWGltf_WriterTrsfFormat.hxx gives them.
namespace OCC.RWGltf {

public enum RWGltf_WriterTrsfFormat {
  RWGltf_WriterTrsfFormat_Compact = 0,
  RWGltf_WriterTrsfFormat_Mat4 = 1,
  RWGltf_WriterTrsfFormat_TRS = 2
}

}
